/*
 * Empty settings class for the logo module; it holds no values.
 */
namespace GALREVAN.PortalModules.UiLogo
{
    public class ModuleSettings
    {
        public ModuleSettings()
        {
        }

    }
}
