/*
 * Renders the portal logo in a module area: the module input string is processed by the base
 * component, mapped to the logo model, given the logo address from the portal settings, and shown
 * with the logo view.
 */
#nullable enable
using Microsoft.AspNetCore.Mvc;
using GALREVAN.Framework.MvcModules;
using GALREVAN.Framework.Common;
using GALREVAN.PortalModules.Base.Business;
using GALREVAN.PortalModules.Base.Models;
using GALREVAN.PortalModules.UiLogo.Models;
using Weikio.PluginFramework.Abstractions;
using GALREVAN.PortalMng.Business;

namespace GALREVAN.PortalModules.UiLogo.Components;

public class UiUiLogoViewComponent(
    IServiceProvider serviceProvider,
    IPluginCatalog pluginCatalog,
    IPortalSettingService portalSettingService)
    : BaseModuleComponent(serviceProvider, pluginCatalog, portalSettingService)
{
    public override async Task<IViewComponentResult> InvokeAsync(string moduleViewModel)
    {
        var viewModelBase = await Process(moduleViewModel);

        // The logo model adds LogoUrl on top of the processed module model.
        var viewModel = viewModelBase.AutoMap<ModuleViewModel, UiLogoViewModel>();

        var portalSetting = await GetPortalSetting();

        // The address is passed on unchanged, with no fallback if the setting is empty.
        viewModel.LogoUrl = portalSetting.LogoUrl;
        // DEFAULT VIEW

        var viewPath = GetViewPath(viewModel, "UiLogo", "UiLogo.cshtml");
        return View(viewPath, viewModel);
    }
}
