/*
 * Process-wide singleton that passes progress on to listeners: code in the assembly calls the
 * three internal Raise methods with a reporter, and each one hands it at once, on the caller's
 * thread, to the subscribers of the matching event.
 */
namespace Util {
	/// <summary>
	/// Process-wide hub between ProgressReporter instances and whoever shows their progress.
	/// </summary>
	public sealed class ProgressManager {
		public delegate void ProgressEventHandler(ProgressReporter reporter);

		public event ProgressEventHandler ProgressCreated;
		public event ProgressEventHandler ProgressChanged;
		public event ProgressEventHandler ProgressDisposed;

		private static ProgressManager m_instance;

		private ProgressManager() {
		}

		public static ProgressManager GetInstance() {
			lock (typeof(ProgressManager)) {
				if (m_instance == null) {
					m_instance = new ProgressManager();
				}
				return m_instance;
			}
		}

		internal void RaiseCreatedEvent(ProgressReporter reporter) {
			Raise(ProgressCreated, reporter);
		}

		internal void RaiseChangedEvent(ProgressReporter reporter) {
			Raise(ProgressChanged, reporter);
		}

		internal void RaiseDisposedEvent(ProgressReporter reporter) {
			Raise(ProgressDisposed, reporter);
		}

		/// <summary>
		/// The event's delegate arrives as a value, so the null check and the call see the same
		/// list; with no subscribers the event is dropped.
		/// </summary>
		private static void Raise(ProgressEventHandler handler, ProgressReporter reporter) {
			if (handler != null) {
				handler(reporter);
			}
		}
	} // ProgressManager
}
