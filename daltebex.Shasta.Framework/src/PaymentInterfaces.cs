/*
 * Declares the payment contracts: a saved card profile, an order with totals and line items, the
 * response to a payment call, and IPaymentProvider. The provider manages customers, cards,
 * shipping addresses and profiles, and runs authorize, capture, refund and void operations. An
 * IPaymentResponse carries TransactionID and AuthorizationCode, the same kinds of value that
 * Capture, Refund and Void take, so a later call can be built from an earlier response. Ids cross
 * these interfaces as int in some members and as string in others, so callers convert between
 * them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using daltebex.Shasta.Framework;

namespace daltebex.Shasta.Framework
{
  public interface IPaymentProfile: IPaymentEntity
  {
    /// <summary>
    /// IsExistingCard, SaveCard and RemoveCard below are plain flags. Nothing here stops more than
    /// one from being set, so implementations decide what a combination means.
    /// </summary>
    int ContactID { get; set; }
    string CardType { get; set; }
    string CardNumber { get; set; }
    string CardCode { get; set; }
    string Last4 { get; set; }
    int ProfileID { get; set; }

    /// <summary>
    /// Expiry is held four ways: CardExpiresMonth, CardExpiresYear, CardExpiration and
    /// ExpirationMonthAndYear are separate settable properties. Whoever sets one must keep the
    /// others consistent.
    /// </summary>
    string CardExpiresMonth { get; set; }
    string CardExpiresYear { get; set; }
    string CardExpiration { get; set; }
    bool IsExistingCard { get; set; }
    bool SaveCard { get; set; }
    bool RemoveCard { get; set; }
    string Email { get; set; }          
    string NameFirst { get; set; }      
    string NameLast { get; set; }       
    string NameOnCard { get; set; }     
    string PhoneNumber { get; set; }

    IPaymentAddress BillingAddress { get; set; }
    IPaymentAddress ShippingAddress { get; set; }

    string ExpirationMonthAndYear { get; set; }
    string Status { get; set; }

  }


  public interface IPaymentOrder : IPaymentEntity
  {
    decimal Amount { get; set; }
    string CardCode { get; set; }
    string CustomerID { get; set; }
    string Description { get; set; }
    string ID { get; set; }
    string InvoiceNumber { get; set; }
    string PaymentProfileID { get; set; }
    string PONumber { get; set; }
    bool RecurringBilling { get; set; }
    decimal SalesTaxAmount { get; set; }
    string SalesTaxName { get; set; }
    string ShippingAddressID { get; set; }
    decimal ShippingAmount { get; set; }
    string ShippingName { get; set; }
    decimal SubTotal { get; set; }
    bool TaxExempt { get; set; }
    /// <summary>
    /// SubTotal, SalesTaxAmount, ShippingAmount and Total are each set on their own; nothing in the
    /// interface derives Total from the others.
    /// </summary>
    decimal Total { get; set; }    
    /// <summary>
    /// LineItems is a settable IList, so it can be null unless an implementation initialises it.
    /// </summary>
    IList<IPaymentLineItem> LineItems { get; set; }

  }



  public interface IPaymentResponse : IPaymentEntity
  {
    decimal Amount { get; set; }
    bool Approved { get; set; }
    string AuthorizationCode { get; set; }
    string CardNumber { get; set; }
    string InvoiceNumber { get; set; }
    string Message { get; set; }
    string ResponseCode { get; set; }
    string TransactionID { get; set; }
  }


  /// <summary>
  /// InheritedExport exports every implementing class under the IPaymentProvider contract for MEF
  /// composition.
  /// </summary>
  [InheritedExport]
  public interface IPaymentProvider : IProvider
  {

    /// <summary>
    /// The constraint ties T to IPaymentEntity, but the return type is IPaymentEntity and not T.
    /// Callers cast the result, for example to IPaymentProfile when T is IPaymentProfile.
    /// </summary>
    IPaymentEntity PaymentFactory<T>()  where T:IPaymentEntity;
   
    string AddCreditCard( string customerID, string cardNumber, string expirationMonth,  string expirationYear, string cardCode );
    string AddCreditCard( string customerID, string cardNumber, string expirationMonth,  string expirationYear, string cardCode, IPaymentAddress billToAddress );

    string AddShippingAddress(string customerID, string first, string last, string street, string city, string state, string zip, string country, string phone );
    string AddShippingAddress(string customerID, IPaymentAddress address);

    /// <summary>
    /// These take the whole profile and return an int, while AddCreditCard and AddShippingAddress
    /// return a string.
    /// </summary>
    int AddPaymentProfile(IPaymentProfile profile);
    int UpdatePaymentProfile(IPaymentProfile profile);

    /// <summary>
    /// Authorize and AuthorizeAndCapture each have three forms: amount only, amount with separate
    /// tax and shipping, or an IPaymentOrder carrying its own totals and line items.
    /// </summary>
    IPaymentResponse Authorize(string customerID, string pmtProfileID, decimal amount);
    IPaymentResponse Authorize(string customerID, string pmtProfileID, decimal amount, decimal tax, decimal shipping);
    IPaymentResponse Authorize(IPaymentOrder order);
    IPaymentResponse AuthorizeAndCapture(string customerID, string pmtProfileID, decimal amount);
    IPaymentResponse AuthorizeAndCapture(string customerID, string pmtProfileID, decimal amount, decimal tax, decimal shipping);
    IPaymentResponse AuthorizeAndCapture(IPaymentOrder order);

    /// <summary>
    /// Capture takes an approval code with the card code and amount but no transaction id. Refund
    /// and Void below take both.
    /// </summary>
    IPaymentResponse Capture(string profileID, string paymentProfileId, string cardCode, decimal amount, string approvalCode);
    IPaymentCustomer CreateCustomer(string email, string description);
    bool DeleteCustomer(string customerID);
    bool DeletePaymentProfile(string customerID, string paymentProfileID);
    bool DeleteShippingAddress(string customerID, string shippingAddressID);

    /// <summary>
    /// Lookups by contact or profile take int ids, while the delete and update calls take string
    /// ids.
    /// </summary>
    IPaymentCustomer GetCustomer(int contactId);
    IList<IPaymentProfile> GetPaymentProfiles(int contactId);
    IPaymentProfile GetPaymentProfile(int profileId);
    IPaymentAddress GetShippingAddress(string customerID, string shippingAddressID);

    IPaymentResponse Refund(string customerID, string paymentProfileId, string transactionId, string approvalCode, decimal amount);

    bool UpdateCustomer(IPaymentCustomer customer);
    bool UpdateShippingAddress(string customerID, IPaymentAddress address);
    IPaymentResponse Void(string customerID, string paymentProfileId, string transactionId, string approvalCode);
    /// <summary>
    /// ValidateCreditCard takes a card by its int id. ValidateNewCreditCard instead takes the raw
    /// card fields, including the CVV2 code.
    /// </summary>
    VerifyCreditCardResponse ValidateCreditCard(int creditCardId);
    VerifyCreditCardResponse ValidateNewCreditCard(string cardType, int contactId, string cardNumber, string expireMonth, string expireYear, string CVV2);
  }
}
