/*
 * Holds portal-wide values that modules render, currently the logo URL.
 */
namespace GALREVAN.PortalModules.Base.Models
{
    public class PortalSetting
    {
        public string LogoUrl { get; set; }
    }
}
