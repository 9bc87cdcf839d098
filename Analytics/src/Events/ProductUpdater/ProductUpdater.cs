/*
 * Events from the product updater. Push offer show, click and cross-close are empty markers, while
 * push notification show, click and close each carry an id and a variant. The file also holds a
 * site id mapping result and a custom event whose category and action are free text from the
 * caller.
 */
namespace Analytics.Events.ProductUpdater
{
	public class ClickOnPushOfferEvent : IEvent
	{
	}

	public class CloseByCrossPushOfferEvent : IEvent
	{
	}

	public class CustomProductUpdaterEvent : IEvent
	{
		public CustomProductUpdaterEvent(string category, string action)
		{
			Category = category;
			Action = action;
		}

		public string Category { get; }

		public string Action { get; }
	}

	public class PushNotificationClick : IEvent
	{
		public PushNotificationClick(string id, string variant)
		{
			Id = id;
			Variant = variant;
		}

		public string Id { get; }

		public string Variant { get; }
	}

	public class PushNotificationClose : IEvent
	{
		public PushNotificationClose(string id, string variant)
		{
			Id = id;
			Variant = variant;
		}

		public string Id { get; }

		public string Variant { get; }
	}

	public class PushNotificationShow : IEvent
	{
		public PushNotificationShow(string id, string variant)
		{
			Id = id;
			Variant = variant;
		}

		public string Id { get; }

		public string Variant { get; }
	}

	public class ShowPushOfferEvent : IEvent
	{
	}

	public class SiteIdMappedEvent : IEvent
	{
		public SiteIdMappedEvent(bool success)
		{
			Success = success;
		}

		public bool Success { get; }
	}
}
