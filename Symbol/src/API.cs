using Symbol.Exceptions;
using System.Windows.Forms;
using Symbol.StandardForms;
using Symbol.Attributes;



namespace Symbol
{
	/// <summary>
	/// Basic class of device API, basic ability is to read attributes for the class, also allowes
	/// for save and restore of values within class, this is important to allow for testing of devices.
	/// </summary>
	public abstract partial class API
	{
	
		/// <summary>
		/// Constructor
		/// </summary>
		public API() {m_InfoChanges = new InfoChanges(this);}

		/// <summary>
		/// Return XML text of device.
		/// </summary>
		public abstract string
			Text {get;}

		/// <summary>
		/// Is this device supported.
		/// </summary>
		public virtual bool
			IsSupported {get{return true;}}

		/// <summary>
		/// Snapshot of the device state; InfoChanges calls this with false after a restore.
		/// </summary>
		protected abstract object
			Save(bool Full);

		/// <summary>
		/// Nested class InfoChanges which allows this class to have a snapshot which is actually returned.
		/// </summary>
		public class InfoChanges
		{
			public InfoChanges(API p_API) {API = p_API;}
			
			/// <summary>
			/// The restore happens first, so m_newInfo records the state actually in effect
			/// afterward.
			/// </summary>
			public void 
				Restore(object p_oldInfo) {API.Restore(p_oldInfo); m_oldInfo = p_oldInfo; m_newInfo = API.Save(false);}

			private API API;
			private object m_oldInfo;
			private object m_newInfo;
		}

		/// <summary>
		/// Create an snapshot within InfoChanges class.
		/// </summary>
		public InfoChanges 
			Changes {get{return m_InfoChanges;}}

		/// <summary>
		/// Restore from last snapshot
		/// </summary>
		/// <param name="p_oldInfo">Info from snapshot</param>
		protected abstract void 
			Restore(object p_oldInfo);

		// the snapshots of this API
		private InfoChanges m_InfoChanges;

		
	}


}
