/*
 * Reports a registration's key version, its expiry date as a DateTime and as text, an expiration
 * message and the registration key string.
 */
using System;
using daltebex.CommonX.ProductManager;

namespace daltebex.EnterpriseInformationService.Registration
{
    public interface IRegistrationInformation
    {
        RKVersion Version { get; }
        DateTime GetExpirationDate();
        string ExpiryDateToString();
        string GetExpirationMessage();
        string GetRegistrationKey();
    }
}
