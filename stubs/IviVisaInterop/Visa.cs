// Stands in for the VISA COM library (Ivi.Visa.Interop): a resource manager over simulated instruments that keep what they are sent and answer queries from it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace Ivi.Visa.Interop
{
	public enum AccessMode { NO_LOCK = 0, EXCLUSIVE_LOCK = 1, SHARED_LOCK = 2 }
	public enum SerialParity { SerialParityNone = 0 }
	public enum SerialStopBits { SerialStopOne = 10 }
	public enum SerialFlowControl { SerialFlowNone = 0, SerialFlowXonXoff = 1 }

	public interface IVisaSession
	{
		int Timeout { get; set; }
		int HardwareInterfaceType { get; }
	}

	public interface IMessage : IVisaSession
	{
		void WriteString(string data);
		string ReadString(int count);
		void LockRsrc(AccessMode type, int lockTimeout, string requestedKey);
		void UnlockRsrc();
		void Close();
	}

	public interface ISerial : IMessage
	{
		int BaudRate { get; set; }
		int DataBits { get; set; }
		SerialStopBits StopBits { get; set; }
		SerialParity Parity { get; set; }
		SerialFlowControl FlowControl { get; set; }
	}

	public interface IResourceManager3
	{
		string[] FindRsrc(string expr);
		IMessage Open(string resourceName, AccessMode mode, int openTimeout, string optionString);
	}

	public interface ResourceManager : IResourceManager3 { }

	// The instruments are named by the environment variables VISA_SIM_ANALYSER and VISA_SIM_SUPPLY
	// (an empty value removes that instrument); unset, the defaults below are used.
	public class ResourceManagerClass : ResourceManager
	{
		public string[] FindRsrc(string expr)
		{
			Regex re = new Regex("^" + expr.Replace("?", ".") + "$", RegexOptions.IgnoreCase);
			return SimInstrument.All().Select(i => i.Resource).Where(r => re.IsMatch(r)).ToArray();
		}

		/// <summary>
		/// The mode, open timeout and option string are ignored, so EXCLUSIVE_LOCK keeps no other
		/// session out here, unlike VISA.
		/// </summary>
		public IMessage Open(string resourceName, AccessMode mode, int openTimeout, string optionString)
		{
			SimInstrument inst = SimInstrument.Find(resourceName);
			if (inst == null)
				throw new COMException("Insufficient location information or the requested device or resource is not present in the system: " + resourceName, SimInstrument.E_RSRC_NFOUND);
			return new SimInstrument.Session(inst);
		}
	}

	public sealed class SimInstrument
	{
		internal const int E_RSRC_NFOUND = unchecked((int)0x80040011);
		const int E_TMO = unchecked((int)0x80040015);
		const int E_CLOSED = unchecked((int)0x8004000E);
		static readonly Dictionary<string, SimInstrument> instruments = new Dictionary<string, SimInstrument>(StringComparer.OrdinalIgnoreCase);

		public readonly string Resource;
		public readonly string Identity;
		readonly Dictionary<string, string> settings;

		SimInstrument(string resource, string identity, Dictionary<string, string> defaults)
		{
			Resource = resource;
			Identity = identity;
			settings = defaults;
		}

		static IEnumerable<SimInstrument> Configured()
		{
			string a = Environment.GetEnvironmentVariable("VISA_SIM_ANALYSER") ?? "USB0::0x0000::0x0001::KHA-SIM::INSTR";
			string s = Environment.GetEnvironmentVariable("VISA_SIM_SUPPLY") ?? "USB0::0x0000::0x0002::PCR-SIM::INSTR";
			if (a != "")
				yield return new SimInstrument(a, "SIMULATED,KHA3000,SIM0001,4.00", new Dictionary<string, string>
				{
					{ "HARM:IEC32:RIMP:STAT", "OFF" }, { "HARM:IEC32:RIMP:VAL", "0" }, { "VFL:RIMP:STAT", "OFF" }, { "VFL:RIMP:VAL", "0" }
				});
			if (s != "")
				yield return new SimInstrument(s, "KIKUSUI,PCR000LE,SIM0002,1.00", new Dictionary<string, string>
				{
					{ "OUTP", "0" }, { "OUTP:COUP", "AC" }, { "VOLT", "100.0" }, { "VOLT:LINE", "173.2" }, { "FREQ", "50" }, { "VOLT:RANG", "150" },
					{ "OUTP:PHAS:ON", "0" }, { "OUTP:PHAS:ON:LEV", "0" }, { "SYST:CONF:WIR:METH", "1P2W" }
				});
		}

		public static IEnumerable<SimInstrument> All()
		{
			lock (instruments)
			{
				foreach (SimInstrument i in Configured())
					if (!instruments.ContainsKey(i.Resource))
						instruments[i.Resource] = i;
				return Configured().Select(i => instruments[i.Resource]).ToList();
			}
		}

		public static SimInstrument Find(string resource)
		{
			return All().FirstOrDefault(i => string.Equals(i.Resource, resource, StringComparison.OrdinalIgnoreCase));
		}

		public string this[string header]
		{
			get { lock (settings) { string v; return settings.TryGetValue(header, out v) ? v : null; } }
		}

		// A query ("HEADER?") is answered from the kept settings (or the identity); a command
		// ("HEADER value") is kept. A query with nothing kept gets no reply, so the read times out.
		internal string Handle(string line)
		{
			line = line.Trim();
			if (line.EndsWith("?"))
			{
				string h = line.TrimEnd('?').Trim().ToUpperInvariant();
				return h == "*IDN" || h == "IDN" ? Identity : this[h];
			}
			int sp = line.IndexOf(' ');
			string header = (sp < 0 ? line : line.Substring(0, sp)).ToUpperInvariant();
			lock (settings)
				settings[header] = sp < 0 ? "" : line.Substring(sp + 1).Trim();
			return null;
		}

		internal sealed class Session : ISerial
		{
			readonly SimInstrument inst;
			readonly Queue<string> replies = new Queue<string>();
			bool closed;

			internal Session(SimInstrument inst)
			{
				this.inst = inst;
				Timeout = 2000;
				string r = inst.Resource.ToUpperInvariant();
				HardwareInterfaceType = r.StartsWith("GPIB") ? 1 : r.StartsWith("ASRL") ? 4 : r.StartsWith("TCPIP") ? 6 : 7;
			}

			public int Timeout { get; set; }
			public int HardwareInterfaceType { get; private set; }
			/// <summary>
			/// The serial settings are only stored and configure no port, unlike VISA.
			/// </summary>
			public int BaudRate { get; set; }
			public int DataBits { get; set; }
			public SerialStopBits StopBits { get; set; }
			public SerialParity Parity { get; set; }
			public SerialFlowControl FlowControl { get; set; }

			void Check()
			{
				if (closed)
					throw new COMException("The session is closed.", E_CLOSED);
			}

			public void WriteString(string data)
			{
				Check();
				foreach (string line in data.Split(new[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries))
				{
					string reply = inst.Handle(line);
					if (reply != null)
						replies.Enqueue(reply + "\n");
				}
			}

			/// <summary>
			/// With no reply queued this fails at once rather than waiting Timeout milliseconds as
			/// VISA does. A reply longer than count is cut short and the rest is dropped, where
			/// VISA keeps the rest for the next read.
			/// </summary>
			public string ReadString(int count)
			{
				Check();
				if (replies.Count == 0)
					throw new COMException("Timeout expired before operation completed.", E_TMO);
				string r = replies.Dequeue();
				return r.Length > count ? r.Substring(0, count) : r;
			}

			/// <summary>
			/// Lock and unlock only check that the session is open and lock nothing, unlike VISA.
			/// </summary>
			public void LockRsrc(AccessMode type, int lockTimeout, string requestedKey) { Check(); }
			public void UnlockRsrc() { Check(); }
			public void Close() { closed = true; }
		}
	}
}
