using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace DATAWINDLib
{
	[ComImport]
	[ComSourceInterfaces("DATAWINDLib._DDataWindEvents\0\0")]
	[Guid("EDA53DDC-64C4-42A8-94F1-A5AACEA5A38B")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
	[ClassInterface(ClassInterfaceType.None)]
	public class DataWindClass : _DDataWind, DataWind, _DDataWindEvents_Event
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void EditParaPoint();

		//
		// Summary:
		//     Display the About Box for this control.
		[DispId(-552)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void AboutBox();

		/// <summary>
		/// The mode value goes to the control unchecked.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		public virtual extern void SetShowMode(int mode);
	}

	/// <summary>
	/// Dispatch interface; calls go through IDispatch by DispId, so the DispIds must match the
	/// control's.
	/// </summary>
	[ComImport]
	[Guid("43365EB5-22C7-44CC-AB66-84D8BD850703")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DDataWind
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void EditParaPoint();

		//
		// Summary:
		//     Display the About Box for this control.
		[DispId(-552)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void AboutBox();

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		void SetShowMode(int mode);
	}

	[ComImport]
	[CoClass(typeof(DataWindClass))]
	[Guid("43365EB5-22C7-44CC-AB66-84D8BD850703")]
	public interface DataWind : _DDataWind, _DDataWindEvents_Event
	{
	}

	[ComImport]
	[Guid("D840D006-20AF-4CFD-A90E-5F850AEAD34D")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DDataWindEvents
	{
	}

	[ComEventInterface(typeof(_DDataWindEvents), typeof(_DDataWindEvents_EventProvider))]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _DDataWindEvents_Event
	{
	}

	/// <summary>
	/// Event sink object handed to the control's connection point, one per attached handler.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _DDataWindEvents_SinkHelper : _DDataWindEvents
	{
		// Summary:
		//     The connection cookie of this sink.
		public int m_dwCookie;

		/// <summary>
		/// Cookie stays zero until the sink is advised; it is needed later to unadvise.
		/// </summary>
		internal _DDataWindEvents_SinkHelper()
		{
			m_dwCookie = 0;
		}
	}

	internal sealed class _DDataWindEvents_EventProvider : _DDataWindEvents_Event, IDisposable
	{
		// Summary:
		//     The internal Connection Point Discovery object for events.
		private IConnectionPointContainer m_ConnectionPointContainer;

		private ArrayList m_aEventSinkHelpers;

		// Summary:
		//     The Event-Connection Point object.
		private IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			// The connection point is looked up by this GUID, so it must stay equal to the event
			// interface's IID or FindConnectionPoint fails and no sink can attach.
			Guid eventsGuid = new Guid(new byte[16]
			{
				6,
				208,
				64,
				216,
				175,
				32,
				253,
				76,
				169,
				14,
				95,
				133,
				10,
				234,
				211,
				77
			});
			// Throws if the control does not expose this event interface, leaving the provider
			// without a connection point.
			m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out m_ConnectionPoint);
			m_aEventSinkHelpers = new ArrayList();
		}

		public _DDataWindEvents_EventProvider(object host)
		{
			// Throws InvalidCastException at construction when the host is not a connection point
			// container.
			m_ConnectionPointContainer = (IConnectionPointContainer)host;
		}

		public void Dispose()
		{
			// Only suppresses finalization; it releases no connection point and unadvises no sink.
			GC.SuppressFinalize(this);
		}
	}
}
