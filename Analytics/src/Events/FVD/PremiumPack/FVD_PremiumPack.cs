/*
 * Event records for the premium pack purchase flow and the remove-branding attention popup.
 * Offer-show and popup-choice events are empty markers. Pay-click events carry the pack name and
 * pay system, the normal click adds a payment type, and the discount offer carries its price as
 * text.
 */
namespace Analytics.Events.FVD.PremiumPack
{
	public class FvdClickDiscountPayOnPaymentButtonEvent : IEvent
	{
		public FvdClickDiscountPayOnPaymentButtonEvent(string packName, string paySystem)
		{
			PackName = packName;
			PaySystem = paySystem;
		}

		public string PackName { get; }

		public string PaySystem { get; }
	}

	public class FvdClickPayOnPaymentButtonEvent : IEvent
	{
		public FvdClickPayOnPaymentButtonEvent(string packName, string paySystem, string paymentType)
		{
			PackName = packName;
			PaySystem = paySystem;
			PaymentType = paymentType;
		}

		public string PackName { get; }

		public string PaySystem { get; }

		public string PaymentType { get; }
	}

	public class FvdShowOfferEvent : IEvent
	{
	}

	public class FvdShowDiscountOfferEvent : IEvent
	{
		public FvdShowDiscountOfferEvent(string packName, string price)
		{
			PackName = packName;
			Price = price;
		}

		public string PackName { get; }
		public string Price { get; }
	}

	public class FvdShowRemoveBrandingOfferEvent : IEvent
	{
	}
}
namespace Analytics.Events.FVD.FvdRemoveBrandingAttentionPopup
{
	public class FvdRemoveBrandingAttentionPopupContinueWithLogoClickEvent : IEvent
	{
	}

	public class FvdRemoveBrandingAttentionPopupDownloadWithoutLogoClickEvent : IEvent
	{
	}

	public class FvdRemoveBrandingAttentionPopupPaySelectedEvent : IEvent
	{
		public FvdRemoveBrandingAttentionPopupPaySelectedEvent(string paymentSystem, string paymentInformation)
		{
			PaymentSystem = paymentSystem;
			PaymentInformation = paymentInformation;
		}

		/// <summary>
		/// Unlike the other records here, these properties have public setters and can be changed
		/// after construction.
		/// </summary>
		public string PaymentSystem { get; set; }

		public string PaymentInformation { get; set; }
	}

	public class FvdRemoveBrandingAttentionPopupShowEvent : IEvent
	{
	}
}
