/*
 * Entity Framework entity for one rule row, carrying only its long key. The key setter wraps the
 * write in ReportPropertyChanging and ReportPropertyChanged so the object's change tracker records
 * the edit.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace daltebex.DABOEF
{
    /// <summary>
    /// AWAMFMRule row of wbDB (the rule an AWAMFMRuleOperand belongs to; table read by 007's RuleManager).
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="AWAMFMRule")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class AWAMFMRule : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long AWAMFMRuleID
        {
            get { return _AWAMFMRuleID; }
            set
            {
                // Assigning the key its current value skips both notifications, so the entity is
                // not marked modified.
                if (_AWAMFMRuleID != value)
                {
                    this.ReportPropertyChanging("AWAMFMRuleID");
                    _AWAMFMRuleID = StructuralObject.SetValidValue(value, "AWAMFMRuleID");
                    this.ReportPropertyChanged("AWAMFMRuleID");
                }
            }
        }
        private long _AWAMFMRuleID;
    }
}
