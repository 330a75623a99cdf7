/*
 * A user's billing type, account type and balance, plus the account status flags sent in a PATCH.
 */
using Newtonsoft.Json;

namespace renveVel.Models
{
    // GET 
    public class User
    {
        public string billing_type { get; set; }
        public string account_type { get; set; }
        public double? account_balance { get; set; }
    }

    // Object of boolean statuses
    // PATCH
    public class AccountStatuses
    {
        /// <summary>
        /// Each flag is nullable, so a PATCH can leave a flag unset as null.
        /// </summary>
        public bool? PendingEmailVerification { get; set; }
        public bool? PendingSmsVerification { get; set; }
        public bool? PendingMethodOfPayment { get; set; }
        public bool? IncompleteAddress { get; set; }
        public bool? Active { get; set; }
    }
}
