using System;

#pragma warning disable 1591

namespace SampleMEF
{
    #region Entities
    
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="MVCDBModel", Name="CompanyPolicies")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class CompanyPolicies : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new CompanyPolicies object.
        /// </summary>
        /// <param name="policyId">Initial value of the PolicyId property.</param>
        public static CompanyPolicies CreateCompanyPolicies(global::System.Int32 policyId)
        {
            CompanyPolicies companyPolicies = new CompanyPolicies();
            companyPolicies.PolicyId = policyId;
            return companyPolicies;
        }
        #region Primitive Properties
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PolicyId
        {
            get
            {
                return _PolicyId;
            }
            set
            {
                this.ReportPropertyChanging("PolicyId");
                _PolicyId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PolicyId");
            }
        }
        private global::System.Int32 _PolicyId;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PolicyName
        {
            get
            {
                return _PolicyName;
            }
            set
            {
                this.ReportPropertyChanging("PolicyName");
                _PolicyName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PolicyName");
            }
        }
        private global::System.String _PolicyName;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> StartDate
        {
            get
            {
                return _StartDate;
            }
            set
            {
                this.ReportPropertyChanging("StartDate");
                _StartDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("StartDate");
            }
        }
        private Nullable<global::System.DateTime> _StartDate;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> EndDate
        {
            get
            {
                return _EndDate;
            }
            set
            {
                this.ReportPropertyChanging("EndDate");
                _EndDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EndDate");
            }
        }
        private Nullable<global::System.DateTime> _EndDate;
    
        #endregion
        #region Navigation Properties
    
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("MVCDBModel", "FK_CompanyPolicies_Companies", "Companies")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Companies Companies
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Companies>("MVCDBModel.FK_CompanyPolicies_Companies", "Companies").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Companies>("MVCDBModel.FK_CompanyPolicies_Companies", "Companies").Value = value;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Companies> CompaniesReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Companies>("MVCDBModel.FK_CompanyPolicies_Companies", "Companies");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Companies>("MVCDBModel.FK_CompanyPolicies_Companies", "Companies", value);
                }
            }
        }

        #endregion
    }
    
    #endregion
    
}

#pragma warning restore 1591
