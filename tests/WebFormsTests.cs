/*
 * Runs the 002_WebForms application once for the class through WebFormsSite. Each test fetches a
 * page and checks the markup produced by the page, its master pages or its code.
 */
namespace Tests
{
    using System;
    using System.Net.Http;
    using System.Threading.Tasks;
    using Xunit;

    public class WebFormsTests : IClassFixture<WebFormsSite>
    {
        private readonly HttpClient client;

        public WebFormsTests(WebFormsSite site)
        {
            this.client = site.Client;
        }

        [Fact]
        public async Task HomeShowsACity()
        {
            // The root URL and Default.aspx must both render one of the three cities.
            foreach (var url in new[] { "/", "Default.aspx" })
            {
                Assert.Matches("city: (London|New York|Paris)<", await this.client.GetStringAsync(url));
            }
        }

        [Fact]
        public async Task ColorsAreListedThroughTheBasicMaster()
        {
            var page = await this.client.GetStringAsync("Colors.aspx");

            Assert.Contains("<h1>Colors</h1>", page);
            // The items must appear in this order with no whitespace between them.
            Assert.Contains("<ul><li>Red</li><li>Blue</li><li>Green</li><li>Orange</li></ul>", page);
        }

        [Fact]
        public async Task UsersFillTheAdminMasterInsideTheTopMaster()
        {
            var page = await this.client.GetStringAsync("Users.aspx");

            // Newlines become spaces so that "." can match across the whole head element.
            Assert.Matches("<head>.*User administration.*</head>", page.Replace("\n", " "));
            Assert.Contains("<header>Web Forms</header>", page);
            Assert.Contains("<h1>Administration</h1>", page);
            // \s* allows line breaks and indentation around the paragraph inside main.
            Assert.Matches("<main>\\s*<p>Manage the users here.</p>\\s*</main>", page);
        }

        [Fact]
        public async Task TodayShowsTheDayOfWeek()
        {
            // The expected text uses the test process's local date and the English day name, for
            // example "The day is Monday.".
            Assert.Contains($"The day is {DateTime.Now.DayOfWeek}.", await this.client.GetStringAsync("Today.aspx"));
        }
    }
}
