/*
 * Checks the JSON form of the experiment events' Parameters: an experiments array holding one Name
 * and Variant object per variant given.
 */
using System.Collections.Generic;
using Analytics.Events.FVC;
using Analytics.Events.FVD;
using Newtonsoft.Json;
using Xunit;

namespace Analytics.Tests
{
    public class ExperimentEventsTests
    {
        [Fact]
        public void FvdStartSessionEventGivesEachVariantInOrder()
        {
            // The expected array follows this dictionary's insertion order, with price before
            // design.
            var @event = new FvdStartSessionEvent(new Dictionary<string, string> { ["price"] = "B", ["design"] = "A" });

            Assert.Equal(
                "{\"experiments\":[{\"Name\":\"price\",\"Variant\":\"B\"},{\"Name\":\"design\",\"Variant\":\"A\"}]}",
                JsonConvert.SerializeObject(@event.Parameters));
        }

        [Fact]
        public void FvcLazyExperimentEventGivesItsOneVariant()
        {
            // A single name and variant still serialize as a one-element array.
            var @event = new FvcLazyExperimentEvent("price", "B");

            Assert.Equal(
                "{\"experiments\":[{\"Name\":\"price\",\"Variant\":\"B\"}]}",
                JsonConvert.SerializeObject(@event.Parameters));
        }
    }
}
