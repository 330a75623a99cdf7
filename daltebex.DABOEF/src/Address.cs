/*
 * Entity Framework entity for an address row with an int key and an optional NamesID. Each setter
 * brackets the field write with ReportPropertyChanging and ReportPropertyChanged, which is how the
 * change tracker learns of edits.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace daltebex.DABOEF
{
    /// <summary>
    /// Address row of wbDB (navigation target of Names, XTable and FASTTrailerInfo).
    /// </summary>
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="Address")]
    [DataContractAttribute(IsReference=true)]
    public partial class Address : EntityObject
    {
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int AddressID
        {
            get { return _AddressID; }
            set
            {
                // Only a different key value raises notifications; reassigning the same key leaves
                // the entity unmodified.
                if ((_AddressID != value))
                {
                    this.ReportPropertyChanging("AddressID");
                    _AddressID = StructuralObject.SetValidValue(value, "AddressID");
                    this.ReportPropertyChanged("AddressID");
                }
            }
        }
        private int _AddressID;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> NamesID
        {
            get { return _NamesID; }
            set
            {
                // Unlike the key, NamesID reports a change on every assignment, even of the same
                // value or null.
                this.ReportPropertyChanging("NamesID");
                _NamesID = StructuralObject.SetValidValue(value, "NamesID");
                this.ReportPropertyChanged("NamesID");
            }
        }
        private Nullable<int> _NamesID;
    }
}
