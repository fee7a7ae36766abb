/*
 * Empty settings type, registered as a singleton and accepted by module components.
 */
namespace GALREVAN.Framework.Common
{
    public class TenantSettings
    {
    }
}
