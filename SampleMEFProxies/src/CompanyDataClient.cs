/*
 * Exposes three company portal operations as static calls that take a company id and return the
 * service's list as received; passing the same channel type and endpoint name ties all three to
 * one cached factory.
 */
using System.Collections.Generic;
using System.ServiceModel;
namespace SampleMEFProxies
{
    /// <summary>
    /// Each method opens a new channel from the factory cached under
    /// "BasicHttpBinding_ICompanyPortal", at the address given in configuration, and closes it after the call.
    /// </summary>
    public static class CompanyDataClient
    {
        public static System.Collections.Generic.List<SampleMEFProxies.CompanyDataService.CompanyEventModel> GetCompanyEventsData(int companyId)
        {
            // No address is passed, so the cached factory keeps whatever endpoint address it
            // already holds.
            var proxy = ChannelManager<SampleMEFProxies.CompanyDataService.ICompanyPortalChannel>.GetChannel("BasicHttpBinding_ICompanyPortal");
            try
            {
                return proxy.LoadCompanyEvents(companyId);
            }
            finally
            {
                // Runs after the result is read or after the call throws; if Close throws here,
                // that exception replaces the call's result or its exception.
                ChannelManager<SampleMEFProxies.CompanyDataService.ICompanyPortalChannel>.CloseChannel(proxy);
            }
        }
        public static System.Collections.Generic.List<SampleMEFProxies.CompanyDataService.CompanyPolicyModel> GetCompanyPoliciesData(int companyId)
        {
            // Same open, call and close sequence as GetCompanyEventsData, against
            // LoadCompanyPolicies.
            var proxy = ChannelManager<SampleMEFProxies.CompanyDataService.ICompanyPortalChannel>.GetChannel("BasicHttpBinding_ICompanyPortal");
            try
            {
                return proxy.LoadCompanyPolicies(companyId);
            }
            finally
            {
                ChannelManager<SampleMEFProxies.CompanyDataService.ICompanyPortalChannel>.CloseChannel(proxy);
            }
        }
        public static System.Collections.Generic.List<SampleMEFProxies.CompanyDataService.CompanyNewsModel> GetCompanyNewsData(int companyId)
        {
            // Same sequence again, against LoadCompanyNews, on the same cached factory.
            var proxy = ChannelManager<SampleMEFProxies.CompanyDataService.ICompanyPortalChannel>.GetChannel("BasicHttpBinding_ICompanyPortal");
            try
            {
                return proxy.LoadCompanyNews(companyId);
            }
            finally
            {
                ChannelManager<SampleMEFProxies.CompanyDataService.ICompanyPortalChannel>.CloseChannel(proxy);
            }
        }

    }
}
