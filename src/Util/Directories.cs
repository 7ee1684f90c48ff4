/*
 * Static holder for the application folder and its log and conf subfolders. Initialize must run
 * first, because until then every property returns null. It trims the path, derives both
 * subfolders and creates any that do not exist. Errors while creating a folder are logged, not
 * thrown.
 */
using System;

namespace Util
{
	public sealed class Directories
	{
		#region Type Declaration
		#endregion

		#region Member Variable Declaration
		static string m_appPath = null;
		static string m_appLogPath = null;
		static string m_appConfPath = null;
		#endregion

		#region public Initialize
		public static void Initialize(string appPath, string docPath)
		{
			// Only one trailing backslash is removed, so C:\App\ becomes C:\App and the log folder
			// is C:\App\log. A null appPath throws here.
			if (appPath.EndsWith("\\"))
			{
				m_appPath = appPath.Substring(0, appPath.Length - 1);
			}
			else
			{
				m_appPath = appPath;
			}

			if (docPath.EndsWith("\\") == true)
			{
				docPath = docPath.Substring(0, docPath.Length - 1);
			}

			m_appLogPath = m_appPath + "\\log";
			m_appConfPath = m_appPath + "\\conf";

			CheckDirectory(m_appLogPath);
			CheckDirectory(m_appConfPath);
		}
		#endregion

		#region public Path Properties
		public static string AppPath
		{
			get
			{
				return m_appPath;
			}
		}

		public static string AppLogPath
		{
			get
			{
				return m_appLogPath;
			}
		}

		public static string AppConfPath
		{
			get
			{
				return m_appConfPath;
			}
		}
		#endregion

		#region private CheckDirectory
		private static bool CheckDirectory(string path)
		{
			try
			{
				if (!System.IO.Directory.Exists(path))
				{
					System.IO.Directory.CreateDirectory(path);
				}

				return true;
			}
			catch (Exception ex)
			{
				LogManager.GetLogger("Util.Directories").Error("CheckDirectory", "Check directory failed", ex);
			}
			return false;
		}
		#endregion
	}
}
