/*
 * Runs one account-creation request stored in a GalmeRixCreateAccountLocalType and writes the
 * outcome back into that same object instead of returning it. CreateAccount converts the request
 * with ToDto and sends it to an IXVANORService built for the request's endpoint. It then records
 * either a "Created" status or an ApiErrorResponse.
 */
using System;
using wbGalmeRixApi.OnboardingAPI.Models;
using wbGalmeRixApi.OnboardingAPI.Helpers;
using wbGalmeRixApi.Service;
using wbXMLRequest;
using static wbXMLRequest.wbNPS;

namespace wbGalmeRixApi.OnboardingAPI
{
    public class IXVANORController
    {
        public static void CreateAccount(GalmeRixCreateAccountLocalType service)
        {
            if (service.CreateAccountRequest == null)
            {
                // This check sits outside the try, so a missing request throws to the caller
                // instead of becoming an ApiErrorResponse.
                throw new Exception("Bad request");
            }
            //call service
            try
            {
                //translate
                AccountCreateModel dtoAccountCreateModel = service.CreateAccountRequest.AccountCreateModel.ToDto();
                string endPoint = service.CreateAccountRequest.EndPoint;
                //make call to service
                ITDMService ixvanorService = new IXVANORService(endPoint);
                ixvanorService.CreatAccount(dtoAccountCreateModel);
                //return success
                service.CreateAccountResponse = new CreateAccountResponseType();
                // Set only when CreatAccount returns without throwing. On either error path this
                // method sets no CreateAccountResponse.
                service.CreateAccountResponse.Status = "Created";
            }
            catch (ApiException apiError)
            {
                service.ApiErrorResponse = new GalmeRixCreateAccountLocalType.ApiErrorResponseLocalType()
                {
                    Message = apiError.Message,
                    Code = apiError.ErrorCode
                };
            }
            catch (Exception ex)
            {
                // Also catches mapping failures from ToDto, such as Enum.Parse or null-access
                // exceptions, and reports them under a fixed code.
                service.ApiErrorResponse = new GalmeRixCreateAccountLocalType.ApiErrorResponseLocalType()
                {
                    Message = ex.Message,
                    Code = "An unknown exception!"
                };
            }
        }
    }
}
