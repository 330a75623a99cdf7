/*
 * Declares a stored scanned check. It holds an endpoint, a billing block and a parallel shipping
 * block (company, names, street line, city, state, zip and country), phone and fax, the amount, a
 * creation time, and accepted and deleted flags.
 */
using System;
using System.ComponentModel.Composition;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Framework
{
  public interface IScannedCheck : IStorageEntity
  {    
    string ScannedCheckEndpoint { get; set; }
    string BillingNameCompany { get; set; }
    string CompanyEmail { get; set; }
    string BillingNameFirst { get; set; }
    string BillingNameLast { get; set; }
    string BillingLine { get; set; }
    string BillingNameCity { get; set; }
    string BillingStateID { get; set; }
    string BillingZipCode { get; set; }
    string BillingCountryCode { get; set; }
    string Phone { get; set; }
    string Fax { get; set; }
    string ShippingNameCompany { get; set; }
    string ShippingNameFirst { get; set; }
    string ShippingNameLast { get; set; }
    string ShippingLine { get; set; }
    string ShippingNameCity { get; set; }
    string ShippingStateID { get; set; }
    string ShippingZipCode { get; set; }
    string ShippingCountryCode { get; set; }
    DateTime DateTimeCreated { get; set; }
    bool IsAccepted { get; set; }
    /// <summary>
    /// IsDeleted is a flag on the record, so readers of stored checks have to check it. It is
    /// independent of IsAccepted.
    /// </summary>
    bool IsDeleted { get; set; }
    /// <summary>
    /// Amount is decimal, like the money fields of the payment interfaces.
    /// </summary>
    decimal Amount { get; set; }
  }
}
