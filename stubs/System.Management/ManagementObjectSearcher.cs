// Stand-in for Windows Management Instrumentation (System.Management), which Mono does not
// implement. It holds only the members Selrino calls and answers a "SELECT ... FROM class" query
// for Win32_Processor and Win32_BaseBoard from this machine's own files.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management
{
    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string queryString;

        public ManagementObjectSearcher(string queryString)
        {
            this.queryString = queryString;
        }

        public ManagementObjectCollection Get()
        {
            var wmiClass = queryString.Split(' ').SkipWhile(word => !word.Equals("FROM", StringComparison.OrdinalIgnoreCase)).Skip(1).FirstOrDefault();
            var properties = wmiClass switch
            {
                "Win32_Processor" => new Dictionary<string, object?> { ["ProcessorId"] = ReadProcessorId() },
                "Win32_BaseBoard" => new Dictionary<string, object?> { ["Product"] = ReadBoardProduct() },
                _ => throw new NotSupportedException("Invalid class " + wmiClass),
            };
            return new ManagementObjectCollection(new ManagementBaseObject(properties));
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// The identifying fields of the first processor in /proc/cpuinfo (vendor, family, model and
        /// stepping on x86; implementer, variant, part and revision on Arm), joined as hex digits.
        /// </summary>
        private static string ReadProcessorId()
        {
            string[] keys = { "vendor_id", "cpu family", "model", "stepping", "CPU implementer", "CPU variant", "CPU part", "CPU revision" };
            var fields = File.ReadLines("/proc/cpuinfo")
                .TakeWhile(line => line.Trim().Length > 0)
                .Select(line => line.Split(new[] { ':' }, 2))
                .Where(pair => pair.Length == 2 && keys.Contains(pair[0].Trim()))
                .Select(pair => pair[1].Trim().Replace("0x", string.Empty).ToUpperInvariant());
            return string.Concat(fields);
        }

        /// <summary>
        /// The main board's name from DMI, else the device tree's model or first compatible string.
        /// </summary>
        private static string? ReadBoardProduct()
        {
            string[] sources = { "/sys/class/dmi/id/board_name", "/proc/device-tree/model", "/sys/firmware/devicetree/base/model", "/sys/firmware/devicetree/base/compatible" };
            var source = sources.FirstOrDefault(File.Exists);
            return source == null ? null : File.ReadAllText(source).Split('\0')[0].Trim();
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly ManagementBaseObject[] instances;

        internal ManagementObjectCollection(params ManagementBaseObject[] instances)
        {
            this.instances = instances;
        }

        public IEnumerator GetEnumerator() => instances.GetEnumerator();
    }

    public class ManagementBaseObject
    {
        private readonly IDictionary<string, object?> properties;

        internal ManagementBaseObject(IDictionary<string, object?> properties)
        {
            this.properties = properties;
        }

        public object? this[string propertyName] => properties.TryGetValue(propertyName, out var value) ? value : throw new KeyNotFoundException("Not found " + propertyName);
    }
}
