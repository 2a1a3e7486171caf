/*
 * Shows company policy data in a grid: each page load calls OnModuleLoad, which fetches rows from
 * a proxy client and binds them.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SampleMEF.Contract;
using System.ComponentModel.Composition;
using SampleMEFProxies;

namespace SampleMEF.module2
{
    public class CompanyPoliciesModule : System.Web.UI.UserControl, IModule
    {
        protected GridView CompanyPoliciesGrid;

        protected void Page_Load(object sender, EventArgs e)
        {
            OnModuleLoad();
        }

        public void OnModuleLoad()
        {
            CompanyPoliciesGrid.DataSource = CompanyDataClient.GetCompanyPoliciesData(1);
            // Binding is what renders the rows; setting DataSource alone shows nothing.
            CompanyPoliciesGrid.DataBind();
        }
    }
}
