/*
 * Exposes a System.Management object through IManagementBaseObjectWrapper, so callers read WMI
 * property values through the interface; each lookup is passed unchanged to the wrapped object.
 */
using System.Management;

namespace Solrovio.Modules.WindowsDefender.Agent
{
    public class ManagementBaseObjectWrapper : IManagementBaseObjectWrapper
    {
        private readonly ManagementBaseObject _managementBaseObject;

        public ManagementBaseObjectWrapper(ManagementBaseObject managementBaseObject)
        {
            _managementBaseObject = managementBaseObject;
        }

        public object GetPropertyValue(string propertyName)
        {
            return _managementBaseObject.GetPropertyValue(propertyName);
        }
    }
}
