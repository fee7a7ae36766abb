/*
 * Module view model extended with the logo URL that the view component sets.
 */
using GALREVAN.Framework.MvcModules;

namespace GALREVAN.PortalModules.UiLogo.Models
{
    public class UiLogoViewModel : ModuleViewModel
    {
        public string LogoUrl { get; set; }

        public UiLogoViewModel()
        {

        }
    }
}
