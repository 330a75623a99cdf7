/*
 * Defines SecRole, an Entity Framework entity with a long key, a required role name and site id,
 * optional timestamps, a byte-array value, and a navigation collection of SecUserRole entities.
 * CreateSecRole sets the three required values through their setters. The collection is resolved
 * through the relationship manager using the association FK_SecUserRole_SecRole.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace daltebex.DABOEF
{
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="SecRole")]
    public class SecRole : EntityObject 
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new SecRole object.
        /// </summary>
        /// <param name="secRoleID">Initial value of the SecRoleID property.</param>
        /// <param name="roleName">Initial value of the RoleName property.</param>
        /// <param name="siteID">Initial value of the SiteID property.</param>
        public static SecRole CreateSecRole(global::System.Int64 secRoleID, global::System.String roleName, global::System.Int32 siteID)
        {
            // Sets only the non-nullable values. The timestamps and Concurrency stay null until
            // they are assigned.
            SecRole secRole = new SecRole();
            secRole.SecRoleID = secRoleID;
            secRole.RoleName = roleName;
            secRole.SiteID = siteID;
            return secRole;
        }

        #endregion

        #region Primitive Properties

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 SecRoleID
        {
            get
            {
                return _SecRoleID;
            }
            set
            {
                // As with the other key setter, assigning the same ID again skips the change
                // notifications.
                if (_SecRoleID != value)
                {
                    ReportPropertyChanging("SecRoleID");
                    _SecRoleID = StructuralObject.SetValidValue(value, "SecRoleID");
                    ReportPropertyChanged("SecRoleID");
                }
            }
        }
        private global::System.Int64 _SecRoleID;

    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String RoleName
        {
            get
            {
                return _RoleName;
            }
            set
            {
                ReportPropertyChanging("RoleName");
                // Passing false marks the name non-nullable, so SetValidValue rejects null. A call
                // like CreateSecRole(1, null, 5) therefore fails at this line instead of at save
                // time.
                _RoleName = StructuralObject.SetValidValue(value, false, "RoleName");
                ReportPropertyChanged("RoleName");
            }
        }
        private global::System.String _RoleName;

    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DateTimeAdded
        {
            get
            {
                return _DateTimeAdded;
            }
            set
            {
                ReportPropertyChanging("DateTimeAdded");
                // Nothing here sets the timestamps automatically. They hold whatever the caller
                // assigns, or null.
                _DateTimeAdded = StructuralObject.SetValidValue(value, "DateTimeAdded");
                ReportPropertyChanged("DateTimeAdded");
            }
        }
        private Nullable<global::System.DateTime> _DateTimeAdded;

    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DateTimeUpdated
        {
            get
            {
                return _DateTimeUpdated;
            }
            set
            {
                ReportPropertyChanging("DateTimeUpdated");
                _DateTimeUpdated = StructuralObject.SetValidValue(value, "DateTimeUpdated");
                ReportPropertyChanged("DateTimeUpdated");
            }
        }
        private Nullable<global::System.DateTime> _DateTimeUpdated;

    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SiteID
        {
            get
            {
                return _SiteID;
            }
            set
            {
                ReportPropertyChanging("SiteID");
                _SiteID = StructuralObject.SetValidValue(value, "SiteID");
                ReportPropertyChanged("SiteID");
            }
        }
        private global::System.Int32 _SiteID;

    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] Concurrency
        {
            get
            {
                // The getter returns the array through GetValidValue instead of returning the
                // field directly, and null is allowed.
                return StructuralObject.GetValidValue(_Concurrency);
            }
            set
            {
                ReportPropertyChanging("Concurrency");
                _Concurrency = StructuralObject.SetValidValue(value, true, "Concurrency");
                ReportPropertyChanged("Concurrency");
            }
        }
        private byte[] _Concurrency;

        #endregion


    
        #region Navigation Properties

    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the collection out of XML and SOAP serialization.
        /// DataMember keeps it in data-contract serialization.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]

        [EdmRelationshipNavigationProperty("wbDBModel", "FK_SecUserRole_SecRole", "SecUserRole")]
        public EntityCollection<SecUserRole> SecUserRoles
        {
            get
            {
                // The association name and role string must match the
                // EdmRelationshipNavigationProperty attribute above. Each get asks the
                // relationship manager for the related collection rather than holding a field.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SecUserRole>("wbDBModel.FK_SecUserRole_SecRole", "SecUserRole");
            }
            set
            {
                // A null assignment is ignored, so the current collection stays in place. Only a
                // non-null collection is handed to InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SecUserRole>("wbDBModel.FK_SecUserRole_SecRole", "SecUserRole", value);
                }
            }
        }

        #endregion
    }
}
