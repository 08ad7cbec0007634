// Stand-in for Windows Management Instrumentation's ManagementObjectSearcher, which Mono does not implement.
// It answers "select ... from Win32_Processor" from this machine's /proc/cpuinfo: one object per processor, whose
// ProcessorId is made of that processor's identification lines.
using System;
using System.Collections.Generic;
using System.IO;
namespace System.Management
{
	public class ManagementObject
	{
		private Dictionary<string, object> properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
		public object this[string propertyName]
		{
			get
			{
				return this.properties[propertyName];
			}
			internal set
			{
				this.properties[propertyName] = value;
			}
		}
	}
	public class ManagementObjectCollection : List<ManagementObject>
	{
	}
	public class ManagementObjectSearcher
	{
		private static readonly string[] IdentificationLines = new string[] {"vendor_id", "CPU implementer", "cpu family", "CPU part", "model", "stepping", "CPU revision"};
		private string className;
		public ManagementObjectSearcher(string queryString)
		{
			string[] words = queryString.Trim().Split(' ');
			this.className = words[words.Length - 1];
		}
		public ManagementObjectCollection Get()
		{
			if (!string.Equals(this.className, "Win32_Processor", StringComparison.OrdinalIgnoreCase))
			{
				throw new NotSupportedException("Only Win32_Processor is answered here, not " + this.className);
			}
			ManagementObjectCollection processors = new ManagementObjectCollection();
			foreach (string block in File.ReadAllText("/proc/cpuinfo").Split(new string[] {"\n\n"}, StringSplitOptions.RemoveEmptyEntries))
			{
				if (!block.StartsWith("processor"))
				{
					continue;
				}
				List<string> identification = new List<string>();
				foreach (string line in block.Split('\n'))
				{
					int colon = line.IndexOf(':');
					if (colon > 0 && Array.IndexOf(IdentificationLines, line.Substring(0, colon).Trim()) >= 0)
					{
						identification.Add(line.Substring(colon + 1).Trim());
					}
				}
				ManagementObject processor = new ManagementObject();
				processor["ProcessorId"] = string.Join("-", identification);
				processors.Add(processor);
			}
			return processors;
		}
	}
}
