// Stands in for Windows: the members of System.ServiceProcess that the agent calls, answered from
// the services that STUB_MACHINE lists.
using System.Linq;
using System.Management;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        StartPending = 2,
        StopPending = 3,
        Running = 4,
        ContinuePending = 5,
        PausePending = 6,
        Paused = 7,
    }

    public class ServiceController : IDisposable
    {
        private ServiceController(string serviceName, ServiceControllerStatus status)
        {
            ServiceName = serviceName;
            Status = status;
        }

        public string ServiceName { get; }

        public ServiceControllerStatus Status { get; }

        public static ServiceController[] GetServices()
        {
            return Machine.Load().Services.Select(x => new ServiceController(x.Key, x.Value)).ToArray();
        }

        public void Dispose()
        {
        }
    }
}
