/*
 * Base for portal module view components. A subclass's InvokeAsync receives a JSON string, turns
 * it into a ModuleViewModel with Process, reads portal settings such as the logo URL through the
 * injected setting service, and picks its view with GetViewPath. The helpers share only that
 * service and need no particular call order.
 */
using System;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using GALREVAN.Framework.Common;
using GALREVAN.Framework.MvcModules;
using GALREVAN.PortalModules.Base.Models;
using Weikio.PluginFramework.Abstractions;

namespace GALREVAN.PortalModules.Base.Business
{
    public abstract class BaseModuleComponent : ViewComponent
    {
        private readonly IPortalSettingService portalSettingService;

        protected BaseModuleComponent(IServiceProvider serviceProvider, IPluginCatalog pluginCatalog, IPortalSettingService portalSettingService, TenantSettings tenantSettings = null)
        {
            this.portalSettingService = portalSettingService;
        }

        public abstract Task<IViewComponentResult> InvokeAsync(string moduleViewModel);

        /// <summary>
        /// Parses the module's input string (JSON) into its view model.
        /// </summary>
        protected Task<ModuleViewModel> Process(string moduleViewModel)
        {
            // Malformed JSON throws, and the literal JSON null yields a null view model.
            return Task.FromResult(JsonSerializer.Deserialize<ModuleViewModel>(moduleViewModel));
        }

        protected Task<PortalSetting> GetPortalSetting()
        {
            return portalSettingService.GetPortalSetting();
        }

        protected string GetViewPath<T>(T viewModel, string moduleName, string viewName)
        {
            // For example, module Logo and view Default.cshtml give
            // ~/Views/PortalModules/Logo/Default.cshtml.
            return $"~/Views/PortalModules/{moduleName}/{viewName}";
        }
    }
}
