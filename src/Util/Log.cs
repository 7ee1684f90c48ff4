/*
 * A logger whose instances only tag entries with a class name, while every entry passes through
 * one static queue that a background thread drains and appends to a daily text file. Each level
 * method builds a LogEntry and hands it to AddLogEntry, which enqueues it under the queue lock and
 * signals m_logEvent. The thread takes the whole queue, filters Debug and Info by the current
 * switches, runs CleanUp at most every half hour and writes each entry. The three switches are
 * read from LogSettings at type initialisation and written back on change.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.IO;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml.XPath;
using Microsoft.Win32;
namespace Util {
	public sealed class Log {
		private const string LOG_FILE_EXTENSION = "txt";

		internal Log(string @class) {
			m_class = @class;
		}

		public static string LogName {
			get { return m_logName; }
			set { m_logName = value; }
		}

		public static bool LogToFile {
			// Each switch is guarded by the type lock and written through to LogSettings only when
			// the value changes.
			get { lock (typeof(Log)) { return m_logToFile; } }
			set {
				lock (typeof(Log)) {
					if (m_logToFile != value) {
						m_logToFile = value;
						LogSettings.LogToFile = value;
					}
				}
			}
		}

		public static bool LogDebug {
			get { lock (typeof(Log)) { return m_logDebug; } }
			set {
				lock (typeof(Log)) {
					if (m_logDebug != value) {
						m_logDebug = value;
						LogSettings.LogDebug = value;
					}
				}
			}
		}

		public static bool LogInfo {
			get { lock (typeof(Log)) { return m_logInfo; } }
			set {
				lock (typeof(Log)) {
					if (m_logInfo != value) {
						m_logInfo = value;
						LogSettings.LogInfo = value;
					}
				}
			}
		}

		public static LogEntry[] UILogEntries {
			get {
				// Reading this property drains the UI queue, so each call returns only the entries
				// queued since the previous call, or an empty array.
				lock (m_uiLogQueue) {
					LogEntry[] uiLogArray = new LogEntry[m_uiLogQueue.Count];
					for (int i = 0; i < uiLogArray.Length; i++) {
						uiLogArray[i] = m_uiLogQueue.Dequeue();
					}
					return uiLogArray;
				}
			}
		}

		private static void CleanUp(double maxMegaBytes) {
			try {
				string[] files = Directory.GetFiles(Directories.AppLogPath, string.Format("*.{0}", LOG_FILE_EXTENSION));
				long bytesInUse = 0;
				List<FileInfo> oldLogFiles = new List<FileInfo>();
				// With the 1.0 passed from HandleLogEntry, the limit is 1,024,000 bytes.
				long maxBytes = Convert.ToInt64(maxMegaBytes * 1024000.0);
				foreach (string fileName in files) {
					FileInfo fi = new FileInfo(fileName);
					bytesInUse += fi.Length;
					oldLogFiles.Add(fi);
				}
				if (bytesInUse > maxBytes) {
					// sort by oldest creation time first
					oldLogFiles.Sort(new FileCreationTimeComparer());
					// Deletes oldest first and stops once the total drops below the limit; with
					// 1,500,000 bytes in use and a 600,000-byte oldest file, one deletion is
					// enough.
					foreach (FileInfo fi in oldLogFiles) {
						bytesInUse -= fi.Length;
						File.Delete(fi.FullName);
						// This message goes back into the queue and is written in a later batch by
						// the same thread.
						m_log.Info("CleanUp", string.Format("Log file {0} deleted", fi.FullName));
						if (bytesInUse < maxBytes) {
							break;
						}
					}
				}
			} catch (Exception ex) {
				m_log.Warning("CleanUp", "Error deleting old log files", ex);
			}
		}

		internal class FileCreationTimeComparer : IComparer<FileInfo> {
			/// <summary>
			/// Orders by ascending CreationTime, so Sort puts the oldest file first.
			/// </summary>
			public int Compare(FileInfo fi1, FileInfo fi2) {
				if (fi1.CreationTime == fi2.CreationTime) {
					return 0;
				} else if (fi1.CreationTime > fi2.CreationTime) {
					return 1;
				} else {
					return -1;
				}
			}
		}

		public void Debug(string method, string text) {
			// Each level method drops the entry when Get_DEBUG_ENABLED returns false, whatever the
			// LogDebug and LogInfo switches say.
			if (CoreDLL.Get_DEBUG_ENABLED() == false)
				return;
			else
				AddLogEntry(new LogEntry(Levels.Debug, FmtWhere(method), text));
		}

		public void Info(string method, string text) {
			if (CoreDLL.Get_DEBUG_ENABLED() == false)
				return;
			else
				AddLogEntry(new LogEntry(Levels.Info, FmtWhere(method), text));
		}

		public void Warning(string method, string text) {
			if (CoreDLL.Get_DEBUG_ENABLED() == false)
				return;
			else
				AddLogEntry(new LogEntry(Levels.Warning, FmtWhere(method), text));
		}

		public void Warning(string method, string text, Exception e) {
			if (CoreDLL.Get_DEBUG_ENABLED() == false)
				return;
			else
				AddLogEntry(new LogEntry(Levels.Warning, FmtWhere(method), text, e));
		}

		public void Error(string method, string text) {
			if (CoreDLL.Get_DEBUG_ENABLED() == false)
				return;
			else
				AddLogEntry(new LogEntry(Levels.Error, FmtWhere(method), text));
		}

		public void Error(string method, string text, Exception e) {
			if (CoreDLL.Get_DEBUG_ENABLED() == false)
				return;
			else
				AddLogEntry(new LogEntry(Levels.Error, FmtWhere(method), text, e));
		}

		public void Catastrophic(string method, string text) {
			if (CoreDLL.Get_DEBUG_ENABLED() == false)
				return;
			else
				AddLogEntry(new LogEntry(Levels.Catastrophic, FmtWhere(method), text));
		}

		public void Catastrophic(string method, string text, Exception e) {
			if (CoreDLL.Get_DEBUG_ENABLED() == false)
				return;
			else
				AddLogEntry(new LogEntry(Levels.Catastrophic, FmtWhere(method), text, e));
		}

		private string FmtWhere(string method) {
			// For example, class Util.Log and method CleanUp give Util.Log.CleanUp.
			return (string.Format("{0}.{1}", m_class, method));
		}

		private static void AddLogEntry(LogEntry logEntry) {
			try {
				lock (m_logQueue) {
					m_logQueue.Enqueue(logEntry);
				}
				// The writer resets the event inside the same lock, so an entry enqueued after its
				// snapshot raises the event again and is not left waiting.
				m_logEvent.Set();
			} catch (Exception) {
				// logging must never throw an exception
			}
		}

		private static readonly Log m_log = LogManager.GetLogger("Util.Log");
		private static string m_logName = "Default";
		private static bool m_logToFile = true;
		private static bool m_logDebug = true;
		private static bool m_logInfo = true;
		private static Queue<LogEntry> m_logQueue = new Queue<LogEntry>();
		private static Queue<LogEntry> m_uiLogQueue = new Queue<LogEntry>();
		private static int m_lastCleanUpTick = 0;
		private readonly string m_class;
		static Log() {
			m_logToFile = LogSettings.LogToFile;
			m_logDebug = LogSettings.LogDebug;
			m_logInfo = LogSettings.LogInfo;
			m_logEvent = new ManualResetEvent(false);
			// IsBackground lets the process exit while this thread is still blocked in WaitOne.
			m_logThread = new Thread(new ThreadStart(LogThreadProc));
			m_logThread.Name = "Log Thread";
			m_logThread.IsBackground = true;
			m_logThread.Start();
		}

		private static ManualResetEvent m_logEvent;
		private static Thread m_logThread;
		/// <summary>
		/// Waits for AddLogEntry's signal, then takes every queued entry under the lock and
		/// writes them outside it, so callers never wait for the file.
		/// </summary>
		private static void LogThreadProc() {
			while (true) {
				m_logEvent.WaitOne();
				LogEntry[] entries;
				lock (m_logQueue) {
					entries = m_logQueue.ToArray();
					m_logQueue.Clear();
					m_logEvent.Reset();
				}
				foreach (LogEntry entry in entries) {
					HandleLogEntry(entry);
				}
			}
		}

		private static void HandleLogEntry(LogEntry entry) {
			try {
				// Filtering happens at write time, so toggling LogDebug or LogInfo also affects
				// entries already queued.
				if (LogDebug == false && entry.Level == Levels.Debug) {
					return;
				}
				if (LogInfo == false && entry.Level == Levels.Info) {
					return;
				}
				// m_lastCleanUpTick starts at 0, so the first entry handled once TickCount exceeds
				// 1,800,000 ms triggers a cleanup.
				if ((Environment.TickCount - m_lastCleanUpTick) > 1800000) { // every half hour
					CleanUp(1.0);
					m_lastCleanUpTick = Environment.TickCount;
				}
				if (LogToFile) {
					// There is one file per log name and day, named from LogName, the yyyy-MM-dd
					// date and .txt under AppLogPath, and it is reopened in append mode for every
					// entry.
					string logFilePath = string.Format("{0}\\{1}_{2}.{3}", Directories.AppLogPath, LogName, DateTime.Now.ToString("yyyy-MM-dd"), LOG_FILE_EXTENSION);
					StreamWriter writer = new StreamWriter(logFilePath, true /* append */);
					try {
						writer.AutoFlush = false;
						writer.WriteLine(entry.ToString());
						writer.Flush();
					} finally {
						if (writer != null) {
							writer.Dispose();
						}
					}
				}
			} catch (Exception) {
			}
		}
	} // Log
}
