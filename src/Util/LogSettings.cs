namespace Util
{
	/// <summary>
	/// Singleton class for storing logging settings.
	/// </summary>
	internal sealed class LogSettings : PersistentSettings
	{
		#region Construction

		/// <summary>
		/// Static singleton constructor.
		/// </summary>
		static LogSettings()
		{
			// Runs before the first property access and loads the stored values from its XML file.
			m_instance = new LogSettings();
		}

		#endregion

		#region Properties	
	
		/// <summary>
		/// Whether to log to a file or not.
		/// </summary>
		public static bool LogToFile
		{
			// Each getter reads through to the stored file; a first read of a missing key writes
			// its default.
			get
			{ return m_instance.Get("LogToFile", true); }
			set
			{
				m_instance.Set("LogToFile", value);
			}
		}

		/// <summary>
		/// Whether to log debug or not.
		/// </summary>
		public static bool LogDebug
		{
			get
			{ return m_instance.Get("LogDebug", false); }
			set
			{
				m_instance.Set("LogDebug", value);
			}
		}


		/// <summary>
		/// Whether to log info or not.
		/// </summary>
		public static bool LogInfo
		{
			get
			{ return m_instance.Get("LogInfo", true); }
			set
			{
				m_instance.Set("LogInfo", value);
			}
		}

		#endregion

		#region Variables

		/// <summary>
		/// Singleton instance.
		/// </summary>
		private static LogSettings m_instance;

		#endregion
	}
}
