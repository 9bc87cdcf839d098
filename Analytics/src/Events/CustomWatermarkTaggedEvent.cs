namespace Analytics.Events
{
    /// <summary>
    /// Класс маркирует событие значением будет ли использована картинка водянного знака пользователя
    /// </summary>
    public abstract class CustomWatermarkTaggedEvent : IEvent
    {
        /// <summary>
        /// Tells whether the user's own watermark image will be used for this event.
        /// </summary>
        public bool IsCustomWatermark { get; }

        protected CustomWatermarkTaggedEvent(bool isCustomWatermark)
        {
            IsCustomWatermark = isCustomWatermark;
        }
    }
}
