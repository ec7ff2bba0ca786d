// Stand-in for the host editor's storage: plug-in options and content properties held in memory.
using System.Collections.Generic;
using WindowsLive.Writer.Api;

namespace WriterHost
{
    public class MemoryProperties : IProperties
    {
        private readonly Dictionary<string, string> _values = new Dictionary<string, string>();

        public string GetString(string name, string defaultValue)
        {
            string value;
            return _values.TryGetValue(name, out value) ? value : defaultValue;
        }

        public void SetString(string name, string value)
        {
            _values[name] = value;
        }
    }

    public class MemoryContent : ISmartContent
    {
        public IProperties Properties { get; } = new MemoryProperties();
    }
}
