/*
 * Wraps one analytics record as a user id, an event type and a free-form description, and
 * serializes it to JSON under snake_case keys.
 */
using Newtonsoft.Json;

namespace Analytics.Dravoto
{
    public class DravotoAnalyticsEvent
    {
        [JsonProperty("user_guid")]
        public string UserId { get; }

        [JsonProperty("event_type")]
        public string EventType { get; }

        [JsonProperty("event_description")]
        public object Description { get; }

        public DravotoAnalyticsEvent(string userId, string eventType, object description)
        {
            UserId = userId;
            EventType = eventType;
            Description = description;
        }

        public string ToJson()
        {
            // Null values are dropped, so a null description sends only user_guid and event_type.
            return JsonConvert.SerializeObject(this,
                new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
        }
    }
}
