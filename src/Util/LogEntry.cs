using System;
using System.Text;
using System.Xml.Serialization;

namespace Util
{
	#region LogEntry

	/// <summary>
	/// Log entry class.
	/// </summary>
	public sealed class LogEntry
	{
		#region Construction				

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="level">Log entry level.</param>
		/// <param name="where">Where in the program the log was called from, e.g. class, method name.</param>
        /// <param name="text">Log text.</param>
		public LogEntry(Levels level, string where, string text)
		{
			// Local time, taken when the entry is built, not when it is written out.
			m_timeStamp = DateTime.Now;
			m_level     = level;
			m_where     = where;
            m_text = text;
			m_exception = null;
		}


        public LogEntry(Levels level, string where, string text, Exception e)
        {
            m_timeStamp = DateTime.Now;
            m_level = level;
            m_where = where;
            m_text = text;
            m_exception = e;
        }
		#endregion

		#region Properties

		/// <summary>
		/// Date and time when the log was added.
		/// </summary>
		public DateTime TimeStamp
		{
			get
			{ return m_timeStamp; }
		}

		/// <summary>
		/// Log level.
		/// </summary>
		public Levels Level
		{
			get
			{ return m_level; }
		}

		/// <summary>
		/// Log text.
		/// </summary>
		public string Text
		{
			get
			{
				// Only the exception message is added here; ToString adds the full exception text
				// including the stack trace.
				if(m_exception != null)
					return m_text + ", ex: " + m_exception.Message;
				else
					return m_text;
			}
		}

		/// <summary>
		/// Location in the program where the log was added.
		/// </summary>
		public string Where
		{
			get
			{ return m_where; }
		}

		#endregion

		#region Methods

		/// <summary>
		/// Tab-separated: time stamp, level, location, text, with the exception on a new line when
		/// one is set.
		/// </summary>
		public override string ToString()
		{
			try
			{
				StringBuilder text = new StringBuilder(512);

				// Year-month-day with a 24-hour clock, so entries sort by time as plain text.
				text.Append(m_timeStamp.ToString("yyyy-MM-dd HH:mm:ss"));
				text.Append("\t");

				text.Append(m_level.ToString());
				text.Append("\t");

				text.Append(m_where);
				text.Append("\t");

				text.Append(m_text);

				// Line break and exception if one is available.
				if(m_exception != null)
				{
					text.Append("\r\nException: ");
					text.Append(m_exception.ToString());
				}

				return text.ToString();
			}
			catch(Exception)
			{
				// Formatting a log line never throws; callers get this fixed text instead.
				return "LogEntry.ToString error";
			}
		}

		#endregion

      #region Variables

		/// <summary>
		/// Time stamp.
        /// </summary>
        private readonly DateTime m_timeStamp;

		/// <summary>
		/// Log level.
        /// </summary>
        private readonly Levels m_level;

		/// <summary>
		/// The log text.
        /// </summary>
        private readonly string m_text;

		/// <summary>
		/// Log origin location.
        /// </summary>
        private readonly string m_where;

		/// <summary>
		/// Log exception, can be null.
        /// </summary>
        private readonly Exception m_exception;

      #endregion
	}

	#endregion    
}
