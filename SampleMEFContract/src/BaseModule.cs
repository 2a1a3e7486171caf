/*
 * Loads named modules as user controls beneath this control and gives subclasses an empty
 * OnModuleLoad hook.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Reflection;

namespace SampleMEF.Contract
{
    public class BaseModule : UserControl, IModule
    {
        public void LoadModules(List<string> modules)
        {
            foreach (string module in modules)
            {
                // Uses the calling assembly's name twice, so assembly Shop and module Cart.ascx
                // give ~/Modules/Shop,Shop.Cart.ascx.
                string modulePath=string.Concat("~/Modules/", Assembly.GetCallingAssembly().GetName().Name , ","
                ,Assembly.GetCallingAssembly().GetName().Name,
                ".",module);

                Controls.Add( LoadControl(modulePath));
                
            }
        }

        public virtual void OnModuleLoad()
        {

        }
    }
}
