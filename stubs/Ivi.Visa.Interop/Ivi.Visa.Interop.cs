// Stand-in for the VISA COM library (Ivi.Visa.Interop) and the instrument behind it, which
// cannot be had on these machines. It holds only the members that Form1 calls and contacts
// no network address: each resource name stands for one simulated instrument that lasts as
// long as the process. A command "HEADER value" stores the value under its header, a query
// "HEADER?" answers the value last stored, and "*IDN?" answers "VISA stand-in,<resource>".
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace Ivi.Visa.Interop
{
	public enum AccessMode
	{
		NO_LOCK = 0
	}

	public interface IMessage
	{
		void WriteString(string data);
		string ReadString(int count);
		void Close();
	}

	public interface ResourceManager
	{
		object Open(string resourceName, AccessMode mode, int openTimeout, string optionString);
	}

	public class ResourceManagerClass : ResourceManager
	{
		// The stored values of each simulated instrument, by resource name.
		private static Dictionary<string, Dictionary<string, string>> Instruments = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

		public object Open(string resourceName, AccessMode mode, int openTimeout, string optionString)
		{
			if (Regex.IsMatch(resourceName, @"^(USB0::[^:]+::[^:]+::[^:]+|TCPIP0::[^:]+)::INSTR$", RegexOptions.IgnoreCase) == false)
				throw new COMException("Resource not found: <" + resourceName + ">");
			if (Instruments.ContainsKey(resourceName) == false) Instruments[resourceName] = new Dictionary<string, string>();
			return new MessageSession(resourceName, Instruments[resourceName]);
		}
	}

	internal class MessageSession : IMessage
	{
		private string ResourceName;
		private Dictionary<string, string> Values;
		private List<string> Replies = new List<string>();

		public MessageSession(string resourceName, Dictionary<string, string> values)
		{
			ResourceName = resourceName;
			Values = values;
		}

		public void WriteString(string data)
		{
			CheckOpen();
			Replies.Clear();
			foreach (string Command in data.Split(';')) {
				string Text = Command.Trim();
				int Space = Text.IndexOf(' ');
				string Header = (Space >= 0 ? Text.Substring(0, Space) : Text).ToUpperInvariant();
				string Value = Space >= 0 ? Text.Substring(Space + 1).Trim() : "";

				if (Header == "*IDN?") {
					Replies.Add("VISA stand-in," + ResourceName);
				} else if (Header.EndsWith("?")) {
					if (Values.ContainsKey(Header.TrimEnd('?'))) Replies.Add(Values[Header.TrimEnd('?')]);
				} else if (Header != "") {
					Values[Header] = Value;
				}
			}
		}

		public string ReadString(int count)
		{
			CheckOpen();
			// VISA's read times out when the instrument has nothing to answer.
			if (Replies.Count == 0) throw new COMException("Timeout expired before operation completed.");
			string Reply = string.Join(";", Replies);
			Replies.Clear();
			return Reply.Length > count ? Reply.Substring(0, count) : Reply;
		}

		public void Close()
		{
			CheckOpen();
			Values = null;
		}

		private void CheckOpen()
		{
			if (Values == null) throw new COMException("Session <" + ResourceName + "> is closed.");
		}
	}
}
