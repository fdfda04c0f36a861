/*
 * Runs the 001_ErrorHandling application once for the whole class through the ErrorHandlingSite
 * fixture and drives it over the fixture's HttpClient. Form posts go through PostBack, which first
 * needs the page fetched by GET so it can copy that page's hidden fields into the post.
 * ReportEntries reads the error report back as the decoded text of every list item on a page. The
 * tests cover a working sum, the report for bad input, failures chosen by query string, a missing
 * page and the shared not-found page.
 */
namespace Tests
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Net.Http;
    using System.Text.RegularExpressions;
    using System.Threading.Tasks;
    using Xunit;

    /// <summary>
    /// xUnit builds one ErrorHandlingSite for all tests in this class and disposes it after the
    /// last one, so every test talks to the same running server.
    /// </summary>
    public class ErrorHandlingTests : IClassFixture<ErrorHandlingSite>
    {
        private readonly HttpClient client;

        public ErrorHandlingTests(ErrorHandlingSite site)
        {
            this.client = site.Client;
        }

        [Fact]
        public async Task SumPostsBackTheResult()
        {
            // The GET supplies the hidden fields that PostBack sends back, and shows that no
            // result exists before the post.
            var form = await this.client.GetStringAsync("ComponentError.aspx");
            Assert.Contains("name=\"first\"", form);
            Assert.DoesNotContain("Result:", form);

            // The two fields sum to 2 + 40 = 42, the number expected inside the result span.
            var page = await this.PostBack(form, ("first", "2"), ("second", "40"));

            Assert.Matches("Result: <span[^>]*>42</span>", await page.Content.ReadAsStringAsync());
        }

        [Fact]
        public async Task BadInputGivesTheReportOfEveryError()
        {
            var form = await this.client.GetStringAsync("ComponentError.aspx");

            // Only "first" is sent, and with a non-numeric value, so both the bad first value and
            // the absent second value are reported.
            var page = await this.PostBack(form, ("first", "abc"));

            // The report is served with status 200, not with an error status.
            Assert.Equal(HttpStatusCode.OK, page.StatusCode);
            // Take(3) compares only the first three entries, so the page may list more after them.
            Assert.Equal(
                new[]
                {
                    "Specified argument was out of the range of valid values.\nParameter name: first",
                    "Value cannot be null.\nParameter name: second",
                    "Cannot perform calculation",
                },
                (await ReportEntries(page)).Take(3));
        }

        [Fact]
        public async Task ChosenFailureGivesTheReportAndNoneRendersThePage()
        {
            var failed = await this.client.GetAsync("DynamicFailure.aspx?failure=Database");
            Assert.Equal(HttpStatusCode.OK, failed.StatusCode);
            Assert.Contains(await ReportEntries(failed), entry => entry.Contains("Database"));

            // Both a request with no failure and one with an unknown failure name must render the
            // page normally with no report entries.
            foreach (var url in new[] { "DynamicFailure.aspx", "DynamicFailure.aspx?failure=Bogus" })
            {
                var page = await this.client.GetAsync(url);
                Assert.Empty(await ReportEntries(page));
                Assert.Contains("No failure was asked for.", await page.Content.ReadAsStringAsync());
            }
        }

        [Fact]
        public async Task MissingPageIsReportedOnce()
        {
            var page = await this.client.GetAsync("nothing-here.aspx");

            Assert.Equal(HttpStatusCode.OK, page.StatusCode);
            // Assert.Single with a predicate requires exactly one entry to match this text.
            Assert.Single(await ReportEntries(page), entry => entry == "The file '/nothing-here.aspx' does not exist.");
        }

        [Fact]
        public async Task SharedNotFoundPageNamesTheUrlAndItsSource()
        {
            // With aspxerrorpath the page names that path and ASP.NET as the source; without it,
            // it names its own URL and IIS.
            var fromAspNet = await this.client.GetStringAsync("NotFoundShared.aspx?aspxerrorpath=/gone.aspx");
            Assert.Contains("/gone.aspx", fromAspNet);
            Assert.Contains("ASP.NET", fromAspNet);

            var fromIis = await this.client.GetStringAsync("NotFoundShared.aspx");
            Assert.Contains("/NotFoundShared.aspx", fromIis);
            Assert.Contains("IIS", fromIis);
        }

        private static async Task<List<string>> ReportEntries(HttpResponseMessage page)
        {
            // The lazy match with Singleline takes each list item separately, even across line
            // breaks, and HtmlDecode turns entities back into plain text. Every list item on the
            // page counts, not only those of a report.
            return Regex.Matches(await page.Content.ReadAsStringAsync(), "<li>(.*?)</li>", RegexOptions.Singleline)
                .Select(m => WebUtility.HtmlDecode(m.Groups[1].Value))
                .ToList();
        }

        /// <summary>
        /// Posts the form back with its hidden fields, as a browser would.
        /// </summary>
        private Task<HttpResponseMessage> PostBack(string form, params (string Name, string Value)[] fields)
        {
            // The pattern only matches inputs whose attributes appear in the order type, name, id,
            // value, and whose name and id are word characters. The given fields are appended
            // after the hidden ones, so a repeated name is sent twice.
            var values = Regex.Matches(form, "type=\"hidden\" name=\"(\\w+)\" id=\"\\w+\" value=\"([^\"]*)\"")
                .Select(m => KeyValuePair.Create(m.Groups[1].Value, m.Groups[2].Value))
                .Concat(fields.Select(f => KeyValuePair.Create(f.Name, f.Value)));
            // The target is always ComponentError.aspx, whatever page the form came from.
            return this.client.PostAsync("ComponentError.aspx", new FormUrlEncodedContent(values));
        }
    }
}
