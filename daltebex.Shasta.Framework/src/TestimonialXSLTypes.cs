/*
 * Testimonial view kinds; declared order differs from values, and default zero is User.
 */
namespace daltebex.Shasta.Framework
{
    using System.ComponentModel;

    public enum TestimonialXSLTypes
    {
        [Description("Admin View")]
        Admin = 1,
        [Description("Normal View")]
        User = 0,
        [Description("Support View")]
        Support = 2,
    }
}
