/*
 * Storage entity for a testimonial, served through TestimonialQuery and Testimonials. It holds
 * three content strings, submitter and rep names, Published, Active and IsExcellent flags, a
 * decimal RandNum, and created, publish and expiry times.
 */
using System;

namespace daltebex.Shasta.Framework
{
    public interface ITestimonial : IStorageEntity
    {
        int UserID { get; set; }
        string Content { get; set; }
        string Content2 { get; set; }
        string Content3 { get; set; }
        bool Published { get; set; }
        bool Active { get; set; }
        string SubmittedBy { get; set; }
        bool IsExcellent { get; set; }
        decimal RandNum { get; set; }
        string RepName { get; set; }
        DateTime DateTimeCreated { get; set; }
        DateTime DateTimePublish { get; set; }
        DateTime DateTimeExpires { get; set; }
    }
}
