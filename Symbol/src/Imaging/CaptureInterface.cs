using System;
using System.Threading;
using Symbol.Exceptions;
using Symbol.Imaging;

namespace Imaging
{
	/// <summary>
	/// Wrapper of the imager and image capture API for the Imaging component: it opens an Imager
	/// on an imaging device, hands the format settings on to it and runs image acquisitions.
	/// </summary>
	internal class CaptureInterface
	{
		/// <summary>
		/// The file that a captured image is saved in.
		/// </summary>
		public string ImageFileName
		{
			set
			{
				m_imageFileName = value;
			}
		}

		/// <summary>
		/// Open the imager on the first imaging device, once, and hand it the format settings
		/// kept so far; later settings reach it through SetFormatParams.
		/// </summary>
		public void ConfigureCaptureDevice()
		{
			if(m_imager == null)
			{
				m_imager = new Imager(Symbol.Imaging.Device.AvailableDevices[0]);
				ApplyFormatParams();
			}
		}

		/// <summary>
		/// Keep the format settings and hand them to an open imager; null keeps the imager's
		/// defaults. The rotation must be 0, 90, 180 or 270 and the JPEG quality a percentage.
		/// </summary>
		/// <param name="p_formats">format settings</param>
		public void SetFormatParams(ImageFormats p_formats)
		{
			if(p_formats != null && (p_formats.m_rotate < 0 || p_formats.m_rotate > 270 || p_formats.m_rotate % 90 != 0))
				throw new InvalidDataTypeException("Rotate: " + p_formats.m_rotate);
			if(p_formats != null && (p_formats.m_jpegQuality < 0 || p_formats.m_jpegQuality > 100))
				throw new InvalidDataTypeException("JPEGQuality: " + p_formats.m_jpegQuality);
			m_formats = p_formats;
			if(m_imager != null)
				ApplyFormatParams();
		}

		/// <summary>
		/// Start an acquisition on a worker; the event is reset now and set when it ends. The
		/// AsyncState is the caller's state, or else this interface, so that it is not null
		/// while the acquisition runs.
		/// </summary>
		/// <param name="p_done">event set when the acquisition ends</param>
		/// <param name="p_callback">called when the acquisition ends</param>
		/// <param name="p_state">state of the caller</param>
		/// <returns>the running acquisition</returns>
		public IAsyncResult BeginImageAcquisition(ManualResetEvent p_done, AsyncCallback p_callback, object p_state)
		{
			ConfigureCaptureDevice();
			p_done.Reset();
			Imager imager = m_imager;
			ThreadStart acquire = delegate
			{
				imager.Lock();
				try
				{
					imager.StartAcquisition();
					imager.StopAcquisition();
				}
				finally
				{
					imager.Unlock();
				}
			};
			return acquire.BeginInvoke(delegate(IAsyncResult p_result)
			{
				if(p_callback != null)
					p_callback(p_result);
				p_done.Set();
			}, p_state ?? this);
		}

		/// <summary>
		/// Release the imager.
		/// </summary>
		public void Dispose()
		{
			if(m_imager != null)
			{
				m_imager.Dispose();
				m_imager = null;
			}
		}

		/// <summary>
		/// Hand the kept format settings to the imager through its ImageFormat.
		/// </summary>
		private void ApplyFormatParams()
		{
			if(m_formats == null)
				return;
			ImageFormat format = new ImageFormat(m_imager);
			format.FileFormat = m_formats.m_fileFormat;
			format.JPEGQuality = m_formats.m_jpegQuality;
			format.JPEGSize = m_formats.m_jpegSize;
			format.FlipHorizontal = m_formats.m_flipHorizontal;
			format.FlipVertical = m_formats.m_flipVertical;
			format.Rotate = m_formats.m_rotate;
			format.Negative = m_formats.m_negative;
		}

		private Imager m_imager;
		private ImageFormats m_formats;
		private string m_imageFileName;
	}
}
