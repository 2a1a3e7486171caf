/*
 * Module tagged by its metadata for the company portal page step. When its page loads it calls
 * OnModuleLoad, which passes the news user control's file name to the base class's LoadModules.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using SampleMEF.Contract;

namespace SampleMEF.module3
{
    [ModuleMetadata(StepName = "CompanyPortalPage", ApplicationName="CompanyApp", ModuleName="Company News")]
    public class ParentModule : BaseModule
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            OnModuleLoad();
        }
        public override void OnModuleLoad() {
            List<string> modulesToLoad = new List<string>();
            modulesToLoad.Add("CompanyNewsModule.ascx");
            base.LoadModules(modulesToLoad);
        }
    }
}
