using System;
using System.Collections.Generic;

namespace Util
{
    /// <summary>
	/// Singleton class for providing access to loggers.
	/// </summary>
	public sealed class LogManager
	{
        #region Static variables

        /// <summary>
        /// Local dictionary with loggers.
        /// </summary>
        private static readonly Dictionary<string, Log> m_loggers = new Dictionary<string,Log>();

		#endregion

		#region Logger

		/// <summary>
		/// Get a logger for a given type.
		/// </summary>
		/// <param name="type">Logger type.</param>
		/// <returns>Logger.</returns>
		public static Log GetLogger(Type type)
		{
			if(type == null)
				throw new ArgumentNullException("type");
			return GetLogger(type.FullName);
		}

		/// <summary>
		/// Get a logger instance.
		/// </summary>
		/// <returns>Instance.</returns>
		public static Log GetLogger(string name)
		{
			if(name == null)
				throw new ArgumentNullException("name");

			// Keys are lowercased, so names differing only in case share one logger, which keeps
			// the casing of the first name used.
			string key = name.ToLower();

			// The lock makes the check and the add happen together, so two threads never create
			// two loggers for the same key.
			lock(typeof(LogManager))
			{
				if(!m_loggers.ContainsKey(key))
					m_loggers.Add(key, new Log(name));
				return m_loggers[key];
			}
		}

		#endregion
	}
}
