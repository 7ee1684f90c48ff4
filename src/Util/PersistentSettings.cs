using System;
using System.Collections.Specialized;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Util
{
	#region PersistentSettings

	/// <summary>
	/// Persistent settings class.
	/// </summary>
	public class PersistentSettings
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		protected PersistentSettings()
		{
			m_log = LogManager.GetLogger(this.GetType());
			// The file name comes from the runtime type, so each subclass gets its own file, e.g.
			// LogSettings in namespace Util reads and writes "Util.LogSettings.xml".
			m_fileName = string.Format("{0}.{1}.xml", this.GetType().Namespace, this.GetType().Name);
			m_settingsPath = string.Format("{0}\\{1}", Util.Directories.AppConfPath, m_fileName);
			m_settings = new NameValueCollection();
			// Loading in the base constructor means values already stored on disk are in place
			// before any subclass getter runs.
			Load();
		}

		/// <summary>
		/// Rewrites the whole file from the in-memory collection on every Set call. Errors are
		/// logged and not thrown, so a failed save leaves memory and disk out of step.
		/// </summary>
		private void Save()
		{
			try
			{
				// Create a new XML configuration file.
				XmlTextWriter writer = new XmlTextWriter(m_settingsPath, Encoding.UTF8);
				writer.Formatting = Formatting.Indented;

				// Write the document start element.
				writer.WriteStartDocument();
				writer.WriteComment("Settings path: " + m_settingsPath);

				// Write the settings start element.
				writer.WriteStartElement("settings");

				// Save all the name/value pairs.
				for(int i = 0; i < m_settings.Count; i++)
				{
					writer.WriteStartElement("setting");
					writer.WriteStartAttribute("name", string.Empty);
					writer.WriteString(m_settings.GetKey(i));
					writer.WriteEndAttribute();
					writer.WriteStartAttribute("value", string.Empty);
					writer.WriteString(m_settings.Get(i));
					writer.WriteEndAttribute();
					writer.WriteEndElement();
				}

				// Write the settings end and document end element.
				writer.WriteEndElement();   // End the settings.
				writer.WriteEndDocument();  // End the document.

				// Close the XmlTextWriter.
				writer.Close();
			}
			catch(Exception e)
			{
				m_log.Error("Save", string.Format("Failed to save settings to file {0}", m_fileName), e);
			}
		}

		/// <summary>
		/// A missing file leaves the collection empty, so every getter falls back to its default.
		/// Any read or parse error is logged and swallowed.
		/// </summary>
		private void Load()
		{
			try
			{
				// Check if the settings file exists.
				if(System.IO.File.Exists(m_settingsPath))
				{
					// Load the document.
					XmlDocument doc = new XmlDocument();
					// With no resolver, the XML loader does not fetch external DTDs or entities
					// named in the file.
					doc.XmlResolver = null;
					doc.Load(m_settingsPath);

					// Get the settings element and its children.
					XmlElement settings = doc.DocumentElement;
					XmlNodeList nodes = settings.ChildNodes;

					// Add all the settings to the name/value collection.
					m_settings.Clear();
					foreach(XmlNode node in nodes)
					{
						// Every child of the root must carry both "name" and "value" attributes. A
						// node without them throws and stops the loop, keeping only the pairs read
						// so far. Add on a repeated name joins the values with a comma.
						m_settings.Add(node.Attributes["name"].Value, node.Attributes["value"].Value);
					}
				}
			}
			catch(Exception e)
			{
				m_log.Error("Load", string.Format("Failed to load settings from file {0}", m_fileName), e);
			}
		}

		/// <summary>
		/// A name counts as present only when its stored value is non-null.
		/// </summary>
		private bool Contains(string name)
		{
			return m_settings.Get(name) != null;
		}

		/// <summary>
		/// Retrieves a string setting.
		/// </summary>
		/// <param name="name">Setting name.</param>
		/// <param name="defaultValue">Default setting.</param>
		/// <returns>Setting value.</returns>
		protected string Get(string name, string defaultValue)
		{
			// Reading a missing name also stores the default, so the first read of each setting
			// writes the file.
			if(Contains(name))
				return m_settings.Get(name);
			Set(name, defaultValue); // Add the setting to the list if not present.
			return defaultValue;
		}

		/// <summary>
		/// Sets a string setting.
		/// </summary>
		/// <param name="name">Setting name.</param>
		/// <param name="value">Setting value.</param>
		protected void Set(string name, string value)
		{
			// Replaces any existing value for the name and saves at once.
			m_settings.Set(name, value);
			Save();
		}

		/// <summary>
		/// Retrieves an int setting.
		/// </summary>
		/// <param name="name">Setting name.</param>
		/// <param name="value">Default setting.</param>
		/// <returns>Setting value.</returns>
		protected int Get(string name, int defaultValue)
		{
			if(Contains(name))
			{
				try
				{
					// On a value that does not parse, the stored text is overwritten with the
					// default and saved.
					return Convert.ToInt32(m_settings.Get(name));
				}
				catch(Exception e)
				{
					m_log.Error("Get(int)", string.Format("Failed to convert value for name {0} to an int, using default value", name), e);
				}
			}
			Set(name, defaultValue); // Add the setting to the list if not present.
			return defaultValue;
		}

		/// <summary>
		/// Sets an int setting.
		/// </summary>
		/// <param name="name">Setting name.</param>
		/// <param name="value">Setting value.</param>
		protected void Set(string name, int value)
		{
			m_settings.Set(name, value.ToString());
			Save();
		}

		/// <summary>
		/// Retrieves a bool setting.
		/// </summary>
		/// <param name="name">Setting name.</param>
		/// <param name="value">Default setting.</param>
		/// <returns>Setting value.</returns>
		protected bool Get(string name, bool defaultValue)
		{
			if(Contains(name))
			{
				try
				{
					// Only "True" or "False" (any case) parse; anything else is replaced by the
					// default.
					return Convert.ToBoolean(m_settings.Get(name));
				}
				catch(Exception e)
				{
					m_log.Error("Get(bool)", string.Format("Failed to convert value for name {0} to a bool, using default value", name), e);
				}
			}
			Set(name, defaultValue); // Add the setting to the list if not present.
			return defaultValue;
		}

		/// <summary>
		/// Sets an bool setting.
		/// </summary>
		/// <param name="name">Setting name.</param>
		/// <param name="value">Setting value.</param>
		protected void Set(string name, bool value)
		{
			m_settings.Set(name, value.ToString());
			Save();
		}

		/// <summary>
		/// Path for the settings.
		/// </summary>
		private readonly string m_settingsPath;

		/// <summary>
		/// File name for the settings.
		/// </summary>
		private readonly string m_fileName;

		/// <summary>
		/// Settings stored as name/value pairs.
		/// </summary>
		private readonly NameValueCollection m_settings;

		/// <summary>
		/// Logger instance.
		/// </summary>
		private readonly Log m_log;
	}

	#endregion
}
