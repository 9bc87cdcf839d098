#pragma warning disable 1591 // Missing XML comment for publicly visible type or member

namespace Analytics.Events.KingLevel
{
    /// <summary>
    /// Each exit offer event carries only the application it came from.
    /// </summary>
    public class ExitOfferClosed : IEvent
    {
        public ExitOfferClosed(App application)
        {
            Application = application;
        }

        public App Application { get; }
    }

    /// <summary>
    /// The three click events differ only by payment system, which is told apart by type alone.
    /// </summary>
    public class ExitOfferFastSpringUnlimitedClickEvent : IEvent
    {
        public ExitOfferFastSpringUnlimitedClickEvent(App application)
        {
            Application = application;
        }

        public App Application { get; }
    }

    public class ExitOfferOpened : IEvent
    {
        public ExitOfferOpened(App application)
        {
            Application = application;
        }

        public App Application { get; }
    }

    public class ExitOfferPaddleUnlimitedClickEvent : IEvent
    {
        public ExitOfferPaddleUnlimitedClickEvent(App application)
        {
            Application = application;
        }

        public App Application { get; }
    }

    public class ExitOfferPayPalUnlimitedClickEvent : IEvent
    {
        public ExitOfferPayPalUnlimitedClickEvent(App application)
        {
            Application = application;
        }

        public App Application { get; }
    }

}
