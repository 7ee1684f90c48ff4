using System;
using System.Collections.Generic;
using System.IO;
using MGConfig;
using MGControl;
using TPControls;
using Util;

namespace TouchPanel
{
	/// <summary>
	/// Builds the pages and their controls from the parsed configuration. Every source signal
	/// gets one state object in the StateHolder, which the connection thread polls while its page
	/// is shown; every target signal gets a state object of its own, whose changes by a control
	/// are written to the controller.
	/// </summary>
	internal static class PanelBuilder
	{
		private static readonly Log m_log = LogManager.GetLogger("TouchPanel.PanelBuilder");

		/// <summary>
		/// Builds the pages of the configuration's module on the page form.
		/// </summary>
		public static void Build(MGTouchConfig config)
		{
			foreach (MGTouchModule module in config.DicModules.Values)
			{
				ConfigurationHolder holder = ConfigurationHolder.Instance;
				holder.SetConfiguration(module.TabPage ? PageMode.TABPAGE : PageMode.SINGLEPAGE,
					module.ScreenResolutionX, module.ScreenResolutionY, Directories.AppConfPath, module.CfgPath);
				List<int> pageNumbers = new List<int>(module.DicPages.Keys);
				pageNumbers.Sort();
				foreach (int pageNo in pageNumbers)
				{
					MGPage page = module.DicPages[pageNo];
					string backImage = LocalImage(page.PageBackImg);
					PageHolder pageHolder = holder.AddPage(pageNo, page.PageName, page.PageBackColor, backImage);
					foreach (MGObject mgObject in page.LstObjects)
					{
						object control = CreateControl(mgObject, backImage, pageNo);
						if (control != null)
						{
							pageHolder.AddControl(control);
						}
					}
					TcpConnection.Instance.AddSourceObjPageIndex();
					pageHolder.FinalizePanel();
				}
				// The panel shows one module.
				break;
			}
		}

		/// <summary>
		/// The control of an object, by the table of object types; null for an unknown type.
		/// </summary>
		private static object CreateControl(MGObject o, string backImage, int pageNo)
		{
			string text = o.Text ?? string.Empty;
			TPFont font = Font(o.Font);
			switch (o.ObjectType)
			{
				case "Touch_StaticLabel":
					return new TPStaticLabel(backImage, text, o.ForeColor, o.BackColor, o.SizeX, o.SizeY, o.PositionX, o.PositionY, font);
				case "Touch_StaticImage":
					return new TPStaticImage(LocalImage(o.ImagePath), o.SizeX, o.SizeY, o.PositionX, o.PositionY);
				case "Touch_NavigateButton":
					return new TPNavigateButton(o.TargetPage, text, o.ForeColor, o.BackColor, o.SizeX, o.SizeY, o.PositionX, o.PositionY, font);
				case "Touch_URLButton":
					return new TPURLButton(o.TargetURL, text, o.ForeColor, o.BackColor, o.SizeX, o.SizeY, o.PositionX, o.PositionY, font);
				case "Touch_SignalButton":
					return new TPSignalButton(Target(o), text, o.ForeColor, o.BackColor, o.SizeX, o.SizeY, o.PositionX, o.PositionY, font);
				case "Touch_SignalLabel":
					return new TPOnOffLabel(backImage, o.OnText ?? string.Empty, o.OffText ?? string.Empty, Source(o, pageNo, 0),
						o.ForeColor, o.BackColor, o.FlashColor, o.SizeX, o.SizeY, o.PositionX, o.PositionY, font, o.FlashOn, o.FlashOff);
				case "Touch_ValueLabel":
					return new TPValueLabel(backImage, text, Source(o, pageNo, 0), o.SignalData ?? string.Empty,
						o.ForeColor, o.BackColor, o.SizeX, o.SizeY, o.PositionX, o.PositionY, font);
				case "Touch_SignalImage":
					return new TPActiveImage(LocalImage(o.ImagePath), LocalImage(o.ImageOn), LocalImage(o.ImageOff),
						Source(o, pageNo, 0), Target(o), o.SizeX, o.SizeY, o.PositionX, o.PositionY);
				case "Touch_ValueSet":
					return new TPEditButton(text, Target(o), Source(o, pageNo, (uint)o.AdjustType), o.AdjustRange ?? string.Empty,
						o.ForeColor, o.BackColor, o.SizeX, o.SizeY, o.PositionX, o.PositionY, font);
				case "Touch_ValueSetCarHeating":
					return new TPEditButton(text, Target(o), Source(o, pageNo, 6), o.AdjustRange ?? string.Empty,
						o.ForeColor, o.BackColor, o.SizeX, o.SizeY, o.PositionX, o.PositionY, font);
				default:
					m_log.Warning("CreateControl", "Unknown object type: " + o.ObjectType);
					return null;
			}
		}

		/// <summary>
		/// The state object of a polled source signal, made and registered on its first use; the
		/// signal joins the list of its page.
		/// </summary>
		private static StateObject Source(MGObject o, int pageNo, uint settingType)
		{
			string signal = o.SourceSignal ?? string.Empty;
			StateObject state = StateHolder.Instance.GetStateObject(signal);
			if (state == null)
			{
				state = new StateObject(signal, string.Empty, StateDigital.UNKNOWN, 0, string.Empty);
				state.TpObjectType = o.ObjectType;
				state.SettingType = settingType;
				StateHolder.Instance.AddStateObject(state);
				TcpConnection.Instance.AddSourceSignalToList(signal);
			}
			Dictionary<int, List<string>> pages = ObjectListOnPage.Instance.Pages;
			if (!pages.ContainsKey(pageNo))
			{
				pages.Add(pageNo, new List<string>());
			}
			if (!pages[pageNo].Contains(signal))
			{
				pages[pageNo].Add(signal);
			}
			return state;
		}

		/// <summary>
		/// A state object of its own for a target signal: polling never changes it, so each of
		/// its changes comes from a control and is written to the controller.
		/// </summary>
		private static StateObject Target(MGObject o)
		{
			string objectType = o.ObjectType;
			StateObject state = new StateObject(o.TargetSigal ?? string.Empty, string.Empty, StateDigital.UNKNOWN, 0, string.Empty);
			state.IsTargetSignal = true;
			state.stateChanged += delegate(string signal, string parNumber, StateDigital digitalState, double analinkValue, string carHeatingValue)
			{
				Write(objectType, signal, digitalState, analinkValue, carHeatingValue);
			};
			return state;
		}

		/// <summary>
		/// Writes a target's new state with the fields that the read of the same signal uses: an
		/// analog setting "function,parameter,index" as a parameter value, a car heating text with
		/// the parameter number 5 that its read uses, and the momentary "input,function" of a
		/// signal image or button as a function input.
		/// </summary>
		private static void Write(string objectType, string signal, StateDigital digitalState, double analinkValue, string carHeatingValue)
		{
			try
			{
				string[] fields = signal.Split(',');
				TcpConnection connection = TcpConnection.Instance;
				switch (objectType)
				{
					case "Touch_ValueSet":
						connection.CMD_SetParamValue(Convert.ToUInt32(fields[0]), Convert.ToUInt32(fields[1]), Convert.ToUInt32(fields[2]), (int)analinkValue);
						break;
					case "Touch_ValueSetCarHeating":
						connection.CMD_SetMultipleFunctionValue(Convert.ToUInt32(fields[0]), 5, Convert.ToUInt32(fields[2]), carHeatingValue);
						break;
					default:
						connection.CMD_SetFunctionInput(Convert.ToUInt32(fields[1]), Convert.ToUInt32(fields[0]), digitalState == StateDigital.ON);
						break;
				}
			}
			catch (Exception ex)
			{
				m_log.Error("Write", "Failed to write " + signal, ex);
			}
		}

		/// <summary>
		/// The downloaded copy of an image that the configuration names: its file name in the
		/// configuration folder, as RunGetConfigThread stores it.
		/// </summary>
		internal static string LocalImage(string path)
		{
			if (String.IsNullOrEmpty(path))
			{
				return string.Empty;
			}
			string[] parts = path.Split('\\');
			// Bitmaps opened by path need the separator of the system they run on.
			return (Directories.AppConfPath + "\\" + parts[parts.Length - 1]).Replace('\\', Path.DirectorySeparatorChar);
		}

		/// <summary>
		/// The font of a "name,size,style" field, such as "Tahoma,12,Bold"; what is missing is
		/// Tahoma, 10 points, regular.
		/// </summary>
		internal static TPFont Font(string field)
		{
			string[] parts = (field ?? string.Empty).Split(',');
			string name = parts[0].Length > 0 ? parts[0] : "Tahoma";
			float size = 10;
			TPFontStyle style = TPFontStyle.Regular;
			try
			{
				if (parts.Length > 1)
					size = Convert.ToSingle(parts[1], System.Globalization.CultureInfo.InvariantCulture);
				if (parts.Length > 2)
					style = (TPFontStyle)Enum.Parse(typeof(TPFontStyle), parts[2], true);
			}
			catch (Exception ex)
			{
				m_log.Warning("Font", "Bad font field: " + field, ex);
			}
			return new TPFont(name, size, style);
		}
	}
}
