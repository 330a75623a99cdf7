/*
 * Reads certificate content by product ID or by promo code, on top of the installed-product lists
 * from the validator.
 */
using daltebex.CommonX.ProductManager;

namespace daltebex.EnterpriseInformationService.Registration
{
    public interface IRegistrationCertificateReader :
        IRegularRegistrationValidator
    {
        RegistrationCertificateContent GetContent(ProductManager.ProductIDs productID);
        RegistrationCertificateContent GetContentByPromoCode(string promoCode);
    }
}
