// Stand-in for the framework's System.Management (WMI), which Mono does not implement; it answers only Win32_BIOS's SerialNumber, read from Linux's DMI data.
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    /// <summary>A WMI class. Only Win32_BIOS has instances here.</summary>
    public class ManagementClass
    {
        private readonly string m_sPath;

        public ManagementClass(string path)
        {
            m_sPath = path;
        }

        /// <summary>
        /// Win32_BIOS has one instance when /sys/class/dmi/id/product_serial can be read; its
        /// SerialNumber is that text. Otherwise, and for every other class, there is no instance.
        /// </summary>
        public ManagementObjectCollection GetInstances()
        {
            List<ManagementObject> oObjects = new List<ManagementObject>();
            if (string.Equals(m_sPath, "Win32_BIOS", StringComparison.OrdinalIgnoreCase))
            {
                try
                {
                    string sSerial = File.ReadAllText("/sys/class/dmi/id/product_serial").Trim();
                    ManagementObject oObject = new ManagementObject();
                    oObject.Properties.Add("SerialNumber", sSerial);
                    oObjects.Add(oObject);
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
            return new ManagementObjectCollection(oObjects);
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> m_oObjects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            m_oObjects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return m_oObjects.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        public PropertyDataCollection Properties { get; } = new PropertyDataCollection();
    }

    public class PropertyDataCollection
    {
        private readonly Dictionary<string, PropertyData> m_oProperties = new Dictionary<string, PropertyData>(StringComparer.OrdinalIgnoreCase);

        internal void Add(string name, object value)
        {
            m_oProperties[name] = new PropertyData(value);
        }

        public PropertyData this[string propertyName]
        {
            get
            {
                return m_oProperties[propertyName];
            }
        }
    }

    public class PropertyData
    {
        internal PropertyData(object value)
        {
            Value = value;
        }

        public object Value { get; }
    }
}
