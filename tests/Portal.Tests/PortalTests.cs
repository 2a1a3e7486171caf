/*
 * Integration tests that write marker rows straight into the service's SQLite file, then check
 * that the running WCF service, its client helpers and the portal page return only the requested
 * company's rows. The CompanyRows fixture inserts the rows once for the test class and deletes
 * them afterwards, and every assertion filters on ids above 9000 so other data in the database
 * does not matter.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.ServiceModel;
using Mono.Data.Sqlite;
using SampleMEFProxies;
using SampleMEFProxies.CompanyDataService;
using Xunit;

namespace Portal.Tests
{
    /// <summary>
    /// Rows 9001 (company 1) and 9002 (company 2) in the database of the service that "./run test" serves.
    /// </summary>
    public class CompanyRows : IDisposable
    {
        /// <summary>
        /// Ids above 9000 are reserved for these tests; deleting them first lets a run start clean
        /// even when an earlier run left rows behind.
        /// </summary>
        const string Delete = "DELETE FROM CompanyNews WHERE newsId > 9000; DELETE FROM CompanyEvents WHERE EventId > 9000;"
            + " DELETE FROM CompanyPolicies WHERE PolicyId > 9000;";

        public CompanyRows()
        {
            // INSERT OR IGNORE makes sure companies 1 and 2 exist for the rows' company ids
            // without failing when they already do; values follow each table's column order, with
            // the company id last.
            Run(Delete + @" INSERT OR IGNORE INTO Companies VALUES (1), (2);
                INSERT INTO CompanyNews VALUES (9001, 'Canteen opens', '2026-03-04 05:06:07', 1), (9002, 'Other news', NULL, 2);
                INSERT INTO CompanyEvents VALUES (9001, 'Summer party', '2026-07-01 18:00:00', 1), (9002, 'Other event', NULL, 2);
                INSERT INTO CompanyPolicies VALUES (9001, 'Dress code', '2026-01-01 00:00:00', NULL, 1),
                    (9002, 'Other policy', NULL, '2026-12-31 00:00:00', 2);");
        }

        public void Dispose()
        {
            Run(Delete);
        }

        internal static void Run(string sql)
        {
            // The database path is relative to the test binaries' folder, three levels up into the
            // service's App_Data.
            string db = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../CompanyDataService/App_Data/portal.db");
            // The short default timeout makes a statement that meets a lock held elsewhere fail
            // quickly instead of stalling the test.
            using (var connection = new SqliteConnection("Default Timeout=2;Data Source=" + db))
            using (var command = new SqliteCommand(sql, connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
        }
    }

    public class PortalTests : IClassFixture<CompanyRows>
    {
        const string Service = "http://127.0.0.1:8081/CompanyPortal.svc";

        static string Day(DateTime? date)
        {
            // Renders a nullable date in one fixed format, or as "null", so that each row compares
            // as a single string.
            return date.HasValue ? date.Value.ToString("yyyy-MM-dd HH:mm:ss") : "null";
        }

        [Fact]
        public void NewsAreThoseOfTheCompanyAsked()
        {
            Assert.Equal(new[] { "9001 Canteen opens 2026-03-04 05:06:07" },
                CompanyDataClient.GetCompanyNewsData(1).Where(n => n.newsId > 9000).Select(n => n.newsId + " " + n.News + " " + Day(n.DateTime)));
            Assert.Equal(new[] { "9002 Other news null" },
                CompanyDataClient.GetCompanyNewsData(2).Where(n => n.newsId > 9000).Select(n => n.newsId + " " + n.News + " " + Day(n.DateTime)));
            // A company with no rows gives an empty list, not an error.
            Assert.Empty(CompanyDataClient.GetCompanyNewsData(9999));
            // The calls leave no write lock on the database.
            CompanyRows.Run("BEGIN IMMEDIATE; ROLLBACK;");
        }

        [Fact]
        public void EventsAreThoseOfTheCompanyAsked()
        {
            Assert.Equal(new[] { "9001 Summer party 2026-07-01 18:00:00" },
                CompanyDataClient.GetCompanyEventsData(1).Where(e => e.EventId > 9000).Select(e => e.EventId + " " + e.Event + " " + Day(e.DateTime)));
            Assert.Equal(new[] { "9002 Other event null" },
                CompanyDataClient.GetCompanyEventsData(2).Where(e => e.EventId > 9000).Select(e => e.EventId + " " + e.Event + " " + Day(e.DateTime)));
        }

        [Fact]
        public void PoliciesAreThoseOfTheCompanyAskedWithTheirNames()
        {
            // Company 2's policy checks both nullable dates: a missing start date and a present
            // end date.
            Assert.Equal(new[] { "9002 Other policy null 2026-12-31 00:00:00" },
                CompanyDataClient.GetCompanyPoliciesData(2).Where(p => p.PolicyId > 9000)
                    .Select(p => p.PolicyId + " " + p.Policy + " " + Day(p.StartDate) + " " + Day(p.EndDate)));
            Assert.Empty(CompanyDataClient.GetCompanyPoliciesData(9999));
        }

        [Fact]
        public void ChannelManagerKeepsOneFactoryPerEndpointNameAndSetsTheAddressGivenOnIt()
        {
            // The factory is cached by endpoint name, so a null or empty address returns the same
            // instance.
            var named = ChannelManager<ICompanyPortalChannel>.GetFactory("BasicHttpBinding_ICompanyPortal", null);
            Assert.Same(named, ChannelManager<ICompanyPortalChannel>.GetFactory("BasicHttpBinding_ICompanyPortal", ""));

            // An empty name is "*": this contract's one endpoint in configuration, in a factory of its own.
            var any = ChannelManager<ICompanyPortalChannel>.GetFactory("", Service);
            Assert.NotSame(named, any);
            Assert.Same(any, ChannelManager<ICompanyPortalChannel>.GetFactory(null, null));
            Assert.Equal(Service, any.Endpoint.Address.Uri.ToString());
            // The named factory keeps the address of its configured endpoint, while the "*"
            // factory took the address passed when it was first created.
            Assert.Equal("http://localhost:8081/CompanyPortal.svc", named.Endpoint.Address.Uri.ToString());

            // A null name picks the same "*" factory, so the channel goes to the address that was
            // set on that factory above.
            var channel = ChannelManager<ICompanyPortalChannel>.GetChannel(null);
            Assert.Equal(Service, channel.RemoteAddress.Uri.ToString());
            Assert.Contains(channel.LoadCompanyPolicies(1), p => p.PolicyId == 9001 && p.Policy == "Dress code" && Day(p.EndDate) == "null");
            ChannelManager<ICompanyPortalChannel>.CloseChannel(channel);
            Assert.Equal(CommunicationState.Closed, channel.State);

            // A cached factory closed by its fault handler is replaced, and each call closes its channel.
            named.Abort();
            // This call succeeds only if the aborted factory in the cache has been replaced by a
            // working one.
            Assert.NotEmpty(CompanyDataClient.GetCompanyNewsData(1));
            named = ChannelManager<ICompanyPortalChannel>.GetFactory("BasicHttpBinding_ICompanyPortal", null);
            // Mono's factory keeps in this list each channel that it opened.
            Assert.All((IEnumerable<IClientChannel>)typeof(ChannelFactory).GetField("opened_channels", BindingFlags.NonPublic | BindingFlags.Instance)
                .GetValue(named), c => Assert.Equal(CommunicationState.Closed, c.State));
        }

        [Fact]
        public void PortalPageShowsTheGridsOfCompanyOne()
        {
            // The portal page is expected to render only company 1's grids, so company 2's marker
            // rows must be absent.
            string page = new WebClient().DownloadString("http://127.0.0.1:8080/");
            foreach (string shown in new[] { "CompanyNewsGrid", "Canteen opens", "CompanyPoliciesGrid", "Dress code", "CompanyEventsDataGrid", "Summer party" })
                Assert.Contains(shown, page);
            foreach (string other in new[] { "Other news", "Other policy", "Other event" })
                Assert.DoesNotContain(other, page);
        }
    }
}
