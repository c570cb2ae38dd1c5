// Stand-in for Windows' WMI (System.Management), which Mono does not implement.
// "Select P From C" is answered with one object whose property P is the value of the
// environment variable C_P in upper case, or with no object when that variable is unset.
using System.Collections;
using System.Collections.Generic;

namespace System.Management
{
    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string query;

        public ManagementObjectSearcher(string query)
        {
            this.query = query;
        }

        public ManagementObjectCollection Get()
        {
            var words = query.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            var property = words[1];
            var value = Environment.GetEnvironmentVariable((words[3] + "_" + property).ToUpperInvariant());
            var objects = new List<ManagementObject>();
            if (value != null)
                objects.Add(new ManagementObject(property, value));
            return new ManagementObjectCollection(objects);
        }

        public void Dispose() { }
    }

    public class ManagementObjectCollection : IEnumerable<ManagementObject>, IDisposable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator<ManagementObject> GetEnumerator() => objects.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public void Dispose() { }
    }

    public class ManagementObject
    {
        // WMI matches property names regardless of case.
        public Dictionary<string, PropertyData> Properties { get; } = new Dictionary<string, PropertyData>(StringComparer.OrdinalIgnoreCase);

        internal ManagementObject(string property, object value)
        {
            Properties[property] = new PropertyData { Value = value };
        }
    }

    public class PropertyData
    {
        public object Value { get; internal set; }
    }
}
