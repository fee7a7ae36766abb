using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using GALREVAN.PortalModules.Base.Business;
using GALREVAN.PortalModules.Base.Models;

namespace GALREVAN.PortalMng.Business
{
    /// <summary>
    /// Reads the portal settings from the PortalSetting section of the configuration when asked.
    /// </summary>
    public class PortalSettingService : IPortalSettingService
    {
        private readonly IConfiguration configuration;

        public PortalSettingService(IConfiguration configuration)
        {
            this.configuration = configuration;
        }

        public Task<PortalSetting> GetPortalSetting()
        {
            return Task.FromResult(new PortalSetting { LogoUrl = configuration["PortalSetting:LogoUrl"] });
        }
    }
}
