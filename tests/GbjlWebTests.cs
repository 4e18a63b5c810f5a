/*
 * Runs the whole app in memory for each request and adds command-line style arguments as
 * configuration to revoke permissions or define members, then checks the returned HTML.
 */
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Configuration;
using System.Threading.Tasks;
using Xunit;

namespace Zalvotia.Ics.Gbjl.Web.Tests
{
    public class GbjlWebTests
    {
        private static async Task<string> GetAsync(string url, params string[] args)
        {
            // A new factory is built and disposed on each call, so arguments such as
            // --Permissions:Gbjl.Home=false reach only that one request.
            using var factory = new WebApplicationFactory<Program>().WithWebHostBuilder(builder =>
                builder.ConfigureAppConfiguration(configuration => configuration.AddCommandLine(args)));
            return await factory.CreateClient().GetStringAsync(url);
        }

        [Fact]
        public async Task HomeShowsMenuEntryAndTabUnlessPermissionRevoked()
        {
            var home = await GetAsync("/Gbjl/Home");
            Assert.Contains("<a href=\"/Gbjl/Home\">Gbjl</a>", home);
            Assert.Contains("RealTime", home);
            Assert.Contains("History", await GetAsync("/Gbjl/Home?t=History"));
            Assert.DoesNotContain("<a href=\"/Gbjl/Home\">", await GetAsync("/Gbjl/Home", "--Permissions:Gbjl.Home=false"));
        }

        [Fact]
        public async Task OnlineModalListsEveryMemberInOrder()
        {
            Assert.DoesNotContain("<li>", await GetAsync("/Gbjl/Home/OnlineModal"));
            // Members bind by index, so Ada at 0 renders before Bob at 1; with no members
            // configured the modal has no list items.
            Assert.Matches("<li>Ada</li>\\s*<li>Bob</li>", await GetAsync("/Gbjl/Home/OnlineModal", "--Gbjl:Members:0:Name=Ada", "--Gbjl:Members:1:Name=Bob"));
        }
    }
}
