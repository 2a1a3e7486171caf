/*
 * Fills the data grid with company events fetched for the argument 1 on each page load, then binds
 * it so rows render.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using SampleMEFProxies;

namespace MEFSampleWeb
{
    public class CompanyEventsModule : UserControl
    {
        protected DataGrid CompanyEventsDataGrid;

        protected void Page_Load(object sender, EventArgs e)
        {
            OnModuleLoad();
        }

        public void OnModuleLoad()
        {
            // DataBind must follow assigning DataSource, or the grid shows no rows.
            CompanyEventsDataGrid.DataSource = CompanyDataClient.GetCompanyEventsData(1);
            CompanyEventsDataGrid.DataBind();

        }
    }
}
