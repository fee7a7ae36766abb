/*
 * Empty type that module components deserialize their JSON input into.
 */
namespace GALREVAN.Framework.MvcModules
{
    public class ModuleViewModel
    {
    }
}
