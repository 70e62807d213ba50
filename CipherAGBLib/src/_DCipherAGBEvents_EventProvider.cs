/*
 * Tears down the control's event connection while holding a lock on the provider object: each
 * advised sink is unadvised by its cookie, then the connection point is released.
 */
namespace CipherAGBLib
{
	using System.Runtime.InteropServices;

	internal sealed partial class _DCipherAGBEvents_EventProvider
	{
		/// <summary>
		/// Unadvises every sink still advised and releases the connection point.
		/// </summary>
		public void Finalize()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// The connection point is set to null below, so a repeated call finds it null and
				// does nothing.
				if (m_ConnectionPoint != null)
				{
					foreach (_DCipherAGBEvents_SinkHelper sink in m_aEventSinkHelpers)
					{
						m_ConnectionPoint.Unadvise(sink.m_dwCookie);
					}
					m_aEventSinkHelpers.Clear();
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			catch (System.Exception)
			{
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
	}
}
