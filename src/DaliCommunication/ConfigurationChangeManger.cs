using System.Collections.Generic;
using Common;

namespace DaliCommunication
{
	/// <summary>
	/// Keeps the configuration changes waiting to be sent per port; a port that lost its bus
	/// voltage drops its pending changes (CleanUp).
	/// </summary>
	public class ConfigurationChangeManger : Element
	{
		private Dictionary<byte, List<DaliSequence>> pending = new Dictionary<byte, List<DaliSequence>>();

		public ConfigurationChangeManger()
		{
			xmlName = "ConfigurationChangeManger";
			name = "ConfigurationChangeManger";
		}

		public void AddChange(byte port, DaliSequence daliSequence)
		{
			lock (pending)
			{
				if (!pending.ContainsKey(port))
					pending.Add(port, new List<DaliSequence>());
				pending[port].Add(daliSequence);
			}
		}

		public int PendingCount(byte port)
		{
			lock (pending)
			{
				return pending.ContainsKey(port) ? pending[port].Count : 0;
			}
		}

		public void CleanUp(byte port)
		{
			lock (pending)
			{
				pending.Remove(port);
			}
		}
	}
}
