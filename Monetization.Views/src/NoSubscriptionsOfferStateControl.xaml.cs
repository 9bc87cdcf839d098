/*
 * Code-behind for an offer view that loads its XAML and registers a PriceTitle attached string
 * property, exposed through static get and set accessors for use from markup or code.
 */
using System.Windows;
using System.Windows.Controls;
using Common.Attributes;

namespace Monetization.Views.States
{
    [FVC]
    public partial class NoSubscriptionsOfferStateControl
    {
        /// <summary>
        /// An attached property can be set on any DependencyObject, not only this control; it
        /// defaults to an empty string, so an unset title reads as empty rather than null.
        /// </summary>
        public static readonly DependencyProperty PriceTitleProperty =
            DependencyProperty.RegisterAttached("PriceTitle", typeof(string), 
            typeof(NoSubscriptionsOfferStateControl), new PropertyMetadata(string.Empty));

        public NoSubscriptionsOfferStateControl()
        {
            InitializeComponent();
        }
        public static string GetPriceTitle(DependencyObject obj)
        {
            return (string)obj.GetValue(PriceTitleProperty);
        }

        public static void SetPriceTitle(DependencyObject obj, string value)
        {
            obj.SetValue(PriceTitleProperty, value);
        }


    }
}
