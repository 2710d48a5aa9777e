// Stand-in for WMI (System.Management): Mono's ManagementClass.GetInstances throws
// NotImplementedException. It plays Windows' Plug and Play for Win32_PnPEntity: one entity of the
// Ports class for each serial port Mono reports, and, as Windows does, it records the port's
// device path as PortName under the entity's "Device Parameters" key in Mono's registry.
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using Microsoft.Win32;

namespace System.Management
{
    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties;

        internal ManagementObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        public object GetPropertyValue(string propertyName)
        {
            properties.TryGetValue(propertyName, out object value);
            return value;
        }
    }

    public class ManagementClass : IDisposable
    {
        private const string PortsClassGuid = "{4D36E978-E325-11CE-BFC1-08002BE10318}";
        private readonly string className;

        public ManagementClass(string path)
        {
            className = path;
        }

        public List<ManagementObject> GetInstances()
        {
            List<ManagementObject> instances = new List<ManagementObject>();
            if (className != "Win32_PnPEntity")
                return instances;
            foreach (string port in SerialPort.GetPortNames())
            {
                string device = Path.GetFileName(port);
                string pnpDeviceId = @"SERIAL\" + device.ToUpperInvariant() + @"\0";
                Registry.SetValue(@"HKEY_LOCAL_MACHINE\System\CurrentControlSet\Enum\" + pnpDeviceId + @"\Device Parameters", "PortName", port);
                instances.Add(new ManagementObject(new Dictionary<string, object>
                {
                    { "ClassGuid", PortsClassGuid },
                    { "Caption", "Serial Port (" + device + ")" },
                    { "Manufacturer", "(Standard port types)" },
                    { "PnpDeviceID", pnpDeviceId },
                }));
            }
            return instances;
        }

        public void Dispose()
        {
        }
    }
}
