/*
 * Shapes the JSON body of the second-version estimate response, with JsonProperty names mapping
 * camel-case keys to Pascal-case properties.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace wbGalmeRixApi.V2
{
    public class BaseResponseModel
    {
        [JsonProperty(PropertyName = "result")]
        public SimpleEstimateResponseModel Result { get; set; }

        [JsonProperty(PropertyName = "notifications")]
        public List<NotificationResponseModel> Notifications { get; set; }

        /// <summary>
        /// The level arrives and is kept as a plain string, so any level text the server sends is
        /// accepted without conversion.
        /// </summary>
        [JsonProperty(PropertyName = "highestNotificationLevel")]
        public string HighestNotificationLevel { get; set; }

        [JsonProperty(PropertyName = "related")]
        public RelatedModel Related { get; set; }
    }

    public class NotificationResponseModel
    {
        [JsonProperty(PropertyName = "level")]
        public string Level { get; set; }

        [JsonProperty(PropertyName = "message")]
        public string Message { get; set; }

        [JsonProperty(PropertyName = "detail")]
        public string Detail { get; set; }

        [JsonProperty(PropertyName = "code")]
        public int Code { get; set; }
    }
}
