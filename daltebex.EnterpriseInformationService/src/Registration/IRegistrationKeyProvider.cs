/*
 * Builds a key string and a hash from a registration key entity, validates the entity's parameters
 * and runs zip code checks, with the key version inherited from its base.
 */
namespace daltebex.EnterpriseInformationService.Registration
{
    public interface IRegistrationKeyProvider : IRegistrationKeyVersion
    {
        string GetKey(RegistrationKeyEntity entity);
        int GetHash(RegistrationKeyEntity entity);
        bool ValidateParameters(RegistrationKeyEntity entity);
        bool NumericZipCode(RegistrationKeyEntity entity);
        bool ZipCodeIsUSACompatible(RegistrationKeyEntity entity);
        bool ZipCodeEqual(string zip, RegistrationKeyEntity entity);
    }
}
