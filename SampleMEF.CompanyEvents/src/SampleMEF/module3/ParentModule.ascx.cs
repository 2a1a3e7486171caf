/*
 * Tagged with step, application and module metadata, this control on page load passes a one-entry
 * list of control file names to the base class's LoadModules.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using SampleMEF.Contract;

namespace SampleMEF.module3
{
    [ModuleMetadata(StepName="CompanyPortalPage", ApplicationName="CompanyApp", ModuleName="CompanyEvents")]
    public class ParentModule : BaseModule
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            OnModuleLoad();
        }

        public override void OnModuleLoad() {
            // Each file name added to this list is handed to LoadModules together.
            List<string> moduleNames = new List<string>();
            moduleNames.Add("CompanyEventsModule.ascx");
            base.LoadModules(moduleNames);
        }
    }
}
