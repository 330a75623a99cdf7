namespace daltebex.Helpers.Misc
{
    /// <summary>
    /// Units of measure.
    /// </summary>
    public class Unit
    {
        /// <summary>Weight units: US = pounds, Metric = kilograms.</summary>
        public enum Weights
        {
            None,
            US,
            Metric
        }
    }
}
