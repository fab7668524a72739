// Stand-in for WMI's System.Management, which Mono does not implement (it throws
// NotImplementedException). It answers the one query ActivationForm makes: the ProcessorId of
// Win32_Processor, read off this machine's /proc/cpuinfo in eight hex digits: on x86 the CPUID
// signature (family, model, stepping); on Arm, which has no such fields, the first processor's main
// ID register (implementer, variant, architecture, part, revision). Only the members the program
// calls are here.
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementClass : IDisposable
    {
        private readonly string className;

        public ManagementClass(string className)
        {
            this.className = className;
        }

        public ManagementObjectCollection GetInstances()
        {
            if (className != "Win32_Processor")
                throw new NotSupportedException("Only Win32_Processor is answered here: " + className);
            ManagementObject processor = new ManagementObject();
            processor.Properties.Add("ProcessorId", ReadProcessorId());
            return new ManagementObjectCollection(new List<ManagementObject> { processor });
        }

        private static string ReadProcessorId()
        {
            Dictionary<string, string> cpu = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines("/proc/cpuinfo"))
            {
                if (line.Trim().Length == 0)
                    break;
                int colon = line.IndexOf(':');
                if (colon > 0)
                    cpu[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
            }
            if (!cpu.ContainsKey("cpu family"))
                return ReadArmMainId(cpu);
            int family = int.Parse(cpu["cpu family"]);
            int model = int.Parse(cpu["model"]);
            int stepping = int.Parse(cpu["stepping"]);
            // CPUID leaf 1 EAX: extended family and model go above the base fields.
            int baseFamily = Math.Min(family, 0xF);
            int signature = stepping | (model & 0xF) << 4 | baseFamily << 8 | (model >> 4) << 16 | (family - baseFamily) << 20;
            return signature.ToString("X8");
        }

        // MIDR layout: implementer [31:24], variant [23:20], architecture [19:16], part [15:4], revision [3:0].
        private static string ReadArmMainId(Dictionary<string, string> cpu)
        {
            int implementer = Convert.ToInt32(cpu["CPU implementer"], 16);
            int variant = Convert.ToInt32(cpu["CPU variant"], 16);
            int architecture = int.Parse(cpu["CPU architecture"]);
            int part = Convert.ToInt32(cpu["CPU part"], 16);
            int revision = int.Parse(cpu["CPU revision"]);
            int mainId = implementer << 24 | variant << 20 | (architecture & 0xF) << 16 | part << 4 | revision;
            return mainId.ToString("X8");
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        public PropertyDataCollection Properties { get; } = new PropertyDataCollection();
    }

    public class PropertyDataCollection
    {
        private readonly Dictionary<string, PropertyData> properties = new Dictionary<string, PropertyData>();

        internal void Add(string name, object value)
        {
            properties[name] = new PropertyData { Value = value };
        }

        public PropertyData this[string name]
        {
            get { return properties[name]; }
        }
    }

    public class PropertyData
    {
        public object Value { get; internal set; }
    }
}
