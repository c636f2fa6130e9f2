/*
 * Stand-in for System.Management (WMI), which Mono does not implement. WMI is a host service and
 * the gauge a device, so neither is rebuilt: this holds only the members FormMain calls. The USB
 * disks of this machine are the lines of the text file that the environment variable USB_DISKS
 * names, one disk a line, "<model>|<folder that stands for its volume>"; no variable or no file
 * means no USB disks. The searcher answers FormMain's three queries from that list, and the
 * watcher raises a volume arrival for each line that appears in the file after Start().
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;

namespace System.Management
{
	public delegate void EventArrivedEventHandler(object sender, EventArrivedEventArgs e);

	public class PropertyData
	{
		public PropertyData(object value) { Value = value; }
		public object Value { get; private set; }
	}

	public class ManagementBaseObject
	{
		public ManagementBaseObject(IDictionary<string, object> values)
		{
			Properties = values.ToDictionary(x => x.Key, x => new PropertyData(x.Value));
		}
		public Dictionary<string, PropertyData> Properties { get; private set; }
		public object this[string name] { get { return Properties[name].Value; } }
	}

	public class ManagementObject : ManagementBaseObject
	{
		public ManagementObject(IDictionary<string, object> values) : base(values) { }
	}

	public class EventArrivedEventArgs : EventArgs
	{
		public EventArrivedEventArgs(ManagementBaseObject newEvent) { NewEvent = newEvent; }
		public ManagementBaseObject NewEvent { get; private set; }
	}

	public class WqlEventQuery
	{
		public WqlEventQuery(string queryString) { QueryString = queryString; }
		public string QueryString { get; private set; }
	}

	/// <summary>
	/// The USB disks listed in the file that USB_DISKS names: model and volume folder.
	/// </summary>
	static class UsbDisks
	{
		public static List<string> Lines()
		{
			string file = Environment.GetEnvironmentVariable("USB_DISKS");
			if (string.IsNullOrEmpty(file) || !File.Exists(file)) return new List<string>();
			return File.ReadAllLines(file).Where(x => x.Contains("|")).ToList();
		}

		public static string Model(string line) { return line.Substring(0, line.IndexOf('|')); }

		public static string Folder(string line) { return line.Substring(line.IndexOf('|') + 1); }
	}

	public class ManagementObjectSearcher
	{
		string query;

		public ManagementObjectSearcher(string queryString) { query = queryString; }

		public IEnumerable<ManagementObject> Get()
		{
			List<string> disks = UsbDisks.Lines();
			Match m = Regex.Match(query, @"from Win32_DiskDrive .*Model='(.*)'", RegexOptions.IgnoreCase);
			if (m.Success)
				return disks.Select((line, n) => new { line, n }).Where(x => UsbDisks.Model(x.line) == m.Groups[1].Value)
					.Select(x => Item("DeviceID", @"\\.\PHYSICALDRIVE" + x.n, "Model", UsbDisks.Model(x.line))).ToList();
			m = Regex.Match(query, @"Win32_DiskDrive\.DeviceID='\\\\\.\\PHYSICALDRIVE(\d+)'.*Win32_DiskDriveToDiskPartition");
			if (m.Success)
				return new[] { Item("DeviceID", "Disk #" + m.Groups[1].Value + ", Partition #0") };
			m = Regex.Match(query, @"Win32_DiskPartition\.DeviceID='Disk #(\d+), Partition #0'.*Win32_LogicalDiskToPartition");
			if (m.Success)
			{
				string folder = UsbDisks.Folder(disks[int.Parse(m.Groups[1].Value)]);
				return new[] { Item("Name", new DirectoryInfo(folder).Root.Name.TrimEnd(Path.DirectorySeparatorChar)) };
			}
			throw new NotSupportedException(query);
		}

		static ManagementObject Item(params string[] pairs)
		{
			var values = new Dictionary<string, object>();
			for (int i = 0; i < pairs.Length; i += 2) values.Add(pairs[i], pairs[i + 1]);
			return new ManagementObject(values);
		}
	}

	public class ManagementEventWatcher
	{
		Thread thread;
		volatile bool running;

		public ManagementEventWatcher(WqlEventQuery query) { }

		public event EventArrivedEventHandler EventArrived;

		public void Start()
		{
			HashSet<string> seen = new HashSet<string>(UsbDisks.Lines());
			running = true;
			thread = new Thread(() =>
			{
				while (running)
				{
					foreach (string line in UsbDisks.Lines().Where(x => seen.Add(x)))
					{
						var e = new Dictionary<string, object> { { "EventType", 2 }, { "DriveName", UsbDisks.Folder(line) } };
						if (EventArrived != null) EventArrived(this, new EventArrivedEventArgs(new ManagementBaseObject(e)));
					}
					Thread.Sleep(200);
				}
			}) { IsBackground = true };
			thread.Start();
		}

		public void Stop()
		{
			running = false;
		}
	}
}
