/*
 * Renders the logo module by running the shared base processing on the incoming module data. The
 * resulting base view model is copied into a logo-specific model, which gets the portal's logo URL
 * and is passed to the UiLogo view.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using GALREVAN.Framework.Common;
using GALREVAN.Framework.MvcModules;

using GALREVAN.PortalModules.Base.Business;
using Weikio.PluginFramework.Abstractions;
using GALREVAN.PortalModules.UiLogo.Models;

namespace GALREVAN.PortalModules.UiLogo.Components
{
    public class UiLogoViewComponent : BaseModuleComponent
    {
        public UiLogoViewComponent(IServiceProvider serviceProvider, IPluginCatalog pluginCatalog, IPortalSettingService portalSettingService, TenantSettings tenantSetting) : base(serviceProvider, pluginCatalog, portalSettingService, tenantSetting)
        {
        }

        public async override Task<IViewComponentResult> InvokeAsync(string moduleViewModel)
        {
            var viewModelParent = await Process(moduleViewModel);

            // Mapping must follow the awaited Process call, since it copies the base model that
            // call returns.
            var viewModel = AutoMapperUtils.AutoMap<ModuleViewModel, UiLogoViewModel>(viewModelParent);
            var portalSetting = await GetPortalSetting();
            // The logo URL comes from the portal settings, not from the module data passed in.
            viewModel.LogoUrl = portalSetting.LogoUrl;

            var viewPath = this.GetViewPath<UiLogoViewModel>(viewModel, "UiLogo", "UiLogo.cshtml");
            return View(viewPath, viewModel);
        }
    }
}
