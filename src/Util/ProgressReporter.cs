/*
 * Reports one operation's progress to the ProgressManager instance: construction raises a created
 * event, each visible change raises a changed event, and Dispose raises a disposed event. Progress
 * is either a percentage, set directly or by IncrementStep against StepCount, or, after
 * IndicateProgress, an activity signal without a percentage.
 */
using System;
using System.Drawing.Drawing2D;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Xml.XPath;
using Microsoft.Win32;
namespace Util {
	public sealed class ProgressReporter : IDisposable {
		public ProgressReporter(string title) {
			m_progressManager = ProgressManager.GetInstance();
			if (title != null) {
				m_title = title;
			} else {
				m_title = string.Empty;
			}
			m_message = string.Empty;
			m_percentMode = true;
			m_percent = 0;
			m_progressManager.RaiseCreatedEvent(this);
		}
		public ProgressReporter() : this(string.Empty) {
		}
		public ProgressReporter(int stepCount) : this(string.Empty) {
			StepCount = stepCount;
		}
		public ProgressReporter(string title, int stepCount) : this(title) {
			StepCount = stepCount;
		}
		internal string Title {
			get { return m_title; }
		}
		internal string Message {
			get { return m_message; }
		}
		internal int Percent {
			// Convert.ToInt32 rounds ties to even, so 12.5 (step 1 of 8) reads as 12 and 37.5
			// reads as 38.
			get { return System.Convert.ToInt32(m_percent); }
		}
		public void Dispose() {
			m_progressManager.RaiseDisposedEvent(this);
		}
		public bool PercentMode {
			get { return m_percentMode; }
		}
		public int StepCount {
			get { return m_stepCount; }
			// Setting a count restarts progress at step 0 and percent 0, and reports a change only
			// if percent was not already 0.
			set {
				m_step = 0;
				m_stepCount = value;
				SetPercent(0, true);
			}
		}
		public int Step {
			get { return m_step; }
			set { m_step = value; }
		}
		public void IndicateProgress() {
			m_percentMode = false;
			RaiseChangedEvent();
		}
		public void IncrementStep() {
			m_percentMode = true;
			m_step++;
			// Nothing is computed while StepCount is 0 or once the step passes the count; with 4
			// steps, the fourth call sets 100 and a fifth changes nothing visible.
			if (m_stepCount != 0 && m_step <= m_stepCount) {
				SetPercent(((float) m_step / (float) m_stepCount) * 100.0f, true);
			}
		}
		public void SetPercent(float percent, bool reportChanged) {
			m_percentMode = true;
			float percentInRange;
			// For example, 150 is clamped to 100 and -5 is clamped to 0.
			if (percent < 0.0f) {
				percentInRange = 0.0f;
			} else if (percent > 100.0f) {
				percentInRange = 100.0f;
			} else {
				percentInRange = percent;
			}
			// The clamped value is always stored; a change is reported only when reportChanged is
			// true.
			if (m_percent != percentInRange) {
				m_percent = percentInRange;
				if (reportChanged) {
					RaiseChangedEvent();
				}
			}
		}
		public void SetPercent(float percent) {
			SetPercent(percent, true);
		}
		public void SetMessage(string message, bool reportChanged) {
			if (message != null) {
				m_message = message;
			} else {
				m_message = string.Empty;
			}
			if (reportChanged) {
				RaiseChangedEvent();
			}
		}
		public void SetMessage(string message) {
			SetMessage(message, true);
		}
		public void SetMessage(int tryNo, int tryCount, string message, bool reportChanged) {
			// tryNo 2, tryCount 3 and Connecting give Try 2/3: Connecting, while a single try
			// keeps the text unchanged.
			if (tryCount > 1) {
				m_message = string.Format("Try {0}/{1}: {2}", tryNo, tryCount, message);
			} else {
				m_message = message;
			}
			if (reportChanged) {
				RaiseChangedEvent();
			}
		}
		public void SetMessage(int tryNo, int tryCount, string message) {
			SetMessage(tryNo, tryCount, message, true);
		}
		public void SetFinalMessage(string message) {
			m_message = message;
			m_percent = 100.0f;
			RaiseChangedEvent();
			// The caller's thread blocks for 100 ms after the final update is reported.
			System.Threading.Thread.Sleep(100);
		}
		private readonly ProgressManager m_progressManager;
		private readonly string m_title;
		private string m_message;
		private bool m_percentMode;
		private float m_percent;
		private int m_step;
		private int m_stepCount;
		private void RaiseChangedEvent() {
			m_progressManager.RaiseChangedEvent(this);
		}
	} // ProgressReporter
}
