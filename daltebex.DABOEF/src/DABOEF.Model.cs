/*
 * Defines Entity Framework entity classes for the wbDBModel conceptual model. Each class derives
 * from EntityObject and keeps its column values in private fields. Every property setter follows
 * the same sequence: call a Changing partial hook, report the change to the base class so the
 * ObjectContext change tracker and property-changed listeners see it, validate through
 * StructuralObject.SetValidValue, report the change as finished, then call a Changed partial hook.
 * Static Create methods return a new instance, attached to no context, with only the non-nullable
 * properties set. Navigation properties hold no state of their own; they look up relationships by
 * name in the RelationshipManager, which keeps both ends of each link in step.
 */
using System;

namespace daltebex.DABOEF
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="AWAMFMRuleOperand")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class AWAMFMRuleOperand : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new AWAMFMRuleOperand object.
        /// </summary>
        /// <param name="aWAMFMRuleOperandID">Initial value of the AWAMFMRuleOperandID property.</param>
        /// <param name="posX">Initial value of the PosX property.</param>
        /// <param name="posY">Initial value of the PosY property.</param>
        public static AWAMFMRuleOperand CreateAWAMFMRuleOperand(long aWAMFMRuleOperandID, float posX, float posY)
        {
            // Builds an entity that is not attached to any ObjectContext, so nothing tracks it
            // until a caller adds or attaches it. Only the key and the two non-nullable floats are
            // set. Operand, Value and Field stay null, and the rule reference and both
            // operand-to-operand relationships start empty.
            AWAMFMRuleOperand awAMFMRuleOperand = new AWAMFMRuleOperand();
            // A new object's key field already holds 0, and the key setter skips equal values.
            // CreateAWAMFMRuleOperand(0, 1.5f, 2f) therefore raises no change events for the key,
            // while the PosX and PosY assignments below both report changes, because those setters
            // have no equality check.
            awAMFMRuleOperand.AWAMFMRuleOperandID = aWAMFMRuleOperandID;
            awAMFMRuleOperand.PosX = posX;
            awAMFMRuleOperand.PosY = posY;
            // The caller owns the returned object. To persist it, the caller must add it to a
            // context; until then the relationship properties work only on in-memory objects.
            return awAMFMRuleOperand;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long AWAMFMRuleOperandID
        {
            // Returns the backing field directly. An instance created with new keeps 0 here until
            // a key is assigned.
            get
            {
                return _AWAMFMRuleOperandID;
            }
            // The only key setter in this class. The order of steps inside it matches the non-key
            // setters, but the whole body is guarded by a comparison.
            set
            {
                // Unlike the other setters in this class, the key setter compares before doing
                // anything. Assigning the current key therefore runs no hooks and raises no
                // notifications. A real change goes through ReportPropertyChanging, and Entity
                // Framework does not let the key of a tracked entity change. Set the key before
                // the entity is attached.
                if (_AWAMFMRuleOperandID != value)
                {
                    // The Changing hook runs before any notification. At that point it receives
                    // the new value while the field still holds the old one, so an implementation
                    // can compare the two, or throw to stop the assignment before anything is
                    // reported.
                    OnAWAMFMRuleOperandIDChanging(value);
                    // Notifies the base class before the field is written, so the tracker can
                    // record the original value while it is still in place.
                    ReportPropertyChanging("AWAMFMRuleOperandID");
                    // For a non-nullable long, SetValidValue has no null to reject and hands the
                    // value back, which is then stored.
                    _AWAMFMRuleOperandID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "AWAMFMRuleOperandID");
                    // Reports the change only after the field is written, so listeners that read
                    // AWAMFMRuleOperandID during the notification see the new key.
                    ReportPropertyChanged("AWAMFMRuleOperandID");
                    // The Changed hook runs last, after both notifications, so an implementation
                    // sees the stored value and a consistent tracker state.
                    OnAWAMFMRuleOperandIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the key. Within this class it is written only by the
        /// AWAMFMRuleOperandID setter.
        /// </summary>
        private long _AWAMFMRuleOperandID;
        /// <summary>
        /// These are partial methods without bodies. When no part of the partial class implements
        /// them, calls to them become no-ops, so the hooks cost nothing unless someone supplies an
        /// implementation.
        /// </summary>
        partial void OnAWAMFMRuleOperandIDChanging(long value);
        partial void OnAWAMFMRuleOperandIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Operand
        {
            get
            {
                // Returns the stored string unchanged. It may be null, because the column is
                // nullable.
                return _Operand;
            }
            set
            {
                // Non-key setters have no equality check. Assigning the same Operand string again
                // still runs both hooks, raises both notifications and, on a tracked entity, marks
                // the property modified.
                OnOperandChanging(value);
                ReportPropertyChanging("Operand");
                // The true argument allows null, matching IsNullable=true in the attribute. Null
                // and the empty string are both stored as given.
                _Operand = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Operand");
                ReportPropertyChanged("Operand");
                OnOperandChanged();
            }
        }
        /// <summary>
        /// Backing field for Operand. It starts as null, because the factory method does not set
        /// it.
        /// </summary>
        private string _Operand;
        partial void OnOperandChanging(string value);
        partial void OnOperandChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Value
        {
            get
            {
                // Returns the stored Value string, which may be null.
                return _Value;
            }
            set
            {
                // Same pattern as Operand. A repeated assignment of an equal string is still
                // reported as a change.
                OnValueChanging(value);
                ReportPropertyChanging("Value");
                // Null is accepted here. No length or format is checked in this setter.
                _Value = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Value");
                ReportPropertyChanged("Value");
                OnValueChanged();
            }
        }
        /// <summary>
        /// Backing field for Value. It is null until first assigned.
        /// </summary>
        private string _Value;
        partial void OnValueChanging(string value);
        partial void OnValueChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Field
        {
            get
            {
                // Returns the stored Field string, which may be null.
                return _Field;
            }
            set
            {
                // Field behaves like Operand and Value: nullable, with no equality check, so every
                // assignment produces notifications.
                OnFieldChanging(value);
                ReportPropertyChanging("Field");
                // The isNullable argument true lets null through without an exception.
                _Field = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Field");
                ReportPropertyChanged("Field");
                OnFieldChanged();
            }
        }
        /// <summary>
        /// Backing field for Field. It is null on a freshly created instance.
        /// </summary>
        private string _Field;
        partial void OnFieldChanging(string value);
        partial void OnFieldChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public float PosX
        {
            get
            {
                // Returns the stored float. It is 0 only if neither the factory nor a caller has
                // set it.
                return _PosX;
            }
            set
            {
                // PosX is a non-nullable float. This setter applies no range check, so negative
                // values, NaN and infinity are all stored as given.
                OnPosXChanging(value);
                ReportPropertyChanging("PosX");
                // Uses the two-argument overload because a float cannot be null.
                _PosX = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PosX");
                ReportPropertyChanged("PosX");
                OnPosXChanged();
            }
        }
        /// <summary>
        /// Backing field for PosX, written by the factory method and the setter.
        /// </summary>
        private float _PosX;
        partial void OnPosXChanging(float value);
        partial void OnPosXChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public float PosY
        {
            get
            {
                // Returns the stored float for PosY.
                return _PosY;
            }
            set
            {
                // PosY mirrors PosX: always reported on assignment, with no range check in this
                // setter.
                OnPosYChanging(value);
                ReportPropertyChanging("PosY");
                _PosY = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PosY");
                ReportPropertyChanged("PosY");
                OnPosYChanged();
            }
        }
        /// <summary>
        /// Backing field for PosY.
        /// </summary>
        private float _PosY;
        partial void OnPosYChanging(float value);
        partial void OnPosYChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_AWAMFMRuleOperand_AWAMFMRule", "AWAMFMRule")]
        public global::daltebex.DABOEF.AWAMFMRule AWAMFMRule
        {
            // Looks up the relationship by its qualified name
            // "wbDBModel.FK_AWAMFMRuleOperand_AWAMFMRule" and its target role "AWAMFMRule". It
            // returns the reference's Value, which is null when no rule is related or when the
            // related rule has not been loaded into the context.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::daltebex.DABOEF.AWAMFMRule>("wbDBModel.FK_AWAMFMRuleOperand_AWAMFMRule", "AWAMFMRule").Value;
            }
            // Setting Value relates this operand to the given rule, and the RelationshipManager
            // also updates the rule's side of the link. Assigning null removes the current link.
            // The relationship and role strings must match the model exactly, or the lookup fails
            // at run time.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::daltebex.DABOEF.AWAMFMRule>("wbDBModel.FK_AWAMFMRuleOperand_AWAMFMRule", "AWAMFMRule").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::daltebex.DABOEF.AWAMFMRule> AWAMFMRuleReference
        {
            get
            {
                // Returns the EntityReference object itself rather than its Value. This gives
                // callers Load, IsLoaded and EntityKey, for example to fetch the rule on demand or
                // to inspect the related key without loading the rule.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::daltebex.DABOEF.AWAMFMRule>("wbDBModel.FK_AWAMFMRuleOperand_AWAMFMRule", "AWAMFMRule");
            }
            // The setter does not change which rule is related. It only passes an existing
            // reference object to the RelationshipManager.
            set
            {
                // Null assignments are ignored, so AWAMFMRuleReference = null leaves the current
                // reference in place. A non-null value goes to InitializeRelatedReference under
                // the same relationship and role names the getter uses.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::daltebex.DABOEF.AWAMFMRule>("wbDBModel.FK_AWAMFMRuleOperand_AWAMFMRule", "AWAMFMRule", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_AWAMFMRuleOperandId_AWAMFMRuleOperandArg1", "AWAMFMRuleOperand1")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::daltebex.DABOEF.AWAMFMRuleOperand> AWAMFMRuleOperand1
        {
            // First of two operand-to-operand relationships. This collection and the
            // AWAMFMRuleOperand2 reference are the two ends of
            // "FK_AWAMFMRuleOperandId_AWAMFMRuleOperandArg1", with roles "AWAMFMRuleOperand1" and
            // "AWAMFMRuleOperand". Setting B.AWAMFMRuleOperand2 = A makes A.AWAMFMRuleOperand1
            // contain B.
            get
            {
                // The collection holds only related operands that are already in memory. It is
                // empty until they are loaded or added, so an empty result does not prove that no
                // rows exist.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::daltebex.DABOEF.AWAMFMRuleOperand>("wbDBModel.FK_AWAMFMRuleOperandId_AWAMFMRuleOperandArg1", "AWAMFMRuleOperand1");
            }
            set
            {
                // As with the reference setters, null is ignored. A non-null collection is handed
                // to InitializeRelatedCollection under the Arg1 relationship and the
                // "AWAMFMRuleOperand1" role.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::daltebex.DABOEF.AWAMFMRuleOperand>("wbDBModel.FK_AWAMFMRuleOperandId_AWAMFMRuleOperandArg1", "AWAMFMRuleOperand1", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_AWAMFMRuleOperandId_AWAMFMRuleOperandArg1", "AWAMFMRuleOperand")]
        public global::daltebex.DABOEF.AWAMFMRuleOperand AWAMFMRuleOperand2
        {
            // The single-valued end of the Arg1 relationship. It names the role
            // "AWAMFMRuleOperand", the opposite role from the collection above.
            get
            {
                // Returns the one operand on the other end of the Arg1 link, or null when there is
                // none or it is not loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::daltebex.DABOEF.AWAMFMRuleOperand>("wbDBModel.FK_AWAMFMRuleOperandId_AWAMFMRuleOperandArg1", "AWAMFMRuleOperand").Value;
            }
            // Assigning an operand moves this entity into that operand's AWAMFMRuleOperand1
            // collection and removes it from any previous one. Assigning null unlinks it.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::daltebex.DABOEF.AWAMFMRuleOperand>("wbDBModel.FK_AWAMFMRuleOperandId_AWAMFMRuleOperandArg1", "AWAMFMRuleOperand").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::daltebex.DABOEF.AWAMFMRuleOperand> AWAMFMRuleOperand2Reference
        {
            get
            {
                // Exposes the EntityReference for the Arg1 end, so callers can Load the linked
                // operand or check IsLoaded before reading AWAMFMRuleOperand2.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::daltebex.DABOEF.AWAMFMRuleOperand>("wbDBModel.FK_AWAMFMRuleOperandId_AWAMFMRuleOperandArg1", "AWAMFMRuleOperand");
            }
            set
            {
                // Skips null. Otherwise it initializes the Arg1 reference with the given object.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::daltebex.DABOEF.AWAMFMRuleOperand>("wbDBModel.FK_AWAMFMRuleOperandId_AWAMFMRuleOperandArg1", "AWAMFMRuleOperand", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_AWAMFMRuleOperandId_AWAMFMRuleOperandArg2", "AWAMFMRuleOperand1")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::daltebex.DABOEF.AWAMFMRuleOperand> AWAMFMRuleOperand11
        {
            // Second operand-to-operand relationship,
            // "FK_AWAMFMRuleOperandId_AWAMFMRuleOperandArg2". Its role names are the same as in
            // Arg1, so only the relationship name tells the two apart. AWAMFMRuleOperand11 pairs
            // with AWAMFMRuleOperand3. If B.AWAMFMRuleOperand2 = A and C.AWAMFMRuleOperand3 = A,
            // then A.AWAMFMRuleOperand1 holds B and A.AWAMFMRuleOperand11 holds C.
            get
            {
                // Like the Arg1 collection, it reflects only in-memory entities, under the Arg2
                // relationship name.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::daltebex.DABOEF.AWAMFMRuleOperand>("wbDBModel.FK_AWAMFMRuleOperandId_AWAMFMRuleOperandArg2", "AWAMFMRuleOperand1");
            }
            set
            {
                // Null is ignored. Non-null collections are initialized under the Arg2
                // relationship.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::daltebex.DABOEF.AWAMFMRuleOperand>("wbDBModel.FK_AWAMFMRuleOperandId_AWAMFMRuleOperandArg2", "AWAMFMRuleOperand1", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_AWAMFMRuleOperandId_AWAMFMRuleOperandArg2", "AWAMFMRuleOperand")]
        public global::daltebex.DABOEF.AWAMFMRuleOperand AWAMFMRuleOperand3
        {
            // Single-valued end of the Arg2 relationship. It is independent of AWAMFMRuleOperand2,
            // so one operand may point to two different operands, or to the same operand twice,
            // through the two relationships.
            get
            {
                // Returns the operand linked through Arg2, or null.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::daltebex.DABOEF.AWAMFMRuleOperand>("wbDBModel.FK_AWAMFMRuleOperandId_AWAMFMRuleOperandArg2", "AWAMFMRuleOperand").Value;
            }
            // Assigning here changes only the Arg2 link. The Arg1 link in AWAMFMRuleOperand2 is
            // unaffected.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::daltebex.DABOEF.AWAMFMRuleOperand>("wbDBModel.FK_AWAMFMRuleOperandId_AWAMFMRuleOperandArg2", "AWAMFMRuleOperand").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<global::daltebex.DABOEF.AWAMFMRuleOperand> AWAMFMRuleOperand3Reference
        {
            get
            {
                // Returns the Arg2 EntityReference for explicit loading or key inspection.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::daltebex.DABOEF.AWAMFMRuleOperand>("wbDBModel.FK_AWAMFMRuleOperandId_AWAMFMRuleOperandArg2", "AWAMFMRuleOperand");
            }
            set
            {
                // Skips null. A non-null value initializes the Arg2 reference end.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::daltebex.DABOEF.AWAMFMRuleOperand>("wbDBModel.FK_AWAMFMRuleOperandId_AWAMFMRuleOperandArg2", "AWAMFMRuleOperand", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="Country")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Country : global::System.Data.Objects.DataClasses.EntityObject
    {    
        #region Factory Method
    
        /// <summary>
        /// Create a new Country object.
        /// </summary>
        /// <param name="countryID">Initial value of the CountryID property.</param>
        /// <param name="siteID">Initial value of the SiteID property.</param>
        public static Country CreateCountry(int countryID, int siteID)
        {
            // Sets only CountryID and SiteID, the two non-nullable columns. All strings, both
            // timestamps and NumericCode start null, and the Phone collection starts empty.
            Country country = new Country();
            // CreateCountry(0, 7) leaves CountryID at its default without events, because the key
            // setter sees no change. SiteID goes from 0 to 7 with both notifications.
            country.CountryID = countryID;
            country.SiteID = siteID;
            return country;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CountryID
        {
            get
            {
                // Returns the key field, which defaults to 0.
                return _CountryID;
            }
            set
            {
                // Equal keys are skipped entirely. A different key is reported before it is
                // stored, and Entity Framework refuses the change on a tracked entity, so assign
                // CountryID before attaching.
                if (_CountryID != value)
                {
                    OnCountryIDChanging(value);
                    ReportPropertyChanging("CountryID");
                    // An int key cannot be null, so SetValidValue simply returns the value.
                    _CountryID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "CountryID");
                    ReportPropertyChanged("CountryID");
                    OnCountryIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the Country key. Within this class it is written only by the key
        /// setter.
        /// </summary>
        private int _CountryID;
        partial void OnCountryIDChanging(int value);
        partial void OnCountryIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NameCountry
        {
            get
            {
                return _NameCountry;
            }
            set
            {
                // Nullable string with no equality check. Every assignment, even of the same name,
                // is reported as a change.
                OnNameCountryChanging(value);
                ReportPropertyChanging("NameCountry");
                // Accepts null. No trimming or case change happens here, so the string is stored
                // exactly as given.
                _NameCountry = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "NameCountry");
                ReportPropertyChanged("NameCountry");
                OnNameCountryChanged();
            }
        }
        private string _NameCountry;
        partial void OnNameCountryChanging(string value);
        partial void OnNameCountryChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CodeCountry
        {
            get
            {
                return _CodeCountry;
            }
            set
            {
                // CodeCountry is stored as given. Nothing in this class ties it to NameCountry or
                // checks its format.
                OnCodeCountryChanging(value);
                ReportPropertyChanging("CodeCountry");
                _CodeCountry = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CodeCountry");
                ReportPropertyChanged("CodeCountry");
                OnCodeCountryChanged();
            }
        }
        private string _CodeCountry;
        partial void OnCodeCountryChanging(string value);
        partial void OnCodeCountryChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomsCountryCode
        {
            get
            {
                return _CustomsCountryCode;
            }
            set
            {
                // CustomsCountryCode is a separate nullable string. Setting CodeCountry does not
                // change it, and it does not change CodeCountry.
                OnCustomsCountryCodeChanging(value);
                ReportPropertyChanging("CustomsCountryCode");
                _CustomsCountryCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CustomsCountryCode");
                ReportPropertyChanged("CustomsCountryCode");
                OnCustomsCountryCodeChanged();
            }
        }
        private string _CustomsCountryCode;
        partial void OnCustomsCountryCodeChanging(string value);
        partial void OnCustomsCountryCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DateTimeAdded
        {
            get
            {
                return _DateTimeAdded;
            }
            set
            {
                // DateTimeAdded is a nullable DateTime, and null is a valid value. Nothing in this
                // class fills it automatically, so it stays null unless a caller sets it.
                OnDateTimeAddedChanging(value);
                ReportPropertyChanging("DateTimeAdded");
                // The Nullable<DateTime> overload passes null through, and no time-zone conversion
                // happens in this setter.
                _DateTimeAdded = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DateTimeAdded");
                ReportPropertyChanged("DateTimeAdded");
                OnDateTimeAddedChanged();
            }
        }
        private Nullable<global::System.DateTime> _DateTimeAdded;
        partial void OnDateTimeAddedChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDateTimeAddedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DateTimeUpdated
        {
            get
            {
                return _DateTimeUpdated;
            }
            set
            {
                // DateTimeUpdated is not touched by the other setters. Changing NameCountry, for
                // example, leaves this timestamp unchanged unless the caller also sets it.
                OnDateTimeUpdatedChanging(value);
                ReportPropertyChanging("DateTimeUpdated");
                _DateTimeUpdated = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DateTimeUpdated");
                ReportPropertyChanged("DateTimeUpdated");
                OnDateTimeUpdatedChanged();
            }
        }
        private Nullable<global::System.DateTime> _DateTimeUpdated;
        partial void OnDateTimeUpdatedChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDateTimeUpdatedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SiteID
        {
            get
            {
                return _SiteID;
            }
            set
            {
                // SiteID is a non-nullable int but not part of the key. It has no equality check,
                // so assigning the current site again still raises notifications and marks it
                // modified.
                OnSiteIDChanging(value);
                ReportPropertyChanging("SiteID");
                _SiteID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "SiteID");
                ReportPropertyChanged("SiteID");
                OnSiteIDChanged();
            }
        }
        /// <summary>
        /// Backing field for SiteID. The factory method always writes it.
        /// </summary>
        private int _SiteID;
        partial void OnSiteIDChanging(int value);
        partial void OnSiteIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> NumericCode
        {
            get
            {
                return _NumericCode;
            }
            set
            {
                // NumericCode is a nullable int, so null and 0 are distinct: null means no number
                // is stored, while 0 is a stored value.
                OnNumericCodeChanging(value);
                ReportPropertyChanging("NumericCode");
                _NumericCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "NumericCode");
                ReportPropertyChanged("NumericCode");
                OnNumericCodeChanged();
            }
        }
        private Nullable<int> _NumericCode;
        partial void OnNumericCodeChanging(global::System.Nullable<int> value);
        partial void OnNumericCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FullName
        {
            get
            {
                return _FullName;
            }
            set
            {
                OnFullNameChanging(value);
                ReportPropertyChanging("FullName");
                // FullName is independent of NameCountry and ShortName. Each is assigned and
                // reported separately.
                _FullName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "FullName");
                ReportPropertyChanged("FullName");
                OnFullNameChanged();
            }
        }
        private string _FullName;
        partial void OnFullNameChanging(string value);
        partial void OnFullNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ShortName
        {
            get
            {
                return _ShortName;
            }
            set
            {
                OnShortNameChanging(value);
                ReportPropertyChanging("ShortName");
                // Setting ShortName does not update ShortNameLowerCase. Callers that rely on the
                // lower-case copy must set both.
                _ShortName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ShortName");
                ReportPropertyChanged("ShortName");
                OnShortNameChanged();
            }
        }
        private string _ShortName;
        partial void OnShortNameChanging(string value);
        partial void OnShortNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ShortNameLowerCase
        {
            get
            {
                return _ShortNameLowerCase;
            }
            set
            {
                OnShortNameLowerCaseChanging(value);
                ReportPropertyChanging("ShortNameLowerCase");
                // ShortNameLowerCase is stored as given. This setter does not lower-case its
                // input, so "Abc" is kept as "Abc".
                _ShortNameLowerCase = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ShortNameLowerCase");
                ReportPropertyChanged("ShortNameLowerCase");
                OnShortNameLowerCaseChanged();
            }
        }
        private string _ShortNameLowerCase;
        partial void OnShortNameLowerCaseChanging(string value);
        partial void OnShortNameLowerCaseChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Referred
        {
            get
            {
                return _Referred;
            }
            set
            {
                OnReferredChanging(value);
                ReportPropertyChanging("Referred");
                // Referred is a nullable string with the usual notify-then-store-then-notify
                // sequence.
                _Referred = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Referred");
                ReportPropertyChanged("Referred");
                OnReferredChanged();
            }
        }
        private string _Referred;
        partial void OnReferredChanging(string value);
        partial void OnReferredChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Status
        {
            get
            {
                return _Status;
            }
            set
            {
                OnStatusChanging(value);
                ReportPropertyChanging("Status");
                // Status is a plain nullable string. This setter checks no allowed set of values,
                // so any text or null is stored.
                _Status = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Status");
                ReportPropertyChanged("Status");
                OnStatusChanged();
            }
        }
        private string _Status;
        partial void OnStatusChanging(string value);
        partial void OnStatusChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_Phone_Country", "Phone")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::daltebex.DABOEF.Phone> Phone
        {
            get
            {
                // Collection end of "wbDBModel.FK_Phone_Country" for the "Phone" role. Adding a
                // Phone here relates it to this country in the RelationshipManager. Only phones
                // already in memory appear.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::daltebex.DABOEF.Phone>("wbDBModel.FK_Phone_Country", "Phone");
            }
            set
            {
                // Null assignments are ignored. A non-null collection is initialized under the
                // same relationship and role names.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::daltebex.DABOEF.Phone>("wbDBModel.FK_Phone_Country", "Phone", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="DBVH")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class DBVH : global::System.Data.Objects.DataClasses.EntityObject
    {    
        #region Factory Method
    
        /// <summary>
        /// Create a new DBVH object.
        /// </summary>
        /// <param name="dBVHID">Initial value of the DBVHID property.</param>
        /// <param name="major">Initial value of the Major property.</param>
        /// <param name="minor">Initial value of the Minor property.</param>
        /// <param name="buildMajor">Initial value of the BuildMajor property.</param>
        /// <param name="buildMinor">Initial value of the BuildMinor property.</param>
        /// <param name="siteID">Initial value of the SiteID property.</param>
        public static DBVH CreateDBVH(int dBVHID, int major, int minor, int buildMajor, int buildMinor, int siteID)
        {
            // Sets all six non-nullable ints. DateVersion, both timestamps and Concurrency start
            // null. CreateDBVH(1, 2, 3, 4, 5, 9) yields DBVHID 1, Major 2, Minor 3, BuildMajor 4,
            // BuildMinor 5 and SiteID 9.
            DBVH dBVH = new DBVH();
            // Because the key field starts at 0, a dBVHID of 0 raises no events. Any other value
            // goes through the full key-change sequence.
            dBVH.DBVHID = dBVHID;
            dBVH.Major = major;
            dBVH.Minor = minor;
            dBVH.BuildMajor = buildMajor;
            dBVH.BuildMinor = buildMinor;
            dBVH.SiteID = siteID;
            return dBVH;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DBVHID
        {
            get
            {
                return _DBVHID;
            }
            set
            {
                // The key setter compares before changing anything. Assigning the same DBVHID is a
                // no-op, and changing it on a tracked entity is refused by Entity Framework.
                if (_DBVHID != value)
                {
                    OnDBVHIDChanging(value);
                    ReportPropertyChanging("DBVHID");
                    _DBVHID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DBVHID");
                    ReportPropertyChanged("DBVHID");
                    OnDBVHIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the DBVH key.
        /// </summary>
        private int _DBVHID;
        partial void OnDBVHIDChanging(int value);
        partial void OnDBVHIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Major
        {
            get
            {
                return _Major;
            }
            set
            {
                // Major, Minor, BuildMajor and BuildMinor are four independent ints. No ordering
                // or range check ties them together here, so 2, 3, 4, 5 and 5, 4, 3, 2 are both
                // stored as given.
                OnMajorChanging(value);
                ReportPropertyChanging("Major");
                _Major = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "Major");
                ReportPropertyChanged("Major");
                OnMajorChanged();
            }
        }
        private int _Major;
        partial void OnMajorChanging(int value);
        partial void OnMajorChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Minor
        {
            get
            {
                return _Minor;
            }
            set
            {
                // Minor follows the same unconditional pattern: every assignment is reported, even
                // when the value is unchanged.
                OnMinorChanging(value);
                ReportPropertyChanging("Minor");
                _Minor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "Minor");
                ReportPropertyChanged("Minor");
                OnMinorChanged();
            }
        }
        private int _Minor;
        partial void OnMinorChanging(int value);
        partial void OnMinorChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int BuildMajor
        {
            get
            {
                return _BuildMajor;
            }
            set
            {
                // BuildMajor is a non-nullable int with no range check. Negative numbers are
                // accepted.
                OnBuildMajorChanging(value);
                ReportPropertyChanging("BuildMajor");
                _BuildMajor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "BuildMajor");
                ReportPropertyChanged("BuildMajor");
                OnBuildMajorChanged();
            }
        }
        private int _BuildMajor;
        partial void OnBuildMajorChanging(int value);
        partial void OnBuildMajorChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int BuildMinor
        {
            get
            {
                return _BuildMinor;
            }
            set
            {
                // BuildMinor, like the other three, is never combined with them into a single
                // value in this class.
                OnBuildMinorChanging(value);
                ReportPropertyChanging("BuildMinor");
                _BuildMinor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "BuildMinor");
                ReportPropertyChanged("BuildMinor");
                OnBuildMinorChanged();
            }
        }
        private int _BuildMinor;
        partial void OnBuildMinorChanging(int value);
        partial void OnBuildMinorChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DateVersion
        {
            get
            {
                return _DateVersion;
            }
            set
            {
                // DateVersion is a nullable DateTime that is separate from DateTimeAdded and
                // DateTimeUpdated. Setting one never changes the others.
                OnDateVersionChanging(value);
                ReportPropertyChanging("DateVersion");
                _DateVersion = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DateVersion");
                ReportPropertyChanged("DateVersion");
                OnDateVersionChanged();
            }
        }
        private Nullable<global::System.DateTime> _DateVersion;
        partial void OnDateVersionChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDateVersionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DateTimeAdded
        {
            get
            {
                return _DateTimeAdded;
            }
            set
            {
                // DateTimeAdded is stored only when assigned. Nothing in this class sets it on
                // creation.
                OnDateTimeAddedChanging(value);
                ReportPropertyChanging("DateTimeAdded");
                _DateTimeAdded = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DateTimeAdded");
                ReportPropertyChanged("DateTimeAdded");
                OnDateTimeAddedChanged();
            }
        }
        private Nullable<global::System.DateTime> _DateTimeAdded;
        partial void OnDateTimeAddedChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDateTimeAddedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DateTimeUpdated
        {
            get
            {
                return _DateTimeUpdated;
            }
            set
            {
                // DateTimeUpdated is not refreshed by changes to the other properties.
                OnDateTimeUpdatedChanging(value);
                ReportPropertyChanging("DateTimeUpdated");
                _DateTimeUpdated = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DateTimeUpdated");
                ReportPropertyChanged("DateTimeUpdated");
                OnDateTimeUpdatedChanged();
            }
        }
        private Nullable<global::System.DateTime> _DateTimeUpdated;
        partial void OnDateTimeUpdatedChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDateTimeUpdatedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SiteID
        {
            get
            {
                return _SiteID;
            }
            set
            {
                // SiteID on DBVH is a non-nullable int set by the factory method. It has no
                // equality check.
                OnSiteIDChanging(value);
                ReportPropertyChanging("SiteID");
                _SiteID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "SiteID");
                ReportPropertyChanged("SiteID");
                OnSiteIDChanged();
            }
        }
        private int _SiteID;
        partial void OnSiteIDChanging(int value);
        partial void OnSiteIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Concurrency
        {
            // Unlike every other getter in this class, Concurrency returns its field through
            // StructuralObject.GetValidValue rather than directly.
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_Concurrency);
            }
            set
            {
                // Concurrency is a byte array. The setter does not compare contents, so assigning
                // an array equal to the current one still reports a change.
                OnConcurrencyChanging(value);
                ReportPropertyChanging("Concurrency");
                // The true argument accepts null, matching IsNullable=true on the attribute. A new
                // DBVH keeps null here until it is assigned.
                _Concurrency = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Concurrency");
                ReportPropertyChanged("Concurrency");
                OnConcurrencyChanged();
            }
        }
        /// <summary>
        /// Backing field for Concurrency. It is read only through GetValidValue in the getter
        /// above.
        /// </summary>
        private byte[] _Concurrency;
        partial void OnConcurrencyChanging(byte[] value);
        partial void OnConcurrencyChanged();

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="DSCityZip")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class DSCityZip : global::System.Data.Objects.DataClasses.EntityObject
    {    
        #region Factory Method
    
        /// <summary>
        /// Create a new DSCityZip object.
        /// </summary>
        /// <param name="dSZipID">Initial value of the DSZipID property.</param>
        public static DSCityZip CreateDSCityZip(long dSZipID)
        {
            // Sets only the key. Every other DSCityZip property is a nullable string or byte array
            // and starts null. The class has no navigation properties, so it relates to no other
            // entity in this model.
            DSCityZip dSCityZip = new DSCityZip();
            // CreateDSCityZip(0) raises no key events, because the field already holds 0. Any
            // non-zero id is reported as a key change.
            dSCityZip.DSZipID = dSZipID;
            return dSCityZip;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long DSZipID
        {
            get
            {
                // Returns the long key, 0 until assigned.
                return _DSZipID;
            }
            set
            {
                // The only setter here that compares before acting. Equal keys are ignored, and
                // changing the key of a tracked entity is refused by Entity Framework.
                if (_DSZipID != value)
                {
                    OnDSZipIDChanging(value);
                    ReportPropertyChanging("DSZipID");
                    _DSZipID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DSZipID");
                    ReportPropertyChanged("DSZipID");
                    OnDSZipIDChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the DSZipID key.
        /// </summary>
        private long _DSZipID;
        partial void OnDSZipIDChanging(long value);
        partial void OnDSZipIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ZipKey
        {
            get
            {
                return _ZipKey;
            }
            set
            {
                // ZipKey is a plain nullable string, not part of the entity key, which is DSZipID
                // alone. Nothing here enforces that ZipKey values are unique.
                OnZipKeyChanging(value);
                ReportPropertyChanging("ZipKey");
                // Stores null or any text without trimming or format checks.
                _ZipKey = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ZipKey");
                ReportPropertyChanged("ZipKey");
                OnZipKeyChanged();
            }
        }
        private string _ZipKey;
        partial void OnZipKeyChanging(string value);
        partial void OnZipKeyChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NameCity
        {
            get
            {
                return _NameCity;
            }
            set
            {
                // NameCity is independent of ZipKey. Changing one does not touch the other.
                OnNameCityChanging(value);
                ReportPropertyChanging("NameCity");
                _NameCity = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "NameCity");
                ReportPropertyChanged("NameCity");
                OnNameCityChanged();
            }
        }
        private string _NameCity;
        partial void OnNameCityChanging(string value);
        partial void OnNameCityChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StateID
        {
            get
            {
                return _StateID;
            }
            set
            {
                // StateID is a nullable string, not a relationship. DSCityZip has no navigation
                // properties, so no state entity is linked through it here.
                OnStateIDChanging(value);
                ReportPropertyChanging("StateID");
                _StateID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "StateID");
                ReportPropertyChanged("StateID");
                OnStateIDChanged();
            }
        }
        private string _StateID;
        partial void OnStateIDChanging(string value);
        partial void OnStateIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CountyNo
        {
            get
            {
                return _CountyNo;
            }
            set
            {
                // CountyNo is kept as a string, so any leading zeros are stored exactly as
                // assigned.
                OnCountyNoChanging(value);
                ReportPropertyChanging("CountyNo");
                _CountyNo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CountyNo");
                ReportPropertyChanged("CountyNo");
                OnCountyNoChanged();
            }
        }
        private string _CountyNo;
        partial void OnCountyNoChanging(string value);
        partial void OnCountyNoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OriginZipLocaleCode
        {
            get
            {
                return _OriginZipLocaleCode;
            }
            set
            {
                // OriginZipLocaleCode is a nullable string with no validation in this setter.
                OnOriginZipLocaleCodeChanging(value);
                ReportPropertyChanging("OriginZipLocaleCode");
                _OriginZipLocaleCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "OriginZipLocaleCode");
                ReportPropertyChanged("OriginZipLocaleCode");
                OnOriginZipLocaleCodeChanged();
            }
        }
        private string _OriginZipLocaleCode;
        partial void OnOriginZipLocaleCodeChanging(string value);
        partial void OnOriginZipLocaleCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DSVersion
        {
            get
            {
                return _DSVersion;
            }
            set
            {
                // DSVersion is held as text. No comparison or parsing of it happens in this class.
                OnDSVersionChanging(value);
                ReportPropertyChanging("DSVersion");
                _DSVersion = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "DSVersion");
                ReportPropertyChanged("DSVersion");
                OnDSVersionChanged();
            }
        }
        private string _DSVersion;
        partial void OnDSVersionChanging(string value);
        partial void OnDSVersionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Concurrency
        {
            get
            {
                // Like DBVH.Concurrency, this getter passes the field through
                // StructuralObject.GetValidValue instead of returning it directly.
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_Concurrency);
            }
            set
            {
                // Reports a change on every assignment, including null or an array with the same
                // bytes as before.
                OnConcurrencyChanging(value);
                ReportPropertyChanging("Concurrency");
                // Null is allowed because of the true argument, so an entity created by
                // CreateDSCityZip keeps null here until set.
                _Concurrency = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "Concurrency");
                ReportPropertyChanged("Concurrency");
                OnConcurrencyChanged();
            }
        }
        private byte[] _Concurrency;
        partial void OnConcurrencyChanging(byte[] value);
        partial void OnConcurrencyChanged();

        #endregion

    }

    #endregion

    
}
