/*
 * Starts the site through its own Program and checks each job over HTTP.
 */
using System.Net;
using System.Text.RegularExpressions;
using GameGarage.Data;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace GameGarage.Tests
{
    /// <summary>
    /// The class fixture shares one factory, and so one running site, across these tests. The tests
    /// also build GameGarageDbContext the same way Program does, so rows saved by one test stay
    /// visible to later ones.
    /// </summary>
    public class SiteTests : IClassFixture<WebApplicationFactory<Program>>
    {
        private readonly WebApplicationFactory<Program> factory;

        public SiteTests(WebApplicationFactory<Program> factory)
        {
            this.factory = factory;
        }

        [Fact]
        public async Task HomePageShowsInsideTheNav()
        {
            var response = await factory.CreateClient().GetAsync("/");
            var html = await response.Content.ReadAsStringAsync();

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Contains("Welcome to the Game Garage!", html);
            // The title check shows the home page is rendered inside the shared layout, not just
            // its own markup.
            Assert.Contains("<title>Home - GameGarage</title>", html);
        }

        [Fact]
        public async Task ErrorPageShowsItsMessage()
        {
            var html = await factory.CreateClient().GetStringAsync("/Error");

            Assert.Contains("An error occurred while processing your request.", html);
        }

        [Fact]
        public async Task LayoutFilesAreServed()
        {
            var client = factory.CreateClient();
            string[] paths =
            {
                "/css/bootstrap/bootstrap.min.css", "/css/site.css", "/js/jquery/jquery.min.js",
                "/js/bootstrap/bootstrap.min.js", "/js/site.js",
                "/lib/jquery-validation/dist/jquery.validate.min.js",
                "/lib/jquery-validation-unobtrusive/jquery.validate.unobtrusive.min.js"
            };

            foreach (var path in paths)
            {
                var response = await client.GetAsync(path);
                // The path is passed as the assertion message so a failure names the file that was
                // not served.
                Assert.True(response.StatusCode == HttpStatusCode.OK, path);
            }
        }

        [Fact]
        public async Task BrickBreakerPageShowsGameAndForm()
        {
            var response = await factory.CreateClient().GetAsync("/BrickBreaker");
            var html = await response.Content.ReadAsStringAsync();

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            // These checks look for the game canvas and script plus both form fields that the
            // score post below fills in.
            Assert.Contains("<canvas id=\"myCanvas\" width=\"480\" height=\"320\"></canvas>", html);
            Assert.Contains("function collisionDetection()", html);
            Assert.Contains("name=\"Input.PlayerName\"", html);
            Assert.Contains("name=\"Input.score\"", html);
        }

        [Fact]
        public async Task ValidScoreIsSavedAndConfirmedOnce()
        {
            // Redirects are turned off so the 302 returned after a good post can be checked
            // instead of being followed.
            var client = factory.CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false });
            // A random eight-character suffix keeps the name unique, so Assert.Single matches only
            // this run's row even when earlier runs left rows behind.
            var name = "Player " + Guid.NewGuid().ToString("N").Substring(0, 8);

            var response = await PostScore(client, name, "42");

            Assert.Equal(HttpStatusCode.Redirect, response.StatusCode);
            Assert.Equal("/BrickBreaker", response.Headers.Location?.OriginalString);
            using (var dbContext = new GameGarageDbContext())
            {
                var saved = Assert.Single(dbContext.Scores.Where(s => s.PlayerName == name));
                Assert.Equal(42, saved.score);
            }
            // The same client makes both requests. The confirmation appears on the first load
            // after the redirect and is gone on the second, so it is shown only once.
            Assert.Contains("The high score has been updated", await client.GetStringAsync("/BrickBreaker"));
            Assert.DoesNotContain("The high score has been updated", await client.GetStringAsync("/BrickBreaker"));
        }

        [Fact]
        public async Task ShortNameIsRejectedAndNotSaved()
        {
            var client = factory.CreateClient();
            // The count is compared before and after instead of assuming an empty table, because
            // the database is shared.
            int before = CountScores();

            // "Al" is two characters, one under the minimum of three, so the page is shown again
            // with status 200 rather than redirecting.
            var response = await PostScore(client, "Al", "42");
            var html = await response.Content.ReadAsStringAsync();

            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            Assert.Contains("must be a string with a minimum length of 3", html);
            Assert.Equal(before, CountScores());
        }

        private static async Task<HttpResponseMessage> PostScore(HttpClient client, string name, string score)
        {
            // The page is fetched first so its hidden antiforgery token can be sent back with the
            // post on the same client.
            var page = await client.GetStringAsync("/BrickBreaker");
            // The pattern expects the name, type and value attributes in exactly this order.
            var token = Regex.Match(page, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;
            var form = new FormUrlEncodedContent(new Dictionary<string, string>
            {
                ["Input.PlayerName"] = name,
                ["Input.score"] = score,
                ["__RequestVerificationToken"] = token
            });
            return await client.PostAsync("/BrickBreaker", form);
        }

        private static int CountScores()
        {
            using (var dbContext = new GameGarageDbContext())
            {
                return dbContext.Scores.Count();
            }
        }
    }
}
