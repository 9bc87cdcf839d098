/*
 * Code-behind for a subscription offer view that loads its XAML and registers a PriceTitle
 * attached string property with static accessors for use from markup or code.
 */
using System.Windows;
using System.Windows.Controls;


namespace Monetization.Views.States
{
    public partial class RBLimitedWeekAdvancedSubscriptionOfferStateControl
    {
        /// <summary>
        /// An attached property can be set on any DependencyObject; it defaults to an empty string,
        /// so an unset title reads as empty rather than null.
        /// </summary>
        public static readonly DependencyProperty PriceTitleProperty =
            DependencyProperty.RegisterAttached("PriceTitle", typeof(string), 
            typeof(RBLimitedWeekAdvancedSubscriptionOfferStateControl), new PropertyMetadata(string.Empty));

        public static string GetPriceTitle(DependencyObject obj)
        {
            return (string)obj.GetValue(PriceTitleProperty);
        }

        public static void SetPriceTitle(DependencyObject obj, string value)
        {
            obj.SetValue(PriceTitleProperty, value);
        }


        public RBLimitedWeekAdvancedSubscriptionOfferStateControl()
        {
            InitializeComponent();
        }

    }
}
