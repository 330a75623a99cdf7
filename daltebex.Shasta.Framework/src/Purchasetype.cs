/*
 * Purchase kinds numbered from 1, so a default zero value matches no member; Description gives
 * each label.
 */
namespace daltebex.Shasta.Framework
{
    using System;
    using System.ComponentModel;


    public enum PurchaseType
    {
       [Description("Single")]
       Single = 1,
       [Description("Subscription")]
       Subscription = 2,
       [Description("Transactional")]
       Transactional = 3
    }
}
