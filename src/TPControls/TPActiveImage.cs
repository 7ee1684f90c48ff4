namespace TPControls
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using MGControl;
	using System.IO;

	/// <summary>
	/// Shows one of three bitmaps chosen by the source signal's digital state. While pressed, it
	/// holds the target signal ON, and sets it OFF again on release.
	/// </summary>
	public class TPActiveImage : System.Windows.Forms.PictureBox
	{
		private enum ImageState { NONE, ON, OFF };

		// Delegate per il Thread Safe
		public delegate void NewImageInPictureBox(Image NewImage);
		public NewImageInPictureBox NewPicInBoxDelegate;

		private readonly Util.Log m_log;

		private string m_imagePath;
		private string m_imageOn;
		private string m_imageOff;

		private StateObject m_sourceSignal;
		private StateObject m_targetSignal;

		private Bitmap m_bitmapImage;
		private Bitmap m_bitmapOn;
		private Bitmap m_bitmapOff;

		public TPActiveImage(string imagePath, string imageOn, string imageOff, 
			StateObject sourceSignal, StateObject targetSignal,
			int width, int height, int positionX, int positionY) : base()
		{
			m_log = Util.LogManager.GetLogger(GetType());
			try
			{
				m_imagePath = imagePath;

				m_imageOn = imageOn;
				m_imageOff = imageOff;

				m_sourceSignal = sourceSignal;
				m_targetSignal = targetSignal;

				//------------------------------------
				this.Height = height;
				this.Width = width;
				this.Location = new Point(positionX, positionY);

				m_bitmapImage = null;
				m_bitmapOff = null;
				m_bitmapOn = null;

				SizeMode = PictureBoxSizeMode.StretchImage;

				// Delegate per il Thread Safe
				NewPicInBoxDelegate = new NewImageInPictureBox(ShowNewPicInBox);

				//------------------------------------
				// inizializza gli eventi
				if (m_sourceSignal != null)
				{
					// Attached before the images load, so that an image that fails to load does
					// not keep the control from following its signal. This handler stays attached
					// for the control's lifetime and is removed in Dispose.
					m_sourceSignal.stateChanged += new StateObject.ChangeStateEventHandler(SourceSignal_stateChanged);
				}

				//------------------------------------
				// se c'é inizializza la barra del bitmap
				if (File.Exists(m_imagePath))
				{
					// The file is read fully into a byte array so the FileStream is closed right
					// after loading and the file is not kept open by the control. A bitmap needs
					// its stream as long as it lives, so each image is a copy of the loaded one.
					using (FileStream fsSource = new FileStream(m_imagePath, FileMode.Open, FileAccess.Read))
					{
						byte[] bytes = new byte[fsSource.Length];
						fsSource.Read(bytes, 0, (int)fsSource.Length);
						using (MemoryStream ms = new MemoryStream(bytes))
						{
							using (Bitmap loaded = new Bitmap(ms))
							{
								m_bitmapImage = new Bitmap(loaded);
							}
							ms.Close();
						}
						fsSource.Close();					
					}
				}
				//------------------------------------
				// PictureBox device OFF
				if (File.Exists(m_imageOff))
				{
					using (FileStream fsSourceOff = new FileStream(m_imageOff, FileMode.Open, FileAccess.Read))
					{
						byte[] bytesImageOff = new byte[fsSourceOff.Length];
						fsSourceOff.Read(bytesImageOff, 0, (int)fsSourceOff.Length);
						using (MemoryStream ms = new MemoryStream(bytesImageOff))
						{
							using (Bitmap loaded = new Bitmap(ms))
							{
								m_bitmapOff = new Bitmap(loaded);
							}
							ms.Close();
						}
						fsSourceOff.Close();
						// The OFF bitmap is shown until the source's state picks another below. If
						// that file is missing, nothing is shown until a state finds its bitmap.
						Image = m_bitmapOff;
					}
				}
				//------------------------------------
				// PictureBox device ON
				if (File.Exists(m_imageOn))
				{
					using (FileStream fsSourceOn = new FileStream(m_imageOn, FileMode.Open, FileAccess.Read))
					{
						byte[] bytesImageOn = new byte[fsSourceOn.Length];
						fsSourceOn.Read(bytesImageOn, 0, (int)fsSourceOn.Length);
						using (MemoryStream ms = new MemoryStream(bytesImageOn))
						{
							using (Bitmap loaded = new Bitmap(ms))
							{
								m_bitmapOn = new Bitmap(loaded);
							}
							ms.Close();
						}
						fsSourceOn.Close();
					}
				}
				//------------------------------------
				// The image of the source's present state
				if (m_sourceSignal != null)
				{
					SourceSignal_stateChanged(m_sourceSignal.Signal, m_sourceSignal.ParNumber,
						m_sourceSignal.DigitalState, m_sourceSignal.AnalinkValue, m_sourceSignal.CarHeatingParameters);
				}

				Invalidate();
			}
			catch (System.Exception ex)
			{
				m_log.Catastrophic("TPActiveImage", ex.ToString());
			}
		}

		///////////////////////////////////////////
		// Metodo per il delagate Thread Safe
		// 
		// From another thread, Invoke runs it again on the UI thread and blocks the raising
		// thread until it is done; on the control's own thread, or before it has a window, the
		// image is set at once.
		public void ShowNewPicInBox(System.Drawing.Image NewImage)
		{
			if (InvokeRequired)
			{
				Invoke(NewPicInBoxDelegate, new object[] { NewImage });
				return;
			}
			Image = NewImage;
		}

		//------------------------------------------------
		// Risposta all' evento di cambiamento dello stato
		// di un device
		private void SourceSignal_stateChanged(string signal, string parNum, StateDigital digitalState, double analinkValue, string carHeatingParameters)
		{
			//------------------------------------
				try
				{
				// A state whose bitmap failed to load leaves the current image unchanged.
				if (digitalState == StateDigital.ON && m_bitmapOn != null)
				{
					ShowNewPicInBox(m_bitmapOn);
				}
				else if (digitalState == StateDigital.OFF && m_bitmapOff != null)
				{
					ShowNewPicInBox(m_bitmapOff);
				}
				else if (digitalState == StateDigital.UNKNOWN && m_bitmapImage != null)
				{
					ShowNewPicInBox(m_bitmapImage);
				}
			}
			catch (Exception ex)
			{
				m_log.Catastrophic("SourceSignal_stateChanged", ex.ToString());
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			// Pressing shifts the control one pixel down and right as visual feedback. OnMouseUp
			// moves it back, so the two handlers must stay paired or the control drifts.
			Location = new Point(Left + 1, Top + 1);
			Invalidate();
			try
			{
				if (m_targetSignal != null)
				{
					// ON lasts only as long as the press. OnMouseUp sets OFF, so the target sees a
					// momentary signal.
					m_targetSignal.DigitalState = StateDigital.ON;
				}
			}
			catch (Exception ex)
			{
				m_log.Catastrophic("OnMouseDown", ex.ToString());
			}
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			Location = new Point(Left - 1, Top - 1);
			Invalidate();
			try
			{
				if (m_targetSignal != null)
				{
					m_targetSignal.DigitalState = StateDigital.OFF;
				}
			}
			catch (Exception ex)
			{
				m_log.Catastrophic("OnMouseUp", ex.ToString());
			}
		}

		protected override void Dispose(bool disposing)
		{
			try
			{
				if (m_sourceSignal != null)
				{
					// A new delegate on the same method and instance compares equal, so this
					// removes the handler added in the constructor. Without it the source signal
					// keeps calling a disposed control.
					m_sourceSignal.stateChanged -= new StateObject.ChangeStateEventHandler(SourceSignal_stateChanged);
				}
				base.Dispose(disposing);
				if (disposing)
				{
					if (m_bitmapImage != null)
						m_bitmapImage.Dispose();
					if (m_bitmapOn != null)
						m_bitmapOn.Dispose();
					if (m_bitmapOff != null)
						m_bitmapOff.Dispose();
				}
			}
			catch (Exception ex)
			{
				m_log.Catastrophic("Dispose", ex.ToString());
			}
		}
	}
}
