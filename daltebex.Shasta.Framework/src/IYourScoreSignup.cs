/*
 * Storage entity for a signup: name, email, company, phone, promo code, one address line with
 * city, state and zip, P1 user name and password strings, and a creation time.
 */
using System;

namespace daltebex.Shasta.Framework
{
    /// <summary>
    /// Entity - YourScoreSignup
    /// </summary>
    public interface IYourScoreSignup : IStorageEntity
    {
        string FirstName { get; set; }
        string LastName { get; set; }
        string EmailAddress { get; set; }
        string Company { get; set; }
        string Phone { get; set; }
        string PromoCode { get; set; }
        string P1UserName { get; set; }
        string P1Password { get; set; }
        string Line { get; set; }
        string City { get; set; }
        string State { get; set; }
        string ZipCode { get; set; }
        DateTime DateTimeCreated { get; set; }
    }
}
