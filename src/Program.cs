/*
 * Hosts the portal with its services registered as singletons, and routes GET modules/{name} to
 * the view component of that name.
 */
using Microsoft.AspNetCore.Mvc;
using GALREVAN.Framework.Common;
using GALREVAN.PortalModules.Base.Business;
using GALREVAN.PortalMng.Business;
using Weikio.PluginFramework.Abstractions;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddControllersWithViews();
builder.Services.AddSingleton<IPluginCatalog, StandInPluginCatalog>();
builder.Services.AddSingleton<IPortalSettingService, PortalSettingService>();
builder.Services.AddSingleton<TenantSettings>();

var app = builder.Build();
app.MapControllers();
app.Run();

/// <summary>
/// Renders the module view component of the given name with the given input.
/// </summary>
public class ModulesController : Controller
{
    [HttpGet("modules/{name}")]
    public IActionResult Render(string name, string moduleViewModel)
    {
        // The anonymous property name must match InvokeAsync's moduleViewModel parameter, because
        // view component arguments bind by name.
        return ViewComponent(name, new { moduleViewModel });
    }
}
