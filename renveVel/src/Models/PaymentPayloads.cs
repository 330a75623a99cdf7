/*
 * Payment method and account balance returned by GET calls; nullable fields stay null when the
 * JSON leaves them out.
 */
using Newtonsoft.Json;

namespace renveVel.Models
{
    // GET
    public class PaymentMethod
    {
        public string id { get; set; }
        public string payment_method_status { get; set; }
        public string type { get; set; }
        public string credit_card_type { get; set; }
        public int? credit_card_last_4 { get; set; }
        public int? credit_card_exp_month { get; set; }
        public int? credit_card_exp_year { get; set; }
        /// <summary>
        /// default is a C# keyword, so the JSON name maps onto is_default.
        /// </summary>
        [JsonProperty("default")]
        public bool? is_default { get; set; }
    }

    // GET
    public class AccountBalance
    {
        public double? balance { get; set; }
        public bool? autofill { get; set; }
        public int? autofill_limit { get; set; }
    }
}
