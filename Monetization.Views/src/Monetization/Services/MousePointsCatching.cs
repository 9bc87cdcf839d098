namespace Monetization.Services
{
    /// <summary>
    /// Records where and when the mouse and focus events of a window happen. The window's caller
    /// hands in the implementation through the view model.
    /// </summary>
    public abstract class MousePointsCatching
    {
        public enum CatchingFlags
        {
            Click,
            Finish,
            GotFocus,
            LostFocus
        }

        public abstract void CatchPoint(CatchingFlags flag);

        /// <summary>
        /// Takes the window's top-left corner in screen coordinates and its size.
        /// </summary>
        public abstract void SetWindowCoordinates(int left, int top, int height, int width);
    }
}
