/*
 * Reads one company's news, events or policies into the data-contract models, each call with its
 * own MVCDBEntities context. News and events come from raw SQL whose columns fill the model
 * properties by name, and policies come from a LINQ query mapped field by field; an unknown
 * company id yields an empty list.
 */
using System.Collections.Generic;
using System.Linq;
using SampleMEF;

namespace CompanyDataService
{
    /// <summary>
    /// Answers each operation with the given company's rows, read through a new MVCDBEntities.
    /// </summary>
    public class CompanyPortal : ICompanyPortal
    {
        public List<CompanyNewsModel> LoadCompanyNews(int companyId)
        {
            // ToList runs inside the using block so the rows are read before the context is
            // disposed; {0} passes companyId as a query parameter, not as text in the SQL.
            using (var context = new MVCDBEntities())
                return context.ExecuteStoreQuery<CompanyNewsModel>(
                    "SELECT newsId, News, DateTime FROM CompanyNews WHERE CompanyId = {0}", companyId).ToList();
        }

        public List<CompanyEventModel> LoadCompanyEvents(int companyId)
        {
            using (var context = new MVCDBEntities())
                return context.ExecuteStoreQuery<CompanyEventModel>(
                    "SELECT EventId, Event, DateTime FROM CompanyEvents WHERE CompanyId = {0}", companyId).ToList();
        }

        public List<CompanyPolicyModel> LoadCompanyPolicies(int companyId)
        {
            using (var context = new MVCDBEntities())
                return context.CompanyPolicies.Where(p => p.Companies.CompanyId == companyId)
                    .Select(p => new CompanyPolicyModel { PolicyId = p.PolicyId, Policy = p.PolicyName, StartDate = p.StartDate, EndDate = p.EndDate })
                    .ToList();
        }
    }
}
