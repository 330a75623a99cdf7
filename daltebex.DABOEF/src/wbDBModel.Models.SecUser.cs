using System.Data.Objects.DataClasses;

namespace daltebex.DABOEF
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="SecUser")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class SecUser : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new SecUser object.
        /// </summary>
        /// <param name="secUserID">Initial value of the SecUserID property.</param>
        /// <param name="domain">Initial value of the Domain property.</param>
        /// <param name="userName">Initial value of the UserName property.</param>
        /// <param name="eMailAddress">Initial value of the EMailAddress property.</param>
        /// <param name="siteID">Initial value of the SiteID property.</param>
        public static SecUser CreateSecUser(long secUserID, string domain, string userName, string eMailAddress, int siteID)
        {
            SecUser secUser = new SecUser();
            secUser.SecUserID = secUserID;
            secUser.Domain = domain;
            secUser.UserName = userName;
            secUser.EMailAddress = eMailAddress;
            secUser.SiteID = siteID;
            return secUser;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long SecUserID
        {
            get
            {
                return _SecUserID;
            }
            set
            {
                if (_SecUserID != value)
                {
                    ReportPropertyChanging("SecUserID");
                    _SecUserID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "SecUserID");
                    ReportPropertyChanged("SecUserID");
                }
            }
        }
        private long _SecUserID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Domain
        {
            get
            {
                return _Domain;
            }
            set
            {
                ReportPropertyChanging("Domain");
                _Domain = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "Domain");
                ReportPropertyChanged("Domain");
            }
        }
        private string _Domain;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                ReportPropertyChanging("UserName");
                _UserName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "UserName");
                ReportPropertyChanged("UserName");
            }
        }
        private string _UserName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EMailAddress
        {
            get
            {
                return _EMailAddress;
            }
            set
            {
                ReportPropertyChanging("EMailAddress");
                _EMailAddress = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "EMailAddress");
                ReportPropertyChanged("EMailAddress");
            }
        }
        private string _EMailAddress;
    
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
                ReportPropertyChanging("DateTimeAdded");
                _DateTimeAdded = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DateTimeAdded");
                ReportPropertyChanged("DateTimeAdded");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DateTimeAdded;
    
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
                ReportPropertyChanging("DateTimeUpdated");
                _DateTimeUpdated = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DateTimeUpdated");
                ReportPropertyChanged("DateTimeUpdated");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DateTimeUpdated;
    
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
                ReportPropertyChanging("SiteID");
                _SiteID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "SiteID");
                ReportPropertyChanged("SiteID");
            }
        }
        private int _SiteID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Concurrency
        {
            get
            {
                return StructuralObject.GetValidValue(_Concurrency);
            }
            set
            {
                this.ReportPropertyChanging("Concurrency");
                this._Concurrency = StructuralObject.SetValidValue(value, true, "Concurrency");
                this.ReportPropertyChanged("Concurrency");
            }
        }
        private byte[] _Concurrency;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_SecUserRole_SecUser", "SecUserRole")]
        [global::System.Xml.Serialization.SoapIgnore()]
        public global::System.Data.Objects.DataClasses.EntityCollection<SecUserRole> SecUserRoles
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SecUserRole>("wbDBModel.FK_SecUserRole_SecUser", "SecUserRole");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SecUserRole>("wbDBModel.FK_SecUserRole_SecUser", "SecUserRole", value);
                }
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="wbDBModel", Name="SecUserRole")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class SecUserRole : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new SecUserRole object.
        /// </summary>
        /// <param name="secUserRoleID">Initial value of the SecUserRoleID property.</param>
        /// <param name="siteID">Initial value of the SiteID property.</param>
        public static SecUserRole CreateSecUserRole(long secUserRoleID, int siteID)
        {
            SecUserRole secUserRole = new SecUserRole();
            secUserRole.SecUserRoleID = secUserRoleID;
            secUserRole.SiteID = siteID;
            return secUserRole;
        }       
        

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long SecUserRoleID
        {
            get
            {
                return _SecUserRoleID;
            }
            set
            {
                if (_SecUserRoleID != value)
                {
                    ReportPropertyChanging("SecUserRoleID");
                    _SecUserRoleID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "SecUserRoleID");
                    ReportPropertyChanged("SecUserRoleID");
                }
            }
        }
        private long _SecUserRoleID;
    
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
                ReportPropertyChanging("DateTimeAdded");
                _DateTimeAdded = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DateTimeAdded");
                ReportPropertyChanged("DateTimeAdded");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DateTimeAdded;
    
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
                ReportPropertyChanging("DateTimeUpdated");
                _DateTimeUpdated = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DateTimeUpdated");
                ReportPropertyChanged("DateTimeUpdated");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DateTimeUpdated;
    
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
                ReportPropertyChanging("SiteID");
                _SiteID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "SiteID");
                ReportPropertyChanged("SiteID");
            }
        }
        private int _SiteID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Concurrency
        {
            get
            {
                return StructuralObject.GetValidValue(_Concurrency);
            }
            set
            {
                this.ReportPropertyChanging("Concurrency");
                this._Concurrency = StructuralObject.SetValidValue(value, true, "Concurrency");
                this.ReportPropertyChanged("Concurrency");
            }
        }
        private byte[] _Concurrency;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_SecUserRole_SecRole", "SecRole")]
        [global::System.Xml.Serialization.SoapIgnore()]
        public SecRole SecRole
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SecRole>("wbDBModel.FK_SecUserRole_SecRole", "SecRole").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SecRole>("wbDBModel.FK_SecUserRole_SecRole", "SecRole").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<SecRole> SecRoleReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SecRole>("wbDBModel.FK_SecUserRole_SecRole", "SecRole");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SecRole>("wbDBModel.FK_SecUserRole_SecRole", "SecRole", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("wbDBModel", "FK_SecUserRole_SecUser", "SecUser")]
        [global::System.Xml.Serialization.SoapIgnore()]
        public SecUser SecUser
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SecUser>("wbDBModel.FK_SecUserRole_SecUser", "SecUser").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SecUser>("wbDBModel.FK_SecUserRole_SecUser", "SecUser").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<SecUser> SecUserReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SecUser>("wbDBModel.FK_SecUserRole_SecUser", "SecUser");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SecUser>("wbDBModel.FK_SecUserRole_SecUser", "SecUser", value);
                }
            }
        }
    }

    #endregion
}
