/*
 * Exposes the registration key version and checks whether it is valid.
 */
namespace daltebex.EnterpriseInformationService.Registration
{
    public interface IRegistrationKeyVersion
    {
        RKVersion KeyVersion { get; }

        bool ValidateKeyVersion();
    }
}
