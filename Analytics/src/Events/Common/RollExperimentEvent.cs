namespace Analytics.Events.Common
{
    /// <summary>
    /// Only a container for the variant type nested inside it.
    /// </summary>
    public class RollExperimentEvent
    {
        /// <summary>
        /// The variant that was set for one experiment.
        /// </summary>
        public class SettedVariant
        {
            public SettedVariant(string name, string variant)
            {
                Name = name;
                Variant = variant;
            }

            public string Name { get; }

            public string Variant { get; }
        }
    }
}
