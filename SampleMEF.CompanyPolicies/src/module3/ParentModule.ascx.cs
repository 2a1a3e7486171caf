/*
 * Hosts a parent module, tagged with step, application and module names, that on each page load
 * hands a list of child control files to its base class for loading.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SampleMEF.Contract;
using System.ComponentModel.Composition;

namespace SampleMEF.module3
{
    [ModuleMetadata(StepName = "CompanyPortalPage", ApplicationName = "CompanyApp", ModuleName = "Company Policy")]
    public class ParentModule : BaseModule
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            OnModuleLoad();
        }

        public override void OnModuleLoad()
        {
            var lstModules = new List<string>();
            // Entries are .ascx file names, here the control whose code-behind sits in module2.
            lstModules.Add("CompanyPoliciesModule.ascx");

            LoadModules(lstModules);
        }
    }

    public class ParentControl
    {
    }
}
