/*
 * Groups shopping-cart events as classes nested in an outer class that holds no state, so callers
 * name them as ShoppingCartEvents.PayButtonClick and so on. The pay click and successful payment
 * events carry the pack, the payment system and the offer type, while PayPalOpened carries only
 * the pack and the offer type.
 */
namespace Analytics.Events
{
	public class ShoppingCartEvents
	{
		public class PayButtonClick : IEvent
		{
            public PayButtonClick(string packName, string paymentSystem, string offerType)
			{
				PackName = packName;
				PaymentSystem = paymentSystem;
				OfferType = offerType;
			}

			public string PackName { get; }

			public string PaymentSystem { get; }

			public string OfferType { get; }
		}

		public class SuccessfulPayment : IEvent
		{
            public SuccessfulPayment(string packName, string paymentSystem, string offerType)
            {
                PackName = packName;
                PaymentSystem = paymentSystem;
                OfferType = offerType;
            }

            public string PackName { get; }

            public string PaymentSystem { get; }

            public string OfferType { get; }
		}

		public class PayPalOpened : IEvent
		{
			public PayPalOpened(string packName, string offerType)
			{
                PackName = packName;
                OfferType = offerType;
			}

			public string PackName { get; }

		    public string OfferType { get; }
		}
	}
}
