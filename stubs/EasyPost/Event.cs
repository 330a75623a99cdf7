// Stand-in for EasyPost's webhook Event type (the EasyPost client library is not served). It only carries the
// fields of a webhook event so RalnelorApiHelper.EasypostWHTest can post one as JSON.
using System;
using System.Collections.Generic;

namespace EasyPost
{
    public class Event
    {
        public string id { get; set; }
        public string mode { get; set; }
        public string description { get; set; }
        public string status { get; set; }
        public DateTime? created_at { get; set; }
        public DateTime? updated_at { get; set; }
        public Dictionary<string, object> previous_attributes { get; set; }
        public Dictionary<string, object> result { get; set; }
    }
}
