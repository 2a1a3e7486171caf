/*
 * Declares an empty class that holds no state or behavior.
 */
using System.Web;
using System.Web.UI;

namespace SampleMEF.module3
{
    public class ParentControl
    {
    }
}
