/*
 * Fields of a registration key: customer code and zip, issue and expiry dates, user count,
 * template, product, feature mask and type. RegistrationKey has no setter, so the key string comes
 * from the implementing type.
 */
using System;

namespace daltebex.EnterpriseInformationService.Registration
{
    public interface IRegistrationKey
    {
        string CustomerCode { get; set; }
        string CustomerZip { get; set; }
        DateTime KeyExpired { get; set; }
        DateTime KeyIssued { get; set; }
        /// <summary>
        /// NumberOfUsersAllowed is a byte, so it ranges from 0 to 255.
        /// </summary>
        byte NumberOfUsersAllowed { get; set; }
        int Template { get; set; }
        CommonX.ProductManager.ProductManager.ProductIDs Product { get; set; }
        long ProductFeatureBitMask { get; set; }
        string RegistrationKey { get; }
        byte RegistrationType { get; set; }

    }
}
