using System.Collections.Generic;
using System.ServiceModel;
namespace SampleMEFProxies
{
    /// <summary>
    /// Each method opens a new channel from the factory cached under
    /// "BasicHttpBinding_ICompanyPortal", at the address given in configuration.
    /// </summary>
    public static class CompanyDataClient
    {
        public static System.Collections.Generic.List<SampleMEFProxies.CompanyDataService.CompanyEventModel> GetCompanyEventsData(int companyId)
        {
            var proxy = ChannelManager<SampleMEFProxies.CompanyDataService.ICompanyPortalChannel>.GetChannel("BasicHttpBinding_ICompanyPortal");
            // If this call faults the channel, the handler attached by ChannelManager closes or
            // aborts it.
            return  proxy.LoadCompanyEvents(companyId);
        }
        public static System.Collections.Generic.List<SampleMEFProxies.CompanyDataService.CompanyPolicyModel> GetCompanyPoliciesData(int companyId)
        {
            var proxy = ChannelManager<SampleMEFProxies.CompanyDataService.ICompanyPortalChannel>.GetChannel("BasicHttpBinding_ICompanyPortal");
            return proxy.LoadCompanyPolicies(companyId);
        }
        public static System.Collections.Generic.List<SampleMEFProxies.CompanyDataService.CompanyNewsModel> GetCompanyNewsData(int companyId)
        {
            var proxy = ChannelManager<SampleMEFProxies.CompanyDataService.ICompanyPortalChannel>.GetChannel("BasicHttpBinding_ICompanyPortal");
            return proxy.LoadCompanyNews(companyId);
        }

    }
}
