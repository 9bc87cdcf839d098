/*
 * Checks DravotoAnalyticsSender through a recording HTTP handler instead of the network. The three
 * file and URL event types are reported handled and posted as JSON to the backend URL. A close
 * event is neither handled nor posted. A handled event is not posted when the user forbids
 * sending. ToJson drops a null description.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Analytics.AnalyticsProperties;
using Analytics.Dravoto;
using Analytics.Events.FVC;
using Analytics.Events.FVD;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Analytics.Tests
{
    public class DravotoAnalyticsSenderTests
    {
        private const string BackendUrl = "http://127.0.0.1:5080/events";

        /// <summary>
        /// Records each request's URL and body as it is sent, and answers 200.
        /// </summary>
        private class RecordingHandler : HttpMessageHandler
        {
            public List<(string Url, string Body)> Requests { get; } = new List<(string, string)>();

            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                // The lock keeps Add from racing if the client calls the handler on several
                // threads at once.
                lock (Requests)
                {
                    // The body is read synchronously, so the record is complete by the time
                    // SendAsync returns.
                    Requests.Add((request.RequestUri.ToString(), request.Content.ReadAsStringAsync().Result));
                }
                return Task.FromResult(new HttpResponseMessage(HttpStatusCode.OK));
            }
        }

        /// <summary>
        /// Maps a type word to its event the way the example program does, except that any other
        /// word gives a PasteUrlEvent.
        /// </summary>
        private static IEvent Event(string type, string description)
        {
            switch (type)
            {
                case "convert_with": return new ConvertWithFileEvent(description);
                case "open_with": return new OpenWithFileEvent(description);
                default: return new PasteUrlEvent(description);
            }
        }

        [Theory]
        [InlineData("convert_with")]
        [InlineData("open_with")]
        [InlineData("paste_url")]
        public void HandledEventIsPostedAsJson(string type)
        {
            var handler = new RecordingHandler();
            IAnalyticsSender sender = new DravotoAnalyticsSender(new HttpClient(handler), BackendUrl, "user-1", new UserBehaviour(true));

            Assert.True(sender.Send(Event(type, "clip.mp4")));

            var request = Assert.Single(handler.Requests);
            Assert.Equal(BackendUrl, request.Url);
            // DeepEquals compares properties by name, so key order in the body does not matter
            // here, unlike the exact string match in the ToJson test.
            Assert.True(JToken.DeepEquals(
                JObject.Parse(request.Body),
                new JObject { ["user_guid"] = "user-1", ["event_type"] = type, ["event_description"] = "clip.mp4" }));
        }

        [Fact]
        public void OtherEventTypeIsNotHandledAndNotPosted()
        {
            var handler = new RecordingHandler();
            var sender = new DravotoAnalyticsSender(new HttpClient(handler), BackendUrl, "user-1", new UserBehaviour(true));

            Assert.False(sender.Send(new CloseApplicationEvent()));
            Assert.Empty(handler.Requests);
        }

        [Fact]
        public void HandledEventIsNotPostedWhenSendingIsNotAllowed()
        {
            var handler = new RecordingHandler();
            var sender = new DravotoAnalyticsSender(new HttpClient(handler), BackendUrl, "user-1", new UserBehaviour(false));

            // Send still returns true: the user's choice stops only the post, not the type check.
            Assert.True(sender.Send(new PasteUrlEvent("https://example.org/v")));
            Assert.Empty(handler.Requests);
        }

        [Fact]
        public void ToJsonLeavesOutNullDescription()
        {
            var json = new DravotoAnalyticsEvent("user-1", "paste_url", null).ToJson();

            // An exact string match pins both the key order and the absence of event_description.
            Assert.Equal("{\"user_guid\":\"user-1\",\"event_type\":\"paste_url\"}", json);
        }
    }
}
