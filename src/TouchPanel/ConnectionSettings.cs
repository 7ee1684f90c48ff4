using System.Net;

namespace TouchPanel
{
	/// <summary>
	/// Singleton class for storing connection settings.
	/// </summary>
	internal sealed class ConnectionSettings : Util.PersistentSettings
	{
		static ConnectionSettings()
		{
			m_instance = new ConnectionSettings();
		}

		/// <summary>
		/// Address that the discovery datagram is sent to; by default every address of the
		/// network.
		/// </summary>
		public static string DiscoveryAddress
		{
			get
			{ return m_instance.Get("DiscoveryAddress", IPAddress.Broadcast.ToString()); }
		}

		private static ConnectionSettings m_instance;
	}
}
