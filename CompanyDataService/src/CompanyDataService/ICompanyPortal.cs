/*
 * Declares a WCF service contract whose three operations each take a company id and return a list
 * of news, event or policy models.
 */
using SampleMEF;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace CompanyDataService
{
    [ServiceContract]
    public interface ICompanyPortal
    {
        [OperationContract]
        List<CompanyNewsModel> LoadCompanyNews(int companyId);

        [OperationContract]
        List<CompanyEventModel> LoadCompanyEvents(int companyId);

        [OperationContract]
        List<CompanyPolicyModel> LoadCompanyPolicies(int companyId);
    }
}
