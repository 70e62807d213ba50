/*
 * Connects .NET code to a COM object's events: the constructor stores the object as a connection
 * point container, Init looks up the connection point for one fixed event interface ID and creates
 * the sink-helper list, and Dispose runs Finalize and then suppresses finalization.
 */
namespace CipherAGBLib
{
	using System.Runtime.InteropServices;

	internal sealed partial class _DCipherAGBEvents_EventProvider : _DCipherAGBEvents_Event, System.IDisposable
	{
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		#region Initialize event provider

		/// <summary>
		/// Initializes helper class for providing Microsoft .NET connection points semantic.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
			// This is the interface ID of the event interface, given as 16 bytes in Guid byte
			// order.
			System.Guid g = new System.Guid(new byte[] {
				0x0B,0xC6,0x42,0xCA,
				0x27,0x35,0xD8,0x11,
				0x8B,0x1B,0x00,0x40,
				0x95,0x00,0x55,0x36 });

			// If the container has no connection point for this ID, the failure surfaces as an
			// exception.
			m_ConnectionPointContainer.FindConnectionPoint(ref g,out tmp);

			// save the IConnectionPoint reference
			m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) tmp;

			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		#endregion

		/// <summary>
		/// The cast throws InvalidCastException if the object does not implement
		/// IConnectionPointContainer.
		/// </summary>
		public _DCipherAGBEvents_EventProvider(object container)
		{	
			// Query for the IConnectionPointContainer interface.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
		}
		//
		// Dispose the runtime callable wrapper.
		//
		public void Dispose()
		{
			Finalize();
			// This keeps the finalizer from repeating the cleanup that Finalize just ran.
			System.GC.SuppressFinalize(this);
		}
	}
}
