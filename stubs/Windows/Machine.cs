// Stands in for Windows: the machine that WMI and the service manager describe, read from the JSON
// file named by STUB_MACHINE. Unset, or no such file: no services and no WMI namespaces.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using System.Text.Json;

namespace System.Management
{
    internal class Machine
    {
        public Dictionary<string, ServiceControllerStatus> Services { get; } = new Dictionary<string, ServiceControllerStatus>();

        /// <summary>Namespace, then class, then its instances; names compare case-insensitively, as in WMI.</summary>
        public Dictionary<string, Dictionary<string, List<ManagementBaseObject>>> Namespaces { get; } =
            new Dictionary<string, Dictionary<string, List<ManagementBaseObject>>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Read anew on each call, so that the machine is what the file holds now.</summary>
        public static Machine Load()
        {
            var machine = new Machine();
            var path = Environment.GetEnvironmentVariable("STUB_MACHINE");
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                return machine;
            }

            using (var document = JsonDocument.Parse(File.ReadAllText(path)))
            {
                var root = document.RootElement;
                if (root.TryGetProperty("services", out var services))
                {
                    foreach (var service in services.EnumerateObject())
                    {
                        machine.Services[service.Name] = Enum.Parse<ServiceControllerStatus>(service.Value.GetString());
                    }
                }

                if (root.TryGetProperty("wmi", out var wmi))
                {
                    foreach (var wmiNamespace in wmi.EnumerateObject())
                    {
                        var classes = new Dictionary<string, List<ManagementBaseObject>>(StringComparer.OrdinalIgnoreCase);
                        foreach (var wmiClass in wmiNamespace.Value.EnumerateObject())
                        {
                            classes[wmiClass.Name] = wmiClass.Value.EnumerateArray().Select(ReadInstance).ToList();
                        }

                        machine.Namespaces[wmiNamespace.Name] = classes;
                    }
                }
            }

            return machine;
        }

        /// <summary>
        /// A number names its CIM type after a colon ("SeverityID:uint8"), since the caller unboxes
        /// each value as exactly that CLR type.
        /// </summary>
        private static ManagementBaseObject ReadInstance(JsonElement instance)
        {
            var properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (var property in instance.EnumerateObject())
            {
                var nameAndType = property.Name.Split(':');
                var value = property.Value;
                switch (value.ValueKind)
                {
                    case JsonValueKind.String:
                        properties[nameAndType[0]] = value.GetString();
                        break;
                    case JsonValueKind.True:
                    case JsonValueKind.False:
                        properties[nameAndType[0]] = value.GetBoolean();
                        break;
                    case JsonValueKind.Array:
                        properties[nameAndType[0]] = value.EnumerateArray().Select(x => x.GetString()).ToArray();
                        break;
                    case JsonValueKind.Null:
                        properties[nameAndType[0]] = null;
                        break;
                    case JsonValueKind.Number when nameAndType.Length == 2:
                        properties[nameAndType[0]] = nameAndType[1] switch
                        {
                            "uint8" => value.GetByte(),
                            "uint32" => value.GetUInt32(),
                            "sint32" => value.GetInt32(),
                            "sint64" => (object)value.GetInt64(),
                            _ => throw new InvalidDataException($"Unknown CIM type of '{property.Name}'")
                        };
                        break;
                    default:
                        throw new InvalidDataException($"Unsupported value of '{property.Name}'");
                }
            }

            return new ManagementBaseObject(properties);
        }
    }
}
