/*
 * Reads a line-based configuration file made of bracketed sections into a tree: one touch config
 * holding modules, which hold pages, which hold objects. The constructor runs Parse at once, and
 * Parse walks the file as a state machine. A start marker sets m_mode and creates a fresh object,
 * and an end marker attaches the finished object to the most recently started parent. Every other
 * line is a key=value pair, which Parse hands to the helper for the current mode; the helper sets
 * one property. Problems are logged as warnings and exceptions as catastrophic, and nothing is
 * thrown to the caller, so TouchConfig is the only result.
 */
#region Using Directives
using System;
using System.IO;
using System.Collections.Generic;
#endregion
namespace MGConfig
{
	public class ConfigParser
	{
		#region Constant Declaration
		/// <summary>
		/// Markers are compared against whole lines exactly, so a marker with different case or
		/// with leading or trailing spaces falls through to key parsing.
		/// </summary>
		private const string TOUCH_CONFIG = "[TOUCH CONFIG]";
		private const string END_TOUCH_CONFIG = "[END TOUCH CONFIG]";
		private const string TOUCH_MODULE = "[TOUCH MODULE]";
		private const string END_TOUCH_MODULE = "[END TOUCH MODULE]";
		private const string PAGE = "[PAGE]";
		private const string END_PAGE = "[END PAGE]";
		private const string OBJECT = "[OBJECT]";
		private const string END_OBJECT = "[END OBJECT]";
		#endregion

		#region Type Declaration
		/// <summary>
		/// Says which section key lines currently belong to. Every end marker resets it to NONE,
		/// not to the enclosing section.
		/// </summary>
		private enum ParserMode
		{
			NONE,
			TOUCH_CONFIG,
			TOUCH_MODULE,
			PAGE,
			OBJECT,
		}
		#endregion

		#region Member Variable Declaration
		readonly Util.Log m_log;
		string m_configFile;
		ParserMode m_mode;
		/// <summary>
		/// Set only when [END TOUCH CONFIG] is read. It stays null if the file is missing, has no
		/// such marker, or parsing throws before that marker.
		/// </summary>
		MGTouchConfig m_touchConfig;
		#endregion

		#region public ConfigParser
		/// <summary>
		/// Parses immediately. A missing file is skipped without any log entry, and exceptions are
		/// logged rather than thrown, so callers must test TouchConfig for null.
		/// </summary>
		public ConfigParser(string configFile)
		{
			m_log = Util.LogManager.GetLogger(this.GetType());
			m_mode = ParserMode.NONE;
			m_configFile = configFile;
			m_touchConfig = null;

			try
			{
				if (System.IO.File.Exists(configFile))
				{
					Parse();
				}
			}
			catch (Exception ex)
			{
				m_log.Catastrophic("ConfigParser", "Fatal error", ex);
			}
		}
		#endregion

		#region private Parse
		/// <summary>
		/// Because end markers return to NONE, a section's own key lines must come before its first
		/// child section. For example, a PageName line after [END OBJECT] is recorded as parsed
		/// from the wrong mode. Returns false when any structural error was collected or an
		/// exception escaped the loop.
		/// </summary>
		bool Parse()
		{
			List<string> errorLines = new List<string>();
			bool rc = true;

			try
			{
				using (StreamReader r = new StreamReader(m_configFile))
				{
					// Each variable holds the most recently started object at its level. None is
					// cleared at its end marker, so a repeated end marker attaches the same object
					// a second time.
					MGTouchConfig mgTouchConfig = null;
					MGTouchModule mgTouchModule = null;
					MGPage mgPage = null;
					MGObject mgObject = null;

					while (r.Peek() >= 0)
					{
						string line = r.ReadLine();
						// Only truly empty lines are skipped; a line of spaces reaches the mode
						// dispatch.
						if (line != string.Empty)
						{
							switch (line)
							{
								// These two markers are consumed without changing m_mode, so the
								// lines between them go to whichever section is open.
								case "[TPCONFIGKEY]":
									{
										break;
									}
								case "[END TPCONFIGKEY]":
									{
										break;
									}
								case TOUCH_CONFIG:
									{
										// Only this start marker checks the mode. The other start
										// markers create a new object regardless, and any
										// unfinished object at that level is dropped.
										if (m_mode != ParserMode.NONE)
										{
											errorLines.Add("Start of TOUCH_CONFIG from wrong ParserMode");
										}
										m_mode = ParserMode.TOUCH_CONFIG;
										mgTouchConfig = new MGTouchConfig();
										break;
									}
								case END_TOUCH_CONFIG:
									{
										m_mode = ParserMode.NONE;
										// Publishes the finished config. A later [TOUCH CONFIG]
										// block replaces it when that block's own end marker is
										// read.
										this.m_touchConfig = mgTouchConfig;
										break;
									}
								case TOUCH_MODULE:
									{
										m_mode = ParserMode.TOUCH_MODULE;
										mgTouchModule = new MGTouchModule();
										break;
									}
								case END_TOUCH_MODULE:
									{
										m_mode = ParserMode.NONE;
										// A module that ends while no config has been started is
										// dropped without any message; the same holds for pages
										// and objects below.
										if (mgTouchConfig != null)
										{
											mgTouchConfig.AddNewModule(mgTouchModule);
										}
										break;
									}
								case PAGE:
									{
										m_mode = ParserMode.PAGE;
										mgPage = new MGPage();
										break;
									}
								case END_PAGE:
									{
										m_mode = ParserMode.NONE;
										if (mgTouchModule != null)
										{
											mgTouchModule.AddPage(mgPage);
										}
										break;
									}
								case OBJECT:
									{
										m_mode = ParserMode.OBJECT;
										mgObject = new MGObject();
										break;
									}
								case END_OBJECT:
									{
										m_mode = ParserMode.NONE;
										if (mgPage != null)
										{
											mgPage.AddObject(mgObject);
										}
										break;
									}
								// A key=value line goes to the helper for the current section. In
								// NONE mode it is only recorded as an error.
								default:
									{
										switch (m_mode)
										{
											case ParserMode.TOUCH_CONFIG:
												{
													ParseTouchConfig(mgTouchConfig, line);
													break;
												}
											case ParserMode.TOUCH_MODULE:
												{
													ParseTouchModule(mgTouchModule, line);
													break;
												}
											case ParserMode.PAGE:
												{
													ParsePage(mgPage, line);
													break;
												}
											case ParserMode.OBJECT:
												{
													ParseObject(mgObject, line);
													break;
												}
											default:
												{
													errorLines.Add("Trying to parse line from wrong Parser Mode:" + m_mode.ToString() + "  " + line);
													break;
												}
										}
										break;
									}
							}
						}
					}
				}

				// Structural errors are logged as warnings only after the whole file has been
				// read. Key-level problems were already logged by the helpers and do not make rc
				// false.
				if (errorLines.Count > 0)
				{
					rc = false;

					foreach (string line in errorLines)
					{
						m_log.Warning("Parse", line);
					}
				}
			}
			catch (Exception ex)
			{
				rc = false;
				m_log.Catastrophic("Parse", "Fatal error", ex);
			}

			return rc;
		}

		/// <summary>
		/// Splits on quote, '=' and backslash. SaveInSd=True gives [SaveInSd, True] and sets the
		/// flag, while SaveInSd="True" gives four parts and is reported as a wrong length.
		/// Convert.ToBoolean accepts only true or false in any letter case, so a value such as 1
		/// throws and is logged as catastrophic.
		/// </summary>
		void ParseTouchConfig(MGTouchConfig mgTouchConfig, string line)
		{
			List<string> errorLines = new List<string>();

			if (mgTouchConfig != null)
			{
				try
				{
					string[] arr = line.Split(new char[] { '\"', '=', '\\' });

					// Always true, because Split returns at least one element, even for an empty
					// string.
					if (arr.Length > 0)
					{
						switch (arr[0])
						{
							case "SaveInSd":
								{
									if (arr.Length == 2)
									{
										mgTouchConfig.SaveInSD = Convert.ToBoolean(arr[1]);
									}
									else
									{
										errorLines.Add("ParseTouchConfig: SaveInSd wrong toParse Length");
									}

									break;
								}
							default:
								{
									errorLines.Add("ParseTouchConfig: no parametere found in line: " + line);
									break;
								}
						}
					}
				}
				catch (Exception ex)
				{
					m_log.Catastrophic("ParseTouchConfig", "Fatal error", ex);
				}
				finally
				{
					// The finally block still logs the collected warnings when a conversion has
					// thrown partway through.
					if (errorLines.Count > 0)
					{
						foreach (string errString in errorLines)
						{
							m_log.Warning("ParseTouchConfig", errString);
						}
					}
				}
			}
			else
			{
				m_log.Warning("ParseTouchConfig", "Error ParseTouchConfig is null");
			}
		}

		/// <summary>
		/// Splits only on '=', so a value that itself contains '=' gives more than two parts and is
		/// rejected. A failed conversion is logged with its exception message and that line is
		/// dropped, while later lines still parse.
		/// </summary>
		void ParseTouchModule(MGTouchModule mgTouchModule, string line)
		{
			List<string> errorLines = new List<string>();

			if (mgTouchModule != null)
			{
				try
				{
					string[] arr = line.Split('=');
					if (arr.Length > 0)
					{
						switch (arr[0])
						{
							case "PanelName":
								{
									if (arr.Length == 2)
									{
										mgTouchModule.Name = arr[1];
									}
									else
									{
										errorLines.Add("ParseTouchModule: Name wrong toParse Length");
									}

									break;
								}
							case "CfgPath":
								{
									if (arr.Length == 2)
									{
										mgTouchModule.CfgPath = arr[1];
									}
									else
									{
										errorLines.Add("ParseTouchModule: CfgPath wrong toParse Length");
									}

									break;
								}
							case "ScreenSize":
								{
									if (arr.Length == 2)
									{
										// The value needs exactly two comma-separated parts, each
										// a decimal integer; anything else either adds a warning
										// or throws a FormatException that is logged.
										string[] xy = arr[1].Split(',');
										if (xy.Length == 2)
										{
											mgTouchModule.ScreenResolutionX = Convert.ToInt32(xy[0]);
											// 14 is added to the height, so ScreenSize=800,480
											// gives 800 by 494.
											mgTouchModule.ScreenResolutionY = Convert.ToInt32(xy[1]) + 14;
										}
										else
										{
											errorLines.Add("ParseTouchModule: ScreenResolution wrong toParse Length");
										}
									}
									else
									{
										errorLines.Add("ParseTouchModule: ScreenResolution wrong toParse Length");
									}

									break;
								}
							case "PanelTabbedPages":
								{
									if (arr.Length == 2)
									{
										mgTouchModule.TabPage = Convert.ToBoolean(arr[1]);
									}
									else
									{
										errorLines.Add("ParseTouchModule: TabPage wrong toParse Length");
									}

									break;
								}
							case "PanelNoPages":
								{
									if (arr.Length == 2)
									{
										mgTouchModule.PageCount = Convert.ToInt32(arr[1]);
									}
									else
									{
										errorLines.Add("ParseTouchModule: PageCount wrong toParse Length");
									}

									break;
								}
							case "PanelIpPort":
								{
									if (arr.Length == 2)
									{
										mgTouchModule.PortNumber = Convert.ToInt32(arr[1]);
									}
									else
									{
										errorLines.Add("ParseTouchModule: PageCount wrong toParse Length");
									}

									break;
								}
							default:
								{
									errorLines.Add("ParseTouchModule: no parametere found in line: " + line);
									break;
								}
						}
					}
				}
				catch (Exception ex)
				{
					m_log.Catastrophic("ParseTouchModule", "Error ParseTouchModule " + ex.Message);
				}
				finally
				{
					if (errorLines.Count > 0)
					{
						foreach (string errString in errorLines)
						{
							m_log.Warning("ParseTouchModule", errString);
						}
					}
				}
			}
			else
			{
				m_log.Catastrophic("ParseTouchModule", "Error ParseTouchModule is null");
			}
		}

		/// <summary>
		/// Uses the same key=value scheme. PageNumber and PagebackColor must be decimal integers;
		/// the other values are stored as raw text, including any surrounding spaces.
		/// </summary>
		void ParsePage(MGPage mgPage, string line)
		{
			List<string> errorLines = new List<string>();

			if (mgPage != null)
			{
				try
				{
					string[] arr = line.Split('=');

					if (arr.Length > 0)
					{
						switch (arr[0])
						{
							case "PageNumber":
								{
									if (arr.Length == 2)
									{
										mgPage.PageNo = Convert.ToInt32(arr[1]);
									}
									else
									{
										errorLines.Add("ParsePage: PageNumber wrong toParse Length");
									}

									break;
								}
							case "PageName":
								{
									if (arr.Length == 2)
									{
										mgPage.PageName = arr[1];
									}
									else
									{
										errorLines.Add("ParsePage: PageName wrong toParse Length");
									}

									break;
								}
							case "PagebackColor":
								{
									if (arr.Length == 2)
									{
										// The colour is stored as the signed int written in the
										// file, so hex text such as 0xFF0000 throws and is logged.
										mgPage.PageBackColor = Convert.ToInt32(arr[1]);
									}
									else
									{
										errorLines.Add("ParsePage: PagebackColor wrong toParse Length");
									}

									break;
								}
							case "PageBackImg":
								{
									if (arr.Length == 2)
									{
										mgPage.PageBackImg = arr[1];
									}
									else
									{
										errorLines.Add("ParsePage: PageBackImg wrong toParse Length");
									}

									break;
								}
							default:
								{
									errorLines.Add("ParsePage: no parametere found in line: " + line);
									break;
								}
						}
					}
				}
				catch (Exception ex)
				{
					m_log.Catastrophic("ParsePage", "Error ParsePage " + ex.Message);
				}
				finally
				{
					foreach (string errString in errorLines)
					{
						m_log.Warning("ParsePage", errString);
					}
				}
			}
			else
			{
				m_log.Catastrophic("ParsePage", "Error ParsePage is null");
			}
		}

		/// <summary>
		/// Handles the largest key set. Text values are stored verbatim, and numeric and boolean
		/// ones are converted as in the other helpers. A key repeated within one object overwrites
		/// its earlier value.
		/// </summary>
		void ParseObject(MGObject mgObject, string line)
		{
			List<string> errorLines = new List<string>();

			if (mgObject != null)
			{
				try
				{
					string[] arr = line.Split('=');

					if (arr.Length > 0)
					{
						switch (arr[0])
						{
							// Accepted and ignored, so this key raises no unknown-key warning.
							case "TargetPageName":
								{
									break;
								}
							case "ObjectType":
								{
									if (arr.Length == 2)
									{
										mgObject.ObjectType = arr[1];
									}
									else
									{
										errorLines.Add("ParseObject: ObjectType wrong toParse Length");
									}

									break;
								}
							case "Position":
								{
									if (arr.Length == 2)
									{
										// Position=10,20 sets X to 10 and Y to 20. Unlike
										// ScreenSize, no offset is added here.
										string[] xy = arr[1].Split(',');

										if (xy.Length == 2)
										{
											mgObject.PositionX = Convert.ToInt32(xy[0]);
											mgObject.PositionY = Convert.ToInt32(xy[1]);
										}
										else
										{
											errorLines.Add("ParseObject: Position x,y wrong toParse Length");
										}
									}
									else
									{
										errorLines.Add("ParseObject: Position wrong toParse Length");
									}

									break;
								}
							case "Size":
								{
									if (arr.Length == 2)
									{
										string[] xy = arr[1].Split(',');
										if (xy.Length == 2)
										{
											mgObject.SizeX = Convert.ToInt32(xy[0]);
											mgObject.SizeY = Convert.ToInt32(xy[1]);
										}
										else
										{
											errorLines.Add("ParseObject: Size x,y wrong toParse Length");
										}
									}
									else
									{
										errorLines.Add("ParseObject: Size wrong toParse Length");
									}

									break;
								}
							case "ForeColor":
								{
									if (arr.Length == 2)
									{
										mgObject.ForeColor = Convert.ToInt32(arr[1]);
									}
									else
									{
										errorLines.Add("ParseObject: ForeColour wrong toParse Length");
									}

									break;
								}
							case "BackColor":
								{
									if (arr.Length == 2)
									{
										mgObject.BackColor = Convert.ToInt32(arr[1]);
									}
									else
									{
										errorLines.Add("ParseObject: BackColour wrong toParse Length");
									}

									break;
								}
							case "FlashColor":
								{
									if (arr.Length == 2)
									{
										mgObject.FlashColor = Convert.ToInt32(arr[1]);
									}
									else
									{
										errorLines.Add("ParseObject: BackColour wrong toParse Length");
									}

									break;
								}
							case "Font":
								{
									if (arr.Length == 2)
									{
										mgObject.Font = arr[1];
									}
									else
									{
										errorLines.Add("ParseObject: Font wrong toParse Length");
									}

									break;
								}
							case "Text":
								{
									if (arr.Length == 2)
									{
										mgObject.Text = arr[1];
									}
									else
									{
										errorLines.Add("ParseObject: Text wrong toParse Length");
									}

									break;
								}
							case "TargetSignal":
								{
									if (arr.Length == 2)
									{
										mgObject.TargetSigal = arr[1];
									}
									else
									{
										errorLines.Add("ParseObject: TargetSignal wrong toParse Length");
									}

									break;
								}
							case "TargetPage":
								{
									if (arr.Length == 2)
									{
										mgObject.TargetPage = Convert.ToInt32(arr[1]);
									}
									else
									{
										errorLines.Add("ParseObject: TargetPage wrong toParse Length");
									}

									break;
								}
							case "SourceSignal":
								{
									if (arr.Length == 2)
									{
										mgObject.SourceSignal = arr[1];
									}
									else
									{
										errorLines.Add("ParseObject: SourceSignal wrong toParse Length");
									}

									break;
								}
							case "OnText":
								{
									if (arr.Length == 2)
									{
										mgObject.OnText = arr[1];
									}
									else
									{
										errorLines.Add("ParseObject: OnText wrong toParse Length");
									}

									break;
								}
							case "OffText":
								{
									if (arr.Length == 2)
									{
										mgObject.OffText = arr[1];
									}
									else
									{
										errorLines.Add("ParseObject: OffText wrong toParse Length");
									}

									break;
								}
							case "FlashOn":
								{
									if (arr.Length == 2)
									{
										mgObject.FlashOn = Convert.ToBoolean(arr[1]);
									}
									else
									{
										errorLines.Add("ParseObject: FlashOn wrong toParse Length");
									}

									break;
								}
							case "FlashOff":
								{
									if (arr.Length == 2)
									{
										mgObject.FlashOff = Convert.ToBoolean(arr[1]);
									}
									else
									{
										errorLines.Add("ParseObject: FlashOff wrong toParse Length");
									}

									break;
								}
							case "SignalData":
								{
									if (arr.Length == 2)
									{
										mgObject.SignalData = arr[1];
									}
									else
									{
										errorLines.Add("ParseObject: SignalData wrong toParse Length");
									}

									break;
								}
							case "ImagePath":
								{
									if (arr.Length == 2)
									{
										mgObject.ImagePath = arr[1];
									}
									else
									{
										errorLines.Add("ParseObject: ImagePath wrong toParse Length");
									}

									break;
								}
							case "ImageOn":
								{
									if (arr.Length == 2)
									{
										mgObject.ImageOn = arr[1];
									}
									else
									{
										errorLines.Add("ParseObject: ImageOn wrong toParse Length");
									}

									break;
								}
							case "ImageOff":
								{
									if (arr.Length == 2)
									{
										mgObject.ImageOff = arr[1];
									}
									else
									{
										errorLines.Add("ParseObject: ImageOff wrong toParse Length");
									}

									break;
								}
							case "SetType":
								{
									if (arr.Length == 2)
									{
										mgObject.AdjustType = Convert.ToInt32(arr[1]);
									}
									else
									{
										errorLines.Add("ParseObject: SetType wrong toParse Length");
									}

									break;
								}
							case "AdjTarget":
								{
									if (arr.Length == 2)
									{
										mgObject.AdjustTarget = arr[1];
									}
									else
									{
										errorLines.Add("ParseObject: AdjTarget wrong toParse Length");
									}

									break;
								}
							case "AdjustRange":
								{
									if (arr.Length == 2)
									{
										mgObject.AdjustRange = arr[1];
									}
									else
									{
										errorLines.Add("ParseObject: AdjustRange wrong toParse Length");
									}

									break;
								}
							case "TargetURL":
								{
									if (arr.Length == 2)
									{
										mgObject.TargetURL = arr[1];
									}
									else
									{
										errorLines.Add("ParseObject: TargetURL wrong toParse Length");
									}

									break;
								}
							default:
								{
									errorLines.Add("ParseObject: no parametere found in line: " + line);
									break;
								}
						}
					}
				}
				catch (Exception ex)
				{
					m_log.Catastrophic("ParseObject", "Error ParseObject " + ex.Message);
				}
				finally
				{
					foreach (string errString in errorLines)
					{
						m_log.Warning("ParseObject", errString);
					}
				}
			}
			else
			{
				m_log.Catastrophic("ParseObject", "Error ParseObject is null");
			}
		}
		#endregion

		#region public TouchConfig
		/// <summary>
		/// Result of the parse run by the constructor; null when no complete touch-config section
		/// was read.
		/// </summary>
		public MGTouchConfig TouchConfig
		{
			get
			{
				return m_touchConfig;
			}
		}
		#endregion
	}
}
