using Monetization.Services;

namespace Monetization.ViewModels
{
    /// <summary>
    /// The install pack window's DataContext, handed in by the window's caller.
    /// </summary>
    public interface IPackStateViewModel
    {
        IOfferViewModel OfferViewModel { get; }

        IEnterKeyViewModel EnterKeyViewModel { get; }

        IDiscountOfferViewModel DiscountOfferViewModel { get; }
    }

    public interface IOfferViewModel
    {
        /// <summary>
        /// Null when mouse positions are not to be caught.
        /// </summary>
        MousePointsCatching MousePositionCatcher { get; }
    }

    public interface IEnterKeyViewModel
    {
        bool IsVisible { get; }

        bool AllowPressKey { get; }
    }

    public interface IDiscountOfferViewModel
    {
        bool IsVisible { get; }
    }
}
