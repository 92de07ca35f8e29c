/*
 * Declares the managed view of a COM type library: empty marker interfaces, an XML DOM text-node
 * interface, option enums, and event dispinterfaces, each paired with a delegate of the same
 * signature. Nothing here has a body of its own. Every member is marked InternalCall, so the
 * runtime's COM interop layer routes each call to the native object behind the reference. Callers
 * get interface references from the COM server and call IXMLDOMText members through its vtable or
 * by DispId. The server calls back through the event dispinterfaces. DispIds, GUIDs, member order
 * and enum order all have to match the type library.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PortAPILib
{
	/// <summary>
	/// Declares no members and has neither ComImport nor a Guid. The _ISiDeviceEvents methods pass
	/// opened devices as this type, marshalled as an interface pointer.
	/// </summary>
	public interface CoSiDevice
	{
	}

	/// <summary>
	/// COM interop does not copy inherited interface members into a derived interface's vtable, so
	/// IXMLDOMText declares every node and character-data member itself. This base only lets a text
	/// node reference be used where this type is expected.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("2933BF84-7B36-11D2-B20E-00C04F983E60")]
	public interface IXMLDOMCharacterData : IXMLDOMNode
	{
	}

	/// <summary>
	/// Most IXMLDOMText navigation and editing members return this type. Because it declares no
	/// members, a result must be cast to a richer interface such as IXMLDOMText before use, and
	/// that cast makes the runtime call QueryInterface on the native object.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("2933BF80-7B36-11D2-B20E-00C04F983E60")]
	public interface IXMLDOMNode
	{
	}

	/// <summary>
	/// selectNodes is the only member here that produces this type.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("2933BF82-7B36-11D2-B20E-00C04F983E60")]
	public interface IXMLDOMNodeList
	{
	}

	/// <summary>
	/// This is a dual interface, so its vtable slots follow declaration order, not DispId order.
	/// For example, specified (22) and definition (23) come after text (24), and the dataType pair
	/// sits between nodeTypedValue and xml. Reordering, inserting or removing a member shifts every
	/// later slot, so early-bound calls land on the wrong native method.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("2933BF87-7B36-11D2-B20E-00C04F983E60")]
	public interface IXMLDOMText : IXMLDOMCharacterData
	{
		/// <summary>
		/// Each accessor repeats its property's DispId so late-bound calls resolve to the same
		/// dispatch member. A BStr return is copied into a new managed string.
		/// </summary>
		[DispId(2)]
		string nodeName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// Typed as object and marshalled as a VARIANT, so the managed type of the value depends on
		/// what the native node holds. Setting null sends an empty VARIANT.
		/// </summary>
		[DispId(3)]
		object nodeValue
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(3)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		/// <summary>
		/// ComAliasName records the type library's alias for the enum. The native integer maps onto
		/// tagDOMNodeType, so a text node reports NODE_TEXT, which is 3.
		/// </summary>
		[DispId(4)]
		[ComAliasName("PortAPILib.DOMNodeType")]
		tagDOMNodeType nodeType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(4)]
			[return: ComAliasName("PortAPILib.DOMNodeType")]
			get;
		}

		[DispId(6)]
		IXMLDOMNode parentNode
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(6)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Unlike the members typed as IXMLDOMNode, this property, attributes and ownerDocument
		/// return a raw native-sized value with no marshalling. No runtime callable wrapper is
		/// created for what they return.
		/// </summary>
		[DispId(7)]
		nint childNodes
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(7)]
			get;
		}

		[DispId(8)]
		IXMLDOMNode firstChild
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(8)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(9)]
		IXMLDOMNode lastChild
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(9)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(10)]
		IXMLDOMNode previousSibling
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(10)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(11)]
		IXMLDOMNode nextSibling
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(11)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(12)]
		nint attributes
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(12)]
			get;
		}

		/// <summary>
		/// refChild is a VARIANT rather than an interface pointer, unlike newChild, so any object
		/// or null can be sent in that position.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IXMLDOMNode insertBefore([MarshalAs(UnmanagedType.Interface)] [In] IXMLDOMNode newChild, [MarshalAs(UnmanagedType.Struct)] [In] object refChild);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IXMLDOMNode replaceChild([MarshalAs(UnmanagedType.Interface)] [In] IXMLDOMNode newChild, [MarshalAs(UnmanagedType.Interface)] [In] IXMLDOMNode oldChild);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IXMLDOMNode removeChild([MarshalAs(UnmanagedType.Interface)] [In] IXMLDOMNode childNode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IXMLDOMNode appendChild([MarshalAs(UnmanagedType.Interface)] [In] IXMLDOMNode newChild);

		/// <summary>
		/// In a COM interface, bool defaults to VARIANT_BOOL, so true crosses as -1 and false as 0.
		/// The same applies to cloneNode, specified and parsed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		bool hasChildNodes();

		[DispId(18)]
		nint ownerDocument
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(18)]
			get;
		}

		/// <summary>
		/// deep crosses as VARIANT_BOOL. The copy comes back typed only as IXMLDOMNode.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IXMLDOMNode cloneNode([In] bool deep);

		[DispId(21)]
		string nodeTypeString
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(21)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(24)]
		string text
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(24)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(24)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(22)]
		bool specified
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(22)]
			get;
		}

		[DispId(23)]
		IXMLDOMNode definition
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(23)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(25)]
		object nodeTypedValue
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(25)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(25)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			set;
		}

		/// <summary>
		/// dataType is split into two SpecialName methods rather than a property because its getter
		/// yields a VARIANT while its setter takes a BStr, and a C# property needs one type for
		/// both. Both methods keep DispId 26 and fill two consecutive vtable slots.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(26)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_dataType();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(26)]
		[SpecialName]
		void set_dataType([MarshalAs(UnmanagedType.BStr)] [In] string dataTypeName);

		[DispId(27)]
		string xml
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(27)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// The stylesheet is passed as a node reference and the result returns as one BStr.
		/// transformNodeToObject instead takes its target as a VARIANT and returns nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(28)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string transformNode([MarshalAs(UnmanagedType.Interface)] [In] IXMLDOMNode stylesheet);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(29)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IXMLDOMNodeList selectNodes([MarshalAs(UnmanagedType.BStr)] [In] string queryString);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(30)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IXMLDOMNode selectSingleNode([MarshalAs(UnmanagedType.BStr)] [In] string queryString);

		[DispId(31)]
		bool parsed
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(31)]
			get;
		}

		[DispId(32)]
		string namespaceURI
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(32)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(33)]
		string prefix
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(33)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(34)]
		string baseName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(34)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(35)]
		void transformNodeToObject([MarshalAs(UnmanagedType.Interface)] [In] IXMLDOMNode stylesheet, [MarshalAs(UnmanagedType.Struct)] [In] object outputObject);

		/// <summary>
		/// DispIds from 109 upward are the character-data and text members. They are declared after
		/// every node member, so their slots follow all node slots.
		/// </summary>
		[DispId(109)]
		string data
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(109)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(109)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(110)]
		int length
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(110)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(111)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string substringData([In] int offset, [In] int Count);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(112)]
		void appendData([MarshalAs(UnmanagedType.BStr)] [In] string data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(113)]
		void insertData([In] int offset, [MarshalAs(UnmanagedType.BStr)] [In] string data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(114)]
		void deleteData([In] int offset, [In] int Count);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(115)]
		void replaceData([In] int offset, [In] int Count, [MarshalAs(UnmanagedType.BStr)] [In] string data);

		/// <summary>
		/// This is the only member typed to return IXMLDOMText, so its result needs no cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(123)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IXMLDOMText splitText([In] int offset);
	}

	/// <summary>
	/// Members take implicit values from 0 in declaration order, here SI_INTERFACE_COM = 0 and
	/// SI_INTERFACE_USB = 1. Reordering or inserting a member changes the number every existing
	/// value stands for.
	/// </summary>
	public enum SIInterfaceType
	{
		SI_INTERFACE_COM,
		SI_INTERFACE_USB
	}

	/// <summary>
	/// By the same implicit numbering, SI_PROTOCOL_JTAG is 0 and SI_PROTOCOL_C2 is 1.
	/// </summary>
	public enum SIProtocolType
	{
		SI_PROTOCOL_JTAG,
		SI_PROTOCOL_C2
	}

	/// <summary>
	/// Five values in declaration order, from SMCANUART_Parity_None = 0 up to
	/// SMCANUART_Parity_Space = 4.
	/// </summary>
	public enum SMCANUART_Parity
	{
		SMCANUART_Parity_None,
		SMCANUART_Parity_Even,
		SMCANUART_Parity_Odd,
		SMCANUART_Parity_Mark,
		SMCANUART_Parity_Space
	}

	/// <summary>
	/// SMCANUART_TxMode_Raw is 0, so a default-initialized field of this type holds Raw.
	/// </summary>
	public enum SMCANUART_TxMode
	{
		SMCANUART_TxMode_Raw,
		SMCANUART_TxMode_FastIni
	}

	/// <summary>
	/// The server calls members of this IDispatch-only interface through Invoke by DispId. DispIds
	/// and parameter lists must match the source interface, but member order does not matter.
	/// PreserveSig stops the runtime from treating each method as returning an HRESULT.
	/// </summary>
	[ComImport]
	[Guid("95C21666-348C-4CAA-AD80-3BA9D864E066")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _I1WireEvents
	{
		/// <summary>
		/// deviceID arrives as a VARIANT, so its managed type depends on what the server puts in
		/// it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1)]
		void OnDevicePresent([MarshalAs(UnmanagedType.Struct)] object deviceID);
	}

	/// <summary>
	/// Has the same parameters as OnDevicePresent, so a handler with that argument list fits it.
	/// ComVisible(false) keeps the delegate out of what COM sees.
	/// </summary>
	[ComVisible(false)]
	public delegate void _I1WireEvents_OnDevicePresentEventHandler([MarshalAs(UnmanagedType.Struct)] object deviceID);

	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("524BD39E-FE37-4C64-81CC-69A4C3281C7B")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _IComPortEvents
	{
		/// <summary>
		/// Takes four arguments in dispatch order: a VARIANT payload, an unsigned index, a bool
		/// crossing as VARIANT_BOOL and a double timestamp.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1)]
		void OnDataReceived([MarshalAs(UnmanagedType.Struct)] object data, uint separatorSequenceIndex, bool timeoutFlag, double timestamp);
	}

	[ComVisible(false)]
	public delegate void _IComPortEvents_OnDataReceivedEventHandler([MarshalAs(UnmanagedType.Struct)] object data, uint separatorSequenceIndex, bool timeoutFlag, double timestamp);

	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("A54C658B-CCFC-434C-89E6-B33990DC3477")]
	public interface _IELM327Events
	{
		/// <summary>
		/// Takes two arguments: a VARIANT payload and a double timestamp.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1)]
		void OnMonitorDataReceived([MarshalAs(UnmanagedType.Struct)] object data, double timestamp);
	}

	[ComVisible(false)]
	public delegate void _IELM327Events_OnMonitorDataReceivedEventHandler([MarshalAs(UnmanagedType.Struct)] object data, double timestamp);

	[ComImport]
	[Guid("0DA79CED-77D4-4ACB-87DD-A0F81B3EE9F0")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _ISiDeviceEvents
	{
		/// <summary>
		/// All three arguments are BStr strings copied into managed strings. OnDeviceRemoved
		/// receives only linkName.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1)]
		void OnDeviceArrival([MarshalAs(UnmanagedType.BStr)] string linkName, [MarshalAs(UnmanagedType.BStr)] string serial, [MarshalAs(UnmanagedType.BStr)] string guid);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(2)]
		void OnDeviceRemoved([MarshalAs(UnmanagedType.BStr)] string linkName);

		/// <summary>
		/// DispId 3 is declared before DispId 4. In an IDispatch-only interface this order has no
		/// effect, because calls go by DispId.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(3)]
		void OnOpenedDeviceRemoved([MarshalAs(UnmanagedType.Interface)] CoSiDevice siDevice);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(4)]
		void OnOpenedDeviceArrival([MarshalAs(UnmanagedType.Interface)] CoSiDevice siDevice);

		/// <summary>
		/// Receives only a double progress value, with no step text, unlike OnChangeProgress in
		/// _ISiLoaderEvents.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(5)]
		void OnUploadFirmware(double progress);
	}

	/// <summary>
	/// The five _ISiDeviceEvents delegates each copy one event method's parameters and MarshalAs
	/// attributes, one delegate for each of DispIds 1 to 5.
	/// </summary>
	[ComVisible(false)]
	public delegate void _ISiDeviceEvents_OnDeviceArrivalEventHandler([MarshalAs(UnmanagedType.BStr)] string linkName, [MarshalAs(UnmanagedType.BStr)] string serial, [MarshalAs(UnmanagedType.BStr)] string guid);

	[ComVisible(false)]
	public delegate void _ISiDeviceEvents_OnDeviceRemovedEventHandler([MarshalAs(UnmanagedType.BStr)] string linkName);

	[ComVisible(false)]
	public delegate void _ISiDeviceEvents_OnOpenedDeviceArrivalEventHandler([MarshalAs(UnmanagedType.Interface)] CoSiDevice siDevice);

	[ComVisible(false)]
	public delegate void _ISiDeviceEvents_OnOpenedDeviceRemovedEventHandler([MarshalAs(UnmanagedType.Interface)] CoSiDevice siDevice);

	[ComVisible(false)]
	public delegate void _ISiDeviceEvents_OnUploadFirmwareEventHandler(double progress);

	[ComImport]
	[Guid("205319FA-00C4-4425-9CEB-77F2DA50499A")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _ISiLoaderEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1)]
		void OnChangeProgress(double progress, [MarshalAs(UnmanagedType.BStr)] string stepDescription);
	}

	/// <summary>
	/// Mirrors OnChangeProgress, with the double progress first and the BStr step description
	/// second.
	/// </summary>
	[ComVisible(false)]
	public delegate void _ISiLoaderEvents_OnChangeProgressEventHandler(double progress, [MarshalAs(UnmanagedType.BStr)] string stepDescription);

	/// <summary>
	/// Values run by implicit numbering from NODE_INVALID = 0 to NODE_NOTATION = 12, in the
	/// standard DOM node-type order that nodeType relies on. For example, NODE_ELEMENT = 1,
	/// NODE_ATTRIBUTE = 2 and NODE_COMMENT = 8.
	/// </summary>
	public enum tagDOMNodeType
	{
		NODE_INVALID, 
		NODE_ELEMENT, 
		NODE_ATTRIBUTE, 
		NODE_TEXT, 
		NODE_CDATA_SECTION, 
		NODE_ENTITY_REFERENCE, 
		NODE_ENTITY, 
		NODE_PROCESSING_INSTRUCTION, 
		NODE_COMMENT, 
		NODE_DOCUMENT, 
		NODE_DOCUMENT_TYPE, 
		NODE_DOCUMENT_FRAGMENT, 
		NODE_NOTATION
	}
}
