/*
 * User control whose grid shows the company news data fetched for argument 1, bound again on each
 * page load.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using SampleMEFProxies;

namespace SampleMEF.module3
{
    public class CompanyNewsModule : System.Web.UI.UserControl
    {
        protected GridView CompanyNewsGrid;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs on every load, postbacks included, so the grid is refilled on each request.
            CompanyNewsGrid.DataSource = CompanyDataClient.GetCompanyNewsData(1);
            CompanyNewsGrid.DataBind();
        }

        protected void CompanyNewsGrid_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
