/*
 * Declares the product catalog contracts: a catalog product, a stored service-to-product record,
 * and IProductProvider, which lists products, returns details, places orders and returns
 * subscription plans.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;

namespace daltebex.Shasta.Framework
{
  /// <summary>
  /// Unlike IProductEntry, this does not derive from IStorageEntity, so it has no partition or row
  /// key and is identified by an int ID.
  /// </summary>
  public interface IProductEntity
  {
    int ID { get; set; }
    string Name { get; set; }
    decimal Price { get; set; }
    string Sku { get; set; }
    string ShortDescription { get; set; }
    string LongDescription { get; set; }
    bool Taxable { get; set; }
    double Weight { get; set; }
    bool Shippable { get; set; }
    string ShippingTime { get; set; }
    bool IsDigitalOnly { get; set; }
    ProductStatus Status { get; set; }
    string ImageURL { get; set; }
    bool IsSubscription { get; set; }
    bool IsTransactional { get; set; }
    string TopHTML { get; set; }

  }

  public interface IProductEntry : IStorageEntity
  {
    long ServiceID { get; set; }
    int ProductID { get; set; }
    string NameService { get; set; }
    bool IsActive { get; set; }
    DateTime DateTimeAdded { get; set; }
    DateTime DateTimeUpdated { get; set; }
    int ServiceCategory { get; set; }
    bool SupportsNotification { get; set; }
    string Description { get; set; }
    string NameProduct { get; set; }
    string Sku { get; set; }
    decimal Price { get; set; }
    string ShortDescription { get; set; }

  }

  /// <summary>
  /// InheritedExport exports every implementing class under the IProductProvider contract for MEF
  /// composition.
  /// </summary>
  [InheritedExport]
  public interface IProductProvider : IProvider
  {
    IProductEntity EntityFactory();

    /// <summary>
    /// The query is passed as string pairs, so any numeric filter must be formatted as text.
    /// </summary>
    List<IProductEntity> GetProducts(Dictionary<string, string> queryData);
    IProductEntity GetProductDetail(string id);
    /// <summary>
    /// The new() constraint lets an implementation construct the requested T with new T() and fill
    /// it. GetProductDetail instead returns whichever IProductEntity the implementation builds.
    /// </summary>
    T GetProductShort<T>(string id) where T : IProductEntity, new();
    T GetProductLong<T>(string id) where T : IProductEntity, new();
    /// <summary>
    /// Takes the contact, saved card and pay plan ids plus product, subscription plan and promo
    /// code lists. The result comes back as string pairs rather than a typed object, so callers
    /// look values up by key.
    /// </summary>
    Dictionary<string, string> PlaceOrder(int contactId, int creditCardId, int payPlanId, List<int> productIds, List<int> subscriptionPlanIds, bool processSpecials, List<string> promoCodes);

    List<ISubscriptionPlan> GetSubscriptionPlans(string productId);
    ISubscriptionPlan GetSubscriptionPlan(string id);    
  }
}
