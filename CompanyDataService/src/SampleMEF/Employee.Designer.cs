using System;

#pragma warning disable 1591

namespace SampleMEF
{
    #region Entities
    
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="MVCDBModel", Name="Employee")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class Employee : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new Employee object.
        /// </summary>
        /// <param name="empId">Initial value of the EmpId property.</param>
        public static Employee CreateEmployee(global::System.Int32 empId)
        {
            Employee employee = new Employee();
            employee.EmpId = empId;
            return employee;
        }
        #region Primitive Properties
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 EmpId
        {
            get
            {
                return _EmpId;
            }
            set
            {
                this.ReportPropertyChanging("EmpId");
                _EmpId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EmpId");
            }
        }
        private global::System.Int32 _EmpId;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EmpName
        {
            get
            {
                return _EmpName;
            }
            set
            {
                this.ReportPropertyChanging("EmpName");
                _EmpName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EmpName");
            }
        }
        private global::System.String _EmpName;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EmpAddr
        {
            get
            {
                return _EmpAddr;
            }
            set
            {
                this.ReportPropertyChanging("EmpAddr");
                _EmpAddr = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EmpAddr");
            }
        }
        private global::System.String _EmpAddr;
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> EmpPhone
        {
            get
            {
                return _EmpPhone;
            }
            set
            {
                this.ReportPropertyChanging("EmpPhone");
                _EmpPhone = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EmpPhone");
            }
        }
        private Nullable<global::System.Int32> _EmpPhone;

        #endregion
        #region Navigation Properties
    
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("MVCDBModel", "FK_Employee_Companies", "Companies")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Companies Companies
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Companies>("MVCDBModel.FK_Employee_Companies", "Companies").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Companies>("MVCDBModel.FK_Employee_Companies", "Companies").Value = value;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<Companies> CompaniesReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Companies>("MVCDBModel.FK_Employee_Companies", "Companies");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Companies>("MVCDBModel.FK_Employee_Companies", "Companies", value);
                }
            }
        }

        #endregion
    }
    
    #endregion
    
}

#pragma warning restore 1591
