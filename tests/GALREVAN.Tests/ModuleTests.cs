/*
 * Renders modules through the real app and checks the logo markup against the configured LogoUrl.
 * One factory is shared by all tests. Get builds a fresh client per call with the setting
 * overridden, and sends an empty JSON object, {} URL-encoded, as the module input.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace GALREVAN.Tests
{
    public class ModuleTests : IClassFixture<WebApplicationFactory<Program>>
    {
        private readonly WebApplicationFactory<Program> factory;

        public ModuleTests(WebApplicationFactory<Program> factory)
        {
            this.factory = factory;
        }

        private Task<string> Get(string module, string logoUrl)
        {
            var client = factory.WithWebHostBuilder(b => b.UseSetting("PortalSetting:LogoUrl", logoUrl)).CreateClient();
            return client.GetStringAsync($"/modules/{module}?moduleViewModel=%7B%7D");
        }

        [Theory]
        [InlineData("UiLogo")]
        [InlineData("UiUiLogo")]
        public async Task ModuleRendersTheLogoFromThePortalSettings(string module)
        {
            Assert.Contains("<img src=\"/test/logo.png\" alt=\"Logo\" />", await Get(module, "/test/logo.png"));
        }

        [Fact]
        public async Task ModuleRendersNothingWithoutALogo()
        {
            // With an empty LogoUrl the module must emit only whitespace, so Trim makes the
            // comparison exact.
            Assert.Equal("", (await Get("UiLogo", "")).Trim());
        }
    }
}
