/*
 * Storage entity pairing a RequestorID and email address with email and phone confirmation codes
 * that share one Expires time.
 */
using System;

namespace daltebex.Shasta.Framework
{
    public interface IWebAuthVerify : IStorageEntity
    {
        long RequestorID { get; set; }
        string EmailConfirmationCode { get; set; }
        string EmailAddress { get; set; }
        string PhoneConfirmationCode { get; set; }
        DateTime Expires { get; set; }
    }
}
