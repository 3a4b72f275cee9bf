// Stand-in for System.Management (WMI), which Mono does not implement: only the members DorlaLor calls.
// "SELECT * FROM Win32_NetworkAdapterConfiguration" answers one object per network interface of this
// machine with IPEnabled, Caption and IPAddress (its IPv4 addresses), read through System.Net.NetworkInformation.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace System.Management
{
    public class ManagementObject
    {
        readonly Dictionary<string, object> properties;

        internal ManagementObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }

    public class ManagementObjectSearcher
    {
        readonly string queryString;

        public ManagementObjectSearcher(string queryString)
        {
            this.queryString = queryString;
        }

        public ManagementObjectCollection Get()
        {
            if (queryString.IndexOf("Win32_NetworkAdapterConfiguration", StringComparison.OrdinalIgnoreCase) < 0)
                throw new NotSupportedException(queryString);
            var objects = new List<ManagementObject>();
            foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
            {
                string[] addresses = adapter.GetIPProperties().UnicastAddresses
                    .Where(a => a.Address.AddressFamily == AddressFamily.InterNetwork)
                    .Select(a => a.Address.ToString()).ToArray();
                objects.Add(new ManagementObject(new Dictionary<string, object>
                {
                    { "IPEnabled", adapter.OperationalStatus != OperationalStatus.Down && addresses.Length > 0 },
                    { "Caption", adapter.Description },
                    { "IPAddress", addresses.Length > 0 ? addresses : null },
                }));
            }
            return new ManagementObjectCollection(objects);
        }
    }
}
