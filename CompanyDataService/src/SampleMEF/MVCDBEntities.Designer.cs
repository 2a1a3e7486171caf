using System;
using System.Data.Metadata.Edm;
using System.Data.Objects.DataClasses;

[assembly: EdmSchemaAttribute()]
[assembly: EdmRelationshipAttribute("MVCDBModel", "FK_CompanyPolicies_Companies", "Companies", RelationshipMultiplicity.One, typeof(SampleMEF.Companies), "CompanyPolicies", RelationshipMultiplicity.Many, typeof(SampleMEF.CompanyPolicies))]
[assembly: EdmRelationshipAttribute("MVCDBModel", "FK_Employee_Companies", "Companies", RelationshipMultiplicity.One, typeof(SampleMEF.Companies), "Employee", RelationshipMultiplicity.Many, typeof(SampleMEF.Employee))]

#pragma warning disable 1591

namespace SampleMEF
{
    #region Contexts
    
    public partial class MVCDBEntities : global::System.Data.Objects.ObjectContext
    {
        /// <summary>
        /// Initializes a new MVCDBEntities object using the connection string found in the 'MVCDBEntities' section of the application configuration file.
        /// </summary>
        public MVCDBEntities() : base("name=MVCDBEntities", "MVCDBEntities")
        {
        }
    
        public global::System.Data.Objects.ObjectSet<CompanyPolicies> CompanyPolicies
        {
            get
            {
                if ((_CompanyPolicies == null))
                {
                    _CompanyPolicies = base.CreateObjectSet<CompanyPolicies>("CompanyPolicies");
                }
                return _CompanyPolicies;
            }
        }
        private global::System.Data.Objects.ObjectSet<CompanyPolicies> _CompanyPolicies;
    }
    
    #endregion
}

#pragma warning restore 1591
