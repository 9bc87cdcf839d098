/*
 * Turns a fixed set of file and URL events into Dravoto records and posts them as JSON to a
 * backend URL without waiting for the reply. Send matches the event type, builds the record with
 * the stored user id and hands it to the private sender. The permission flag, read from the user
 * behaviour settings at construction, decides whether anything goes over the network, but Send
 * still returns true for a handled type either way.
 */
using System.Net.Http;
using System.Threading.Tasks;
using Analytics.AnalyticsProperties;
using Analytics.Events.FVC;
using Analytics.Events.FVD;

namespace Analytics.Dravoto
{
    public class DravotoAnalyticsSender : IAnalyticsSender
    {
        private readonly HttpClient _httpClient;
        private readonly string _backendUrl;
        private readonly string _userId;
        private readonly bool _isAllowedSendToServer;

        public DravotoAnalyticsSender(HttpClient httpClient, string backendUrl, string userId, UserBehaviour analyticProperties)
        {
            _httpClient = httpClient;
            _backendUrl = backendUrl;
            _userId = userId;
            // The bool is copied once, so this sender keeps the value it had at construction.
            _isAllowedSendToServer = analyticProperties.AllowedSendToServer;
        }

        public bool Send(IEvent @event)
        {
            switch (@event)
            {
                case ConvertWithFileEvent convertWithFileEvent:
                    SendDravotoAnalyticsEvent(new DravotoAnalyticsEvent(_userId, "convert_with",
                        convertWithFileEvent.MediaDescription));
                    break;
                case OpenWithFileEvent openWithFileEvent:
                    SendDravotoAnalyticsEvent(new DravotoAnalyticsEvent(_userId, "open_with",
                        openWithFileEvent.MediaDescription));
                    break;
                case PasteUrlEvent pasteUrlEvent:
                    SendDravotoAnalyticsEvent(new DravotoAnalyticsEvent(_userId, "paste_url",
                        pasteUrlEvent.Url));
                    break;
                default:
                    // Any other event type is not mapped; false tells the caller this sender did
                    // nothing with it.
                    return false;
            }
            
            return true;
        }

        private void SendDravotoAnalyticsEvent(DravotoAnalyticsEvent @event)
        {
            if (_isAllowedSendToServer)
            {
                // StringContent built from only a string uses UTF-8 and a text/plain content type.
                var stringContent = new StringContent(@event.ToJson());

                // The post is not awaited, so Send returns before the request ends; the
                // continuation then disposes the content and, when the post completed, the response.
                _httpClient.PostAsync(_backendUrl, stringContent)
                    .ContinueWith(task =>
                    {
                        stringContent.Dispose();
                        // A faulted or canceled post has no response to dispose, and reading
                        // Result then would throw.
                        if (task.Status == TaskStatus.RanToCompletion)
                        {
                            task.Result.Dispose();
                        }
                    });
            }
        }
    }
}
