// Stand-in for the Weikio.PluginFramework.Abstractions package, which the NuGet registry here
// does not serve: the catalog type that the module components take. Nothing calls its members.
namespace Weikio.PluginFramework.Abstractions
{
    public interface IPluginCatalog
    {
    }

    public class StandInPluginCatalog : IPluginCatalog
    {
    }
}
