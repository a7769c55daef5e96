/*
 * Exposes reading one named property value from a management object.
 */
namespace Solrovio.Modules.WindowsDefender.Agent
{
    public interface IManagementBaseObjectWrapper
    {
        object GetPropertyValue(string propertyName);
    }
}
