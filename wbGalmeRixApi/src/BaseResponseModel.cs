/*
 * Shapes the JSON body returned by the first-version estimate call: an estimate result, a list of
 * notifications with level, message, detail and code, the highest notification level, and related
 * links.
 */
using System.Collections.Generic;

namespace wbGalmeRixApi
{
    public class BaseResponseModel
    {
        public SimpleEstimateResponseModel result { get; set; }
        public List<NotificationResponseModel> notifications { get; set; }
        public Level highestNotificationLevel { get; set; }
        public RelatedModel related { get; set; }
    }

    public class NotificationResponseModel
    {
        public Level level { get; set; }
        public string message { get; set; }
        public string detail { get; set; }
        public int code { get; set; }
    }
}
