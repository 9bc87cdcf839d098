/*
 * Forwards window events of this view to a mouse-position catcher on its view model, and blocks
 * keys in the key entry box when the view model disallows them. The constructor subscribes every
 * handler, and each handler reads DataContext when the event fires, so a view model bound after
 * construction is still seen. All catcher handlers pass the same gate first. Loading sends the
 * window's screen rectangle to the catcher, while click, focus gain or loss and closing each send
 * a point tagged with the matching flag.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Input;
using Monetization.Services;

namespace Monetization.Views
{
    public partial class InstallPackMainView
    {
        public InstallPackMainView()
        {
            InitializeComponent();

            EnterKeyStateControl.tbKey.PreviewKeyDown += TbKeyOnPreviewKeyDown;
            // The same handler is attached to key-up as well, so both halves of a keystroke are
            // swallowed while key presses are disallowed.
            EnterKeyStateControl.tbKey.PreviewKeyUp += TbKeyOnPreviewKeyDown;

            Loaded += OnWindowLoaded;
            Closing += OnClosing;
            GotKeyboardFocus += OnGotFocus;
            LostKeyboardFocus += OnLostFocus;
            PreviewMouseDown += OnMouseDown;
        }

        /// <summary>
        /// True only when DataContext implements the pack view model interface, the catcher is set,
        /// and both the enter-key and discount panels are hidden; vm comes back null when the cast
        /// fails.
        /// </summary>
        private bool NeedToEnableMousePositionCatching(out ViewModels.IPackStateViewModel vm)
        {
            vm = DataContext as ViewModels.IPackStateViewModel;
            return vm != null && vm.OfferViewModel.MousePositionCatcher != null &&
                   !vm.EnterKeyViewModel.IsVisible && !vm.DiscountOfferViewModel.IsVisible;
        }

        private void OnMouseDown(object sender, MouseButtonEventArgs e)
        {
            ViewModels.IPackStateViewModel vm;
            if (NeedToEnableMousePositionCatching(out vm))
            {
                vm.OfferViewModel.MousePositionCatcher?.CatchPoint(MousePointsCatching.CatchingFlags.Click);
            }
        }

        private void OnClosing(object sender, CancelEventArgs e)
        {
            ViewModels.IPackStateViewModel vm;
            if (NeedToEnableMousePositionCatching(out vm))
            {
                vm.OfferViewModel.MousePositionCatcher?.CatchPoint(MousePointsCatching.CatchingFlags.Finish);
            }
        }

        private void OnWindowLoaded(object sender, RoutedEventArgs e)
        {
            ViewModels.IPackStateViewModel vm;
            if (NeedToEnableMousePositionCatching(out vm))
            {
                // Converts this element's top-left origin to screen pixels; the coordinates and
                // size are then truncated to int, so for example 100.7 becomes 100.
                var p = PointToScreen(new Point(0, 0));
                // The gate has already checked that the catcher is non-null, which is why no
                // null-conditional call is used here; note that height is passed before width.
                vm.OfferViewModel.MousePositionCatcher.SetWindowCoordinates
                    ((int)p.X, (int)p.Y, (int)ActualHeight, (int)ActualWidth);
            }
        }

        private void OnGotFocus(object sender, RoutedEventArgs e)
        {
            ViewModels.IPackStateViewModel vm;
            if (NeedToEnableMousePositionCatching(out vm))
            {
                vm.OfferViewModel.MousePositionCatcher?.CatchPoint(MousePointsCatching.CatchingFlags.GotFocus);
            }
        }

        private void OnLostFocus(object sender, RoutedEventArgs e)
        {
            ViewModels.IPackStateViewModel vm;
            if (NeedToEnableMousePositionCatching(out vm))
            {
                vm.OfferViewModel.MousePositionCatcher?.CatchPoint(MousePointsCatching.CatchingFlags.LostFocus);
            }
        }

        private void TbKeyOnPreviewKeyDown(object sender, KeyEventArgs keyEventArgs)
        {
            var vm = DataContext as ViewModels.IPackStateViewModel;
            // Marking the event handled keeps the key from reaching the text box while
            // AllowPressKey is false; if DataContext is not a pack view model, keys pass through
            // unchanged.
            if (vm != null && (!vm.EnterKeyViewModel.AllowPressKey))
            {
                keyEventArgs.Handled = true;
            }
        }
    }
}
