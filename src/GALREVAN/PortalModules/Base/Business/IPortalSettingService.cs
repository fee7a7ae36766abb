/*
 * Contract for fetching portal settings asynchronously, bound in Program to the
 * configuration-backed service.
 */
using System.Threading.Tasks;
using GALREVAN.PortalModules.Base.Models;

namespace GALREVAN.PortalModules.Base.Business
{
    public interface IPortalSettingService
    {
        Task<PortalSetting> GetPortalSetting();
    }
}
