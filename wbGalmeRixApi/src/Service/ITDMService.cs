/*
 * Declares one account-creation operation that takes an AccountCreateModel and returns nothing.
 */
using wbGalmeRixApi.OnboardingAPI.Models;

namespace wbGalmeRixApi.Service
{
    public interface ITDMService
    {
        void CreatAccount(AccountCreateModel model);
    }
}
