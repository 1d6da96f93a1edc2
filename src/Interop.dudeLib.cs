/*
 * Declares local copies of enums and event-handler delegates from a COM type library. Each is
 * tagged with TypeIdentifierAttribute so the runtime treats it as the same type as the library's
 * type with that scope and name, rather than as a separate type. The enum values cross the COM
 * boundary as plain integers, so they must match the library's numbers exactly. The delegates fix
 * the signatures that handlers need for events the COM object raises: opening and closing
 * connections, changing settings, running scripts, status changes, waiting, and two independent
 * progress sequences.
 */
namespace dude
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The Guid and the TypeIdentifierAttribute scope and name together identify this type for
	/// equivalence, so changing any of them stops it matching the library's type.
	/// </summary>
	[Guid("731924E8-6E54-4442-B71E-910CF991D70D")]
	[TypeIdentifierAttribute("dd2d4a60-d3fe-491b-b297-d8dc2429730e", "dude.TDeviceType")]
	public enum TDeviceType
	{
		/// dt_FiscalPrinter
		dt_FiscalPrinter = 0,
		/// dt_ECR
		dt_ECR = 1,
	}
	/// <summary>
	/// The values start at 1, so default(TTransportProtocol), which is 0, is not a named member.
	/// </summary>
	[Guid("5C2F0F23-17FE-468B-9A51-66CA0DA1C2AB")]
	[TypeIdentifierAttribute("dd2d4a60-d3fe-491b-b297-d8dc2429730e", "dude.TTransportProtocol")]
	public enum TTransportProtocol
	{
		/// ctc_RS232
		ctc_RS232 = 1,
		/// ctc_TCPIP
		ctc_TCPIP = 2,
	}
	[Guid("39EC461F-FAA6-4F9A-A309-2DFD950D9846")]
	[TypeIdentifierAttribute("dd2d4a60-d3fe-491b-b297-d8dc2429730e", "dude.TDudeLanguage")]
	public enum TDudeLanguage
	{
		/// English
		English = 0,
		/// Romanian
		Romanian = 1,
	}
	[Guid("17129BF1-6D68-4737-8B81-833793FA1AC1")]
	[TypeIdentifierAttribute("dd2d4a60-d3fe-491b-b297-d8dc2429730e", "dude.TScriptType")]
	public enum TScriptType
	{
		/// DS
		DS = 0,
		/// FPrint
		FPrint = 1,
	}
	[Guid("4F5574CA-8FE5-4E0B-A8F7-0C1845C99BFA")]
	[TypeIdentifierAttribute("dd2d4a60-d3fe-491b-b297-d8dc2429730e", "dude.TCodeType")]
	public enum TCodeType
	{
		/// Delphi
		Delphi = 0,
		/// CSharp
		CSharp = 1,
	}
	/// <summary>
	/// MarshalAs I4 passes the index as a 32-bit signed integer on the COM side.
	/// </summary>
	[TypeIdentifierAttribute("dd2d4a60-d3fe-491b-b297-d8dc2429730e", "dude.ICFD_DUDEEvents_OnAfterChangeSettingsEventHandler")]
	public delegate void ICFD_DUDEEvents_OnAfterChangeSettingsEventHandler(
		[In, MarshalAs(UnmanagedType.I4)] int settings_Index);

	[TypeIdentifierAttribute("dd2d4a60-d3fe-491b-b297-d8dc2429730e", "dude.ICFD_DUDEEvents_OnAfterCloseConnectionEventHandler")]
	public delegate void ICFD_DUDEEvents_OnAfterCloseConnectionEventHandler();

	[TypeIdentifierAttribute("dd2d4a60-d3fe-491b-b297-d8dc2429730e", "dude.ICFD_DUDEEvents_OnAfterOpenConnectionEventHandler")]
	public delegate void ICFD_DUDEEvents_OnAfterOpenConnectionEventHandler();

	[TypeIdentifierAttribute("dd2d4a60-d3fe-491b-b297-d8dc2429730e", "dude.ICFD_DUDEEvents_OnAfterScriptExecuteEventHandler")]
	public delegate void ICFD_DUDEEvents_OnAfterScriptExecuteEventHandler();

	[TypeIdentifierAttribute("dd2d4a60-d3fe-491b-b297-d8dc2429730e", "dude.ICFD_DUDEEvents_OnBeforeScriptExecuteEventHandler")]
	public delegate void ICFD_DUDEEvents_OnBeforeScriptExecuteEventHandler();

	[TypeIdentifierAttribute("dd2d4a60-d3fe-491b-b297-d8dc2429730e", "dude.ICFD_DUDEEvents_OnFirstProgress_CompleteEventHandler")]
	public delegate void ICFD_DUDEEvents_OnFirstProgress_CompleteEventHandler();

	/// <summary>
	/// Init reports a range and a starting position, for example minimum 0, maximum 100 and
	/// position 0. A later Loop position of 50 is then halfway through that range.
	/// </summary>
	[TypeIdentifierAttribute("dd2d4a60-d3fe-491b-b297-d8dc2429730e", "dude.ICFD_DUDEEvents_OnFirstProgress_InitEventHandler")]
	public delegate void ICFD_DUDEEvents_OnFirstProgress_InitEventHandler(
		[In, MarshalAs(UnmanagedType.I4)] int value_Minimum,
		[In, MarshalAs(UnmanagedType.I4)] int value_Maximum,
		[In, MarshalAs(UnmanagedType.I4)] int value_Position);

	[TypeIdentifierAttribute("dd2d4a60-d3fe-491b-b297-d8dc2429730e", "dude.ICFD_DUDEEvents_OnFirstProgress_LoopEventHandler")]
	public delegate void ICFD_DUDEEvents_OnFirstProgress_LoopEventHandler(
		[In, MarshalAs(UnmanagedType.I4)] int value_Position);

	[TypeIdentifierAttribute("dd2d4a60-d3fe-491b-b297-d8dc2429730e", "dude.ICFD_DUDEEvents_OnSecondProgress_CompleteEventHandler")]
	public delegate void ICFD_DUDEEvents_OnSecondProgress_CompleteEventHandler();

	/// <summary>
	/// This has the same shape as the first progress set but belongs to a separate indicator, so
	/// handlers must keep the two ranges apart.
	/// </summary>
	[TypeIdentifierAttribute("dd2d4a60-d3fe-491b-b297-d8dc2429730e", "dude.ICFD_DUDEEvents_OnSecondProgress_InitEventHandler")]
	public delegate void ICFD_DUDEEvents_OnSecondProgress_InitEventHandler(
		[In, MarshalAs(UnmanagedType.I4)] int value_Minimum,
		[In, MarshalAs(UnmanagedType.I4)] int value_Maximum,
		[In, MarshalAs(UnmanagedType.I4)] int value_Position);

	[TypeIdentifierAttribute("dd2d4a60-d3fe-491b-b297-d8dc2429730e", "dude.ICFD_DUDEEvents_OnSecondProgress_LoopEventHandler")]
	public delegate void ICFD_DUDEEvents_OnSecondProgress_LoopEventHandler(
		[In, MarshalAs(UnmanagedType.I4)] int value_Position);

	[TypeIdentifierAttribute("dd2d4a60-d3fe-491b-b297-d8dc2429730e", "dude.ICFD_DUDEEvents_OnStatusChangeEventHandler")]
	public delegate void ICFD_DUDEEvents_OnStatusChangeEventHandler();

	/// <summary>
	/// U1 marshals Value as a single unsigned byte, so it arrives in the range 0 to 255.
	/// </summary>
	[TypeIdentifierAttribute("dd2d4a60-d3fe-491b-b297-d8dc2429730e", "dude.ICFD_DUDEEvents_OnWaitEventHandler")]
	public delegate void ICFD_DUDEEvents_OnWaitEventHandler(
		[In, MarshalAs(UnmanagedType.U1)] byte Value);

}
