using System;
using System.ComponentModel;
using System.Threading;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using Microsoft.CompactFramework.Design;

using Symbol.StandardForms;
using Symbol.ResourceCoordination;
using Symbol.Imaging;
using Symbol.Exceptions;


namespace Imaging 
{
    /// <summary>
    /// This component allows the user to use the imager and imagecapture API to capture images
    /// and save to a jpeg file.
    /// </summary>
    [DesktopCompatible(true)] 
    public partial class Imaging : System.ComponentModel.Component
    {
        /// <summary>
        /// The delegate for the event status
        /// </summary>
        public delegate void StatusEventHandler(object sender,IMAGING_STATUSCODES eventStatus);

        /// <summary>
        /// The delegate for the trigger press event
        /// </summary>
        public delegate void TriggerPressEventHandler(object sender,MemoryStream stream);

		/// <summary>
		/// The trigger event
		/// </summary>
		[Category("Imager Events")]
		[Description("Occurs when the trigger is pressed. An image will be captured in an image stream format and made available during this event. If the field \"ImageFileName\" is specified, the image will be saved to that file.")] 
		public event TriggerPressEventHandler OnStage2TriggerPress;

		/// <summary>
		/// The status event 
		/// </summary>
		[Category("Imager Events")]
		[Description("Occurs when the following events occur: before acquiring the image, after acquring the image and after saving the iamge")] 
		public event StatusEventHandler OnStatus;
		
		/// <summary>
		/// Set the imager file name. When the trigger is pressed, an image is captured and saved in this file
		/// </summary>
		[Category("Imager Options")]
		[Description("Specify the imager file name. When the trigger is pressed, an image is captured and saved in this file")] 
		public string ImageFileName
		{
			// Write-only: the name is stored here and cannot be read back through this property.
			set 
			{
				m_szImageFile = value;
			}
		}

		
		/// <summary>
		/// Specify a windows control for receiving viewfinder video. Typically a PictureBox control is used for displaying the video.
		/// </summary>
		[Category("Imager Options")]
		[Description("Specify a windows control for receiving viewfinder video. Typically a PictureBox control is used for displaying the video.")] 
		public Control ControlForViewFinder
		{
			set 
			{
				m_viewFinder = value;
			}
		}
		
		/// <summary>
		/// Device ID of the Trigger to use. 
		/// </summary>
		[Category("Imager Action")]
		[Description("Device ID of the Trigger to use. ")] 
		public TRIGGER_ID DeviceIdForTrigger
		{
			set 
			{
				m_triggerID = value;
			}
		}

		/// <summary>
		/// Enable or disable imager
		/// </summary>
		[Category("Imager Action")]
		[Description("Enable or disable imager")] 
		public bool EnableImager
		{
			set 
			{
				// Either call can be repeated: Enable does nothing while the device is open, and
				// Disable tolerates a null trigger.
				if(value)
					Enable();
				else
					Disable();
			}
		}
	
		/// <summary>
		/// Set the format parameters
		/// </summary>
		[Category("Format Parameters")]
		[Description("Set the format parameters")] 
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
  		public ImageFormats ConfigureFormatParams
		{
			set 
			{
				format_params = value;
			}
		}

  
		#region constructors
        /// <summary>
        /// The imaging constructor
        /// </summary>
		public Imaging() 
		{
			// Defaults are the first internal trigger, an empty file name and no format parameters
			// until ConfigureFormatParams is set.
			m_triggerID = TRIGGER_ID.TRIGGER_DEVICE_ID_INTERNAL_1;
			m_isImagerBusy = false;
			m_szImageFile = "";
			m_isImageRequest = false;
			format_params = null;
		}   
		#endregion constructors
  
        /// <summary>
        /// Enable the imaging component
        /// </summary>
        public void Enable()
        {
			// This guard stops a second Enable from creating another Trigger and subscribing the
			// handler twice.
			if(!m_isDeviceOpen)
			{	
				// The capture device is configured before the trigger is created, so a failure
				// here leaves m_isDeviceOpen false and no handler subscribed.
				try
				{	Config.ImageFileName = ".\\placeholder.jpg";
					Config.ConfigureCaptureDevice();
					// format_params is still null unless ConfigureFormatParams was assigned before
					// Enable.
					Config.SetFormatParams(format_params);

					m_objTrigger = new Trigger();
					m_objTrigger.Stage2Notify += new Trigger.TriggerEventHandler(OnStage2TriggerNotification);
					// The trigger only listens here rather than being claimed exclusively.
					m_objTrigger.IsExclusive = false;
					// Set last, so it is true only when every step above succeeded.
					m_isDeviceOpen = true;
				}
				catch(InvalidRequestException ex)
				{
					// Only a failure code reaches OnStatus; the message text built here is not
					// passed on.
					OnEventSendErrorMessage("Enable:" + ex.Message);
				}
				catch(InvalidIndexerException ex)
				{
					OnEventSendErrorMessage("Enable:" + ex.Message);
				}
				catch(InvalidDataTypeException ex)
				{
					OnEventSendErrorMessage("Enable:" + ex.Message);
				}
			}
		}

        /// <summary>
        /// Disable the imaging component
        /// </summary>
        public void Disable()
        {
			// Cleared before the trigger is disposed, so a notification arriving meanwhile returns
			// at the open check.
			m_isDeviceOpen = false;
			if(m_objTrigger != null)
			{
				m_objTrigger.Dispose();
				m_objTrigger = null;
			}
		}


        #region scopeless operators
		/// <summary>
		/// Manual-reset event handed to every acquisition; the retry loop both waits on it and sets
		/// it.
		/// </summary>
		private ManualResetEvent m_imageTimeOut = new ManualResetEvent(false);

		private string m_szImageFile;
		private Control m_viewFinder;
		private TRIGGER_ID m_triggerID;
		private ImageFormats format_params;
		private bool m_isImagerBusy;
		private bool m_isImageRequest;
		private bool m_isDeviceOpen;
		private Trigger m_objTrigger;
		private bool m_fApiInitialized;
		private CaptureInterface m_captureInterface;
		private MemoryStream m_imageStream;
		private CaptureInterface m_config = new CaptureInterface();

		/// <summary>
		/// The capture interface that Enable configures. An interface that Config is pointed at
		/// gets the image file name and the format settings.
		/// </summary>
		private CaptureInterface Config
		{
			get {return m_config;}
			set {m_config = value; m_config.ImageFileName = m_szImageFile; m_config.SetFormatParams(format_params);}
		}
		
		/// <summary>
        /// The callback function when a trigger occurs
        /// </summary>
        /// <param name="sender">not used</param>

        /// <param name="eventArgs">event args</param>
        private void OnStage2TriggerNotification(object sender, TriggerEventArgs eventArgs)
		{       
			// Only the ON transition on an open device starts a capture; other states are ignored.
			if((!m_isDeviceOpen) || (eventArgs.NewState != TriggerState.ON))
				return;

			System.IAsyncResult r;
			bool fPressRejected = false;
			bool fCaptured = false;
			try
			{
				// A trigger without a second stage ends in the OperationFailureException handler
				// below.
				if(!m_objTrigger.IsStage2Supported)
					throw new OperationFailureException();
                
				// A press arriving while a capture runs is reported and dropped; it never reaches
				// OnStage2TriggerPress.
				if(m_isImagerBusy)
				{
					OnEventSendErrorMessage("Busy- Ignoring Trigger Press");
					fPressRejected = true;
					return;
				}
			
				m_isImagerBusy = true;

				if(!m_fApiInitialized)
					m_captureInterface = new CaptureInterface();

				// Config is pointed at the same interface that performs the acquisition.
				Config = m_captureInterface;

                                r = m_captureInterface.BeginImageAcquisition(m_imageTimeOut, null, null);
				
				// Each attempt waits 2 s for completion and then up to 0.5 s more before the
				// interface is replaced, so one attempt takes up to 2.5 s.
				while(r.AsyncState != null)
				{
					OnEventSendStatus(IMAGING_STATUSCODES.CALLING_AKQ_GETIMAGE);
					
					// The wait result is ignored; success is judged only by IsCompleted.
					m_imageTimeOut.WaitOne(2000, false); 
					if(r.IsCompleted)
						break; // success!!
				
					if(m_imageTimeOut.WaitOne(500, false)) // no response
					{
						OnEventSendErrorMessage("Image acquisition failed, do another one");
					}
                    else
					{
						m_imageTimeOut.Set();
					}
					
					// The old interface is disposed before its replacement, and Config is
					// repointed so that format settings reach the new instance.
					m_captureInterface.Dispose();

					m_captureInterface = new CaptureInterface();

					Config = m_captureInterface;
                                        r = m_captureInterface.BeginImageAcquisition(m_imageTimeOut, null, null);

                    

				}

                
                if(r.AsyncState == null)
					m_imageTimeOut.Set();
				fCaptured = true;
			}
			catch(InvalidRequestException ex)
			{
				OnEventSendErrorMessage(ex.Message);
			}
			catch(InvalidIndexerException ex)
			{
				OnEventSendErrorMessage(ex.Message);
			}
			catch(InvalidDataTypeException ex)
			{
				OnEventSendErrorMessage(ex.Message);
			}
			catch(OperationFailureException ex)
			{
				OnEventSendErrorMessage("Failed - capture and save image:" + ex.ToString());
			}
			catch(FileNotFoundException ex)
			{
				OnEventSendErrorMessage(ex.Message);
			}
			catch(Exception ex)
			{
				OnEventSendErrorMessage("capture and save failed:" + ex.ToString());
			}
			finally
			{
				// Runs on every exit from the try block; a rejected busy press leaves the flag to
				// the capture that set it.
				if(!fPressRejected)
					m_isImagerBusy = false;
			}
			
			// Raised only after a capture that ended without error; handled errors were reported
			// through OnStatus instead.
			if(fCaptured && OnStage2TriggerPress != null)
				OnStage2TriggerPress(this, m_imageStream);

			

		}
        #endregion //Generic callback for triggers


        #region UI Helper Functions  
        /// <summary>
        /// Send the pass status to the main thread
        /// </summary>
        /// <param name="theStatusCode">The pass status code</param>
        private void OnEventSendStatus(IMAGING_STATUSCODES theStatusCode) 
        {
            //Send the string the indicates a pass using the delegate
            if(OnStatus != null) 
                 OnStatus(this,theStatusCode);
        }

        /// <summary>
        /// Any non-null message becomes IMAGE_CAPTURE_OP_FAILED; a null message raises nothing.
        /// </summary>
        private void OnEventSendErrorMessage(string erMsg)
        {
            if(erMsg != null && OnStatus != null)
                OnStatus(this,IMAGING_STATUSCODES.IMAGE_CAPTURE_OP_FAILED);

        }
        #endregion
    }

}
