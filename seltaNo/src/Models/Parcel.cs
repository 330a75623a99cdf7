/*
 * Holds a parcel's id, timestamps, predefined package name and measurements; the dimensions are
 * nullable, but weight is not, so an unset weight reads 0.
 */
using System;

namespace seltaNo.Models
{
    public class Parcel
    {
        public DateTime? created_at { get; set; }
        public double? height { get; set; }
        public string id { get; set; }
        public double? length { get; set; }
        public string mode { get; set; }
        public string predefined_package { get; set; }
        public DateTime? updated_at { get; set; }
        public double weight { get; set; }
        public double? width { get; set; }
    }
}
