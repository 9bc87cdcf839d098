/*
 * Code-behind for an offer view that loads its XAML and declares four attached properties
 * describing a price: a title, a strikeout price, a visibility flag and an image string. Each
 * property is registered with this control as its owner and is exposed through a static Get/Set
 * pair, so XAML or code can read or set it on other elements. The title accessors accept any
 * DependencyObject, while the other three pairs accept only a UIElement.
 */
using System.Windows;

namespace Monetization.Views.States
{
    public partial class OfferStateControlMegaPackEverywhere
    {
        /// <summary>
        /// Defaults to an empty string, so an unset title reads as empty rather than null.
        /// </summary>
        public static readonly DependencyProperty PriceTitleProperty =
            DependencyProperty.RegisterAttached("PriceTitle", typeof(string),
            typeof(OfferStateControlMegaPackEverywhere), new PropertyMetadata(string.Empty));

        public OfferStateControlMegaPackEverywhere()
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

        /// <summary>
        /// Unlike PriceTitle, this defaults to null, so anything reading it must handle an unset
        /// value.
        /// </summary>
        public static readonly DependencyProperty StrikeoutPriceProperty =
            DependencyProperty.RegisterAttached
                ("StrikeoutPrice", typeof(string),
                    typeof(OfferStateControlMegaPackEverywhere),
                              new PropertyMetadata(null));

        /// <summary>
        /// These accessors are typed on UIElement, so they cannot be called with a DependencyObject
        /// that is not a UIElement.
        /// </summary>
        public static string GetStrikeoutPrice(UIElement element)
        {
            return (string)element.GetValue(StrikeoutPriceProperty);
        }

        public static void SetStrikeoutPrice(UIElement element, string value)
        {
            element.SetValue(StrikeoutPriceProperty, value);
        }

        /// <summary>
        /// Stored as a bool rather than a Visibility value, and false until set.
        /// </summary>
        public static readonly DependencyProperty PriceVisibilityProperty =
            DependencyProperty.RegisterAttached
                ("PriceVisibility", typeof(bool),
                    typeof(OfferStateControlMegaPackEverywhere),
                              new PropertyMetadata(false));

        public static bool GetPriceVisibility(UIElement element)
        {
            return (bool)element.GetValue(PriceVisibilityProperty);
        }

        public static void SetPriceVisibility(UIElement element, bool value)
        {
            element.SetValue(PriceVisibilityProperty, value);
        }

        /// <summary>
        /// Like StrikeoutPrice, this string defaults to null until set.
        /// </summary>
        public static readonly DependencyProperty PriceImageProperty =
            DependencyProperty.RegisterAttached
                ("PriceImage", typeof(string),
                    typeof(OfferStateControlMegaPackEverywhere),
                              new PropertyMetadata(null));

        public static string GetPriceImage(UIElement element)
        {
            return (string)element.GetValue(PriceImageProperty);
        }

        public static void SetPriceImage(UIElement element, string value)
        {
            element.SetValue(PriceImageProperty, value);
        }
    }
}
