/*
 * Converts the Google Analytics builder's result to form content and reads back its key-value
 * pairs in order, to check the fixed and optional pairs, the numbering of custom dimensions and
 * the length caps on texts.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web;
using Analytics.Google.DSL;
using Xunit;

namespace Analytics.Tests
{
    public class FormUrlEncodedContentForGoogleAnalyticsBuilderTests
    {
        private static List<(string Key, string Value)> Pairs(FormUrlEncodedContentForGoogleAnalyticsBuilder builder)
        {
            // This assignment relies on the builder converting implicitly to
            // FormUrlEncodedContent.
            FormUrlEncodedContent content = builder;
            var query = HttpUtility.ParseQueryString(content.ReadAsStringAsync().Result);
            // AllKeys keeps the order in which keys first appear, which the order checks below
            // rely on.
            return query.AllKeys.Select(key => (key, query[key])).ToList();
        }

        [Fact]
        public void SendsTheSixFixedPairsAndNoUnsetOnes()
        {
            var pairs = Pairs(new FormUrlEncodedContentForGoogleAnalyticsBuilder()
                .WithTrackingId("UA-1").WithClientId("client").WithCategory("cat").WithAction("act"));

            // v=1 and t=event appear even though no setter gives them; an unset label, dimensions
            // and session control add no pairs.
            Assert.Equal(
                new[] { ("v", "1"), ("t", "event"), ("tid", "UA-1"), ("cid", "client"), ("ec", "cat"), ("ea", "act") },
                pairs);
        }

        [Fact]
        public void SendsLabelDimensionsInListOrderAndSessionControlWhenSet()
        {
            var pairs = Pairs(new FormUrlEncodedContentForGoogleAnalyticsBuilder()
                .WithTrackingId("UA-1").WithClientId("client").WithCategory("cat").WithAction("act")
                .WithLabel("label").WithCustomDimensions(new List<string> { "first", "second", "third" })
                .WithSessionControl("start"));

            // Skip(6) passes over the fixed pairs; dimensions are numbered from cd1 in list order,
            // and sc comes last.
            Assert.Equal(
                new[] { ("el", "label"), ("cd1", "first"), ("cd2", "second"), ("cd3", "third"), ("sc", "start") },
                pairs.Skip(6));
        }

        [Fact]
        public void CutsCategoryTo150AndTheOtherTextsTo500Characters()
        {
            var text = new string('x', 600);
            var pairs = Pairs(new FormUrlEncodedContentForGoogleAnalyticsBuilder()
                .WithCategory(text).WithAction(text).WithLabel(text)
                .WithCustomDimensions(new List<string> { text })).ToDictionary(p => p.Key, p => p.Value);

            // From 600 characters, ec is cut to 150 and ea, el and cd1 to 500.
            Assert.Equal(150, pairs["ec"].Length);
            Assert.Equal(500, pairs["ea"].Length);
            Assert.Equal(500, pairs["el"].Length);
            Assert.Equal(500, pairs["cd1"].Length);
        }
    }
}
