using System.ComponentModel;
namespace seltaNo.Helpers
{
    /// <summary>
    /// Represents scanner page and scanner form field 'AfterLastScanOption' options
    /// </summary>
    public enum ActionsAfterLastField
    {
        /// <summary>
        /// No navigation, process data.
        /// </summary>
        [Description("Process")]
        Process = 0,

        /// <summary>
        /// Go to 'First Name'
        /// </summary>
        [Description("Go to First Name")]
        FirstName = 1,

        /// <summary>
        /// Go to 'Company'
        /// </summary>
        [Description("Go to Company")]
        Company = 2,

        /// <summary>
        /// Go to 'Service Level'
        /// </summary>
        [Description("Go to Service Level")]
        ServiceLevel = 3,

        /// <summary>
        /// Go to 'Shape'
        /// </summary>
        [Description("Go to Shape")]
        Shape = 4,

        /// <summary>
        /// Go to 'Box Number'
        /// </summary>
        [Description("Go to Box Number")]
        BoxNumber = 5,

        /// <summary>
        /// Go to 'Weight'
        /// </summary>
        [Description("Go to Weight")]
        Weight = 6,

        /// <summary>
        /// Do nothing
        /// </summary>
        [Description("Nothing")]
        Nothing = 7
    }
}
