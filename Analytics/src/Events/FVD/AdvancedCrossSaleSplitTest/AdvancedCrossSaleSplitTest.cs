/*
 * Immutable event records for the advanced cross-sale split test: showing an offer or a discount
 * offer, and clicking pay on the payment button either at the discount or normally. Each record
 * carries the pack name and the split-test group the user belongs to. The click events add the pay
 * system, and the normal click also holds a payment type.
 */
using SplitTesting;

namespace Analytics.Events.FVD.AdvancedCrossSaleSplitTest
{
    /// <summary>
    /// Differs from the normal click event below only by having no payment type.
    /// </summary>
    public class AdvancedCrossSaleSplitTestFvdClickDiscountPayOnPaymentButtonEvent : IEvent
    {
        public AdvancedCrossSaleSplitTestFvdClickDiscountPayOnPaymentButtonEvent(string packName, string paySystem,
            SplitTestGroup splitTestGroup)
        {
            PackName = packName;
            PaySystem = paySystem;
            SplitTestGroup = splitTestGroup;
        }

        public string PackName { get; }

        public string PaySystem { get; }

        public SplitTestGroup SplitTestGroup { get; }
    }

    public class AdvancedCrossSaleSplitTestFvdClickPayOnPaymentButtonEvent : IEvent
    {
        public AdvancedCrossSaleSplitTestFvdClickPayOnPaymentButtonEvent(string packName, string paySystem,
            string paymentType, SplitTestGroup splitTestGroup)
        {
            PackName = packName;
            PaySystem = paySystem;
            PaymentType = paymentType;
            SplitTestGroup = splitTestGroup;
        }

        public string PackName { get; }

        public string PaySystem { get; }

        public string PaymentType { get; }

        public SplitTestGroup SplitTestGroup { get; }
    }

    public class AdvancedCrossSaleSplitTestFvdShowDiscountOfferEvent : IEvent
    {
        public AdvancedCrossSaleSplitTestFvdShowDiscountOfferEvent(string packName, SplitTestGroup splitTestGroup)
        {
            PackName = packName;
            SplitTestGroup = splitTestGroup;
        }

        public string PackName { get; }
        public SplitTestGroup SplitTestGroup { get; }
    }

    /// <summary>
    /// Has the same fields as the discount-offer event, so only the type tells the two apart.
    /// </summary>
    public class AdvancedCrossSaleSplitTestFvdShowOfferEvent : IEvent
    {
        public AdvancedCrossSaleSplitTestFvdShowOfferEvent(string packName, SplitTestGroup splitTestGroup)
        {
            PackName = packName;
            SplitTestGroup = splitTestGroup;
        }

        public string PackName { get; }
        public SplitTestGroup SplitTestGroup { get; }
    }
}
