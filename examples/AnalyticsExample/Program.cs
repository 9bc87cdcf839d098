using System;
using System.Net.Http;
using System.Threading;
using Analytics;
using Analytics.AnalyticsProperties;
using Analytics.Dravoto;
using Analytics.Events.FVC;
using Analytics.Events.FVD;

namespace AnalyticsExample
{
    public class Program
    {
        /// <summary>
        /// Arguments: backend URL, user id, and whether sending is allowed (true or false). Each line
        /// of standard input is a word and a text, e.g. "paste_url https://example.org/video".
        /// </summary>
        public static void Main(string[] args)
        {
            var sender = new DravotoAnalyticsSender(new HttpClient(), args[0], args[1],
                new UserBehaviour(bool.Parse(args[2])));

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                var parts = line.Split(new[] { ' ' }, 2);
                var text = parts.Length > 1 ? parts[1] : "";
                IEvent @event;
                switch (parts[0])
                {
                    case "convert_with":
                        @event = new ConvertWithFileEvent(text);
                        break;
                    case "open_with":
                        @event = new OpenWithFileEvent(text);
                        break;
                    case "paste_url":
                        @event = new PasteUrlEvent(text);
                        break;
                    default:
                        @event = new CloseApplicationEvent();
                        break;
                }

                Console.WriteLine(sender.Send(@event) ? "handled" : "not handled");
            }

            // Send does not wait for its posts, so they get time to finish before the process ends.
            Thread.Sleep(TimeSpan.FromSeconds(2));
        }
    }
}
