using System;

namespace Util
{
	/// <summary>
	/// Utility class for localizing strings to a local language.
	/// </summary>
	public class Localizer
	{
		#region Construction		
	
		/// <summary>
		/// Constructor.
		/// </summary>
        public Localizer()
		{		
			m_log = LogManager.GetLogger(this.GetType());
		}

		#endregion
		
		#region Methods
		
		/// <summary>
		/// Translate a given string to the local language.
		/// </summary>
		/// <param name="text">Original string in English.</param>
		/// <returns>Translated string.</returns>
		public string Translate(string text)
		{
            // Returns the input unchanged, so the formatting overloads below format the original
            // text.
            return text;
        }

		/// <summary>
		/// Translate a given string to the local language using one replaceable formatting argument.
		/// </summary>
		/// <param name="text">Original string in English. Must contain one formatting argument.</param>
		/// <returns>Formatted translated string.</returns>
		public string Translate(string text, string arg1)
		{
			try
			{
				// string.Format throws when the text names more placeholders than arguments given,
				// or is malformed.
				return string.Format(Translate(text), arg1);
			}
			catch(Exception e)
			{
				m_log.Error("Translate", "Failed to format translated text: " + text, e);
				// The fallback formats the untranslated text; if that text is itself malformed,
				// this throws out of the method.
				return string.Format(text, arg1);
			}
		}

		/// <summary>
		/// Translate a given string to the local language using two replaceable formatting arguments.
		/// </summary>
		/// <param name="text">Original string in English. Must contain two formatting arguments.</param>
		/// <returns>Formatted translated string.</returns>
		public string Translate(string text, string arg1, string arg2)
		{
			try
			{
				return string.Format(Translate(text), arg1, arg2);
			}
			catch(Exception e)
			{
				m_log.Error("Translate", "Failed to format translated text: " + text, e);
				return string.Format(text, arg1, arg2);
			}
		}

		/// <summary>
		/// Translate a given string to the local language using three replaceable formatting arguments.
		/// </summary>
		/// <param name="text">Original string in English. Must contain three formatting arguments.</param>
		/// <returns>Formatted translated string.</returns>
		public string Translate(string text, string arg1, string arg2, string arg3)
		{
			try
			{
				return string.Format(Translate(text), arg1, arg2, arg3);
			}
			catch(Exception e)
			{
				m_log.Error("Translate", "Failed to format translated text: " + text, e);
				return string.Format(text, arg1, arg2, arg3);
			}
		}

		/// <summary>
		/// Translate a given string to the local language using four replaceable formatting arguments.
		/// </summary>
		/// <param name="text">Original string in English. Must contain four formatting arguments.</param>
		/// <returns>Formatted translated string.</returns>
		public string Translate(string text, string arg1, string arg2, string arg3, string arg4)
		{
			try
			{
				return string.Format(Translate(text), arg1, arg2, arg3, arg4);
			}
			catch(Exception e)
			{
				m_log.Error("Translate", "Failed to format translated text: " + text, e);
				return string.Format(text, arg1, arg2, arg3, arg4);
			}
		}

		#endregion

        #region Variables
        /// <summary>
		/// Logger instance.
		/// </summary>
		private readonly Log m_log; 		

		#endregion
	}
}
