/*
 * Declares managed copies of Windows SetupAPI and USB hub driver structures so they can be
 * marshalled to and from native calls. The sequential, mostly byte-packed classes reproduce the
 * native field offsets, and the enums are read from those fields as plain integers. Several
 * classes embed others as fields, and a few end in short or fixed arrays that stand for
 * variable-length native names or buffers.
 */
using System;
using System.Runtime.InteropServices;

namespace UsbInterop
{
	internal class UsbNative
	{
		/// <summary>
		/// Values follow declaration order, so UsbHub is 0 and UsbMIParent is 1, and reordering the
		/// members changes which number maps to which node kind.
		/// </summary>
		internal enum UsbHubNode
		{
			UsbHub,
			UsbMIParent,
		}

		/// <summary>
		/// Numbered in declaration order from NoDeviceConnected = 0 to DeviceReset = 10, matching
		/// the status codes the hub driver reports.
		/// </summary>
		internal enum UsbConnectionStatus
		{
			NoDeviceConnected,
			DeviceConnected,
			DeviceFailedEnumeration,
			DeviceGeneralFailure,
			DeviceCausedOvercurrent,
			DeviceNotEnoughPower,
			DeviceNotEnoughBandwidth,
			DeviceHubNestedTooDeeply,
			DeviceInLegacyHub,
			DeviceEnumerating,
			DeviceReset,
		}
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		internal class SpDeviceInterfaceData
		{
			public Int32 Size;
			public Guid InterfaceClassGuid;
			public Int32 Flags;
			public IntPtr Reserved;
		}

		/// <summary>
		/// Size must be set to the native structure size before the SetupAPI call, and DevicePath
		/// is a fixed 260-byte buffer.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		internal class SpDeviceInterfaceDetailData
		{
			public Int32 Size;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 260)]
			public Byte[] DevicePath;
		}

		[StructLayout(LayoutKind.Sequential)]
		internal class SpDevinfoData
		{
			public Int32 Size;
			public Guid ClassGuid;
			public Int32 DevInst;
			public UIntPtr Reserved;
		}

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		internal class UsbRootHubName
		{
			public UInt32 ActualLength;
			/// <summary>
			/// The two bytes hold only the start of the variable-length name, and ActualLength
			/// reports how many bytes the full structure needs.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
			public Byte[] RootHubName = new Byte[2];
		}
		/// <summary>
		/// Pack = 1 leaves no padding: three bytes, then HubCharacteristics at offsets 3 to 4, then
		/// two more bytes, then the 64-byte mask from offset 7, for 71 bytes in all.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		internal class UsbHubDescriptor
		{
			public Byte DescriptorLength;
			public Byte DescriptorType;
			public Byte NumberOfPorts;
			public UInt16 HubCharacteristics;
			public Byte PowerOnToPowerGood;
			public Byte HubControlCurrent;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
			public Byte[] RemoveAndPowerMask = new Byte[64];
		}

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		internal class UsbHubInformation
		{
			public UsbHubDescriptor HubDescriptor;
			public Byte HubIsBusPowered;
		}

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		internal class UsbNodeInformation
		{
			public UsbHubNode NodeType;
			public UsbHubInformation HubInformation;
		}

		/// <summary>
		/// This is byte-packed to the 18-byte USB standard device descriptor:
		/// 1+1+2+1+1+1+1+2+2+2+1+1+1+1 = 18.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		internal class UsbDeviceDescriptor
		{
			public Byte Length;
			public Byte DescriptorType;
			public UInt16 UsbVersion;
			public Byte DeviceClass;
			public Byte DeviceSubClass;
			public Byte DeviceProtocol;
			public Byte MaxPacketSize0;
			public UInt16 VendorId;
			public UInt16 ProductId;
			public UInt16 DeviceVersion;
			public Byte ManufacturerIndex;
			public Byte ProductIndex;
			public Byte SerialNumberIndex;
			public Byte NumConfigurations;
		}

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		internal class UsbEndpointDescriptor
		{
			public Byte Length;
			public Byte DescriptorType;
			public Byte EndpointAddress;
			public Byte Attributes;
			public UInt16 MaxPacketSize;
			public Byte Interval;
		}

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		internal class UsbPipeInfo
		{
			public UsbEndpointDescriptor EndpointDescriptor;
			public UInt32 ScheduleOffset;
		}

		[StructLayout(LayoutKind.Sequential, Pack=1)]
		internal class UsbNodeConnectionInformationEx
		{
			public UInt32 ConnectionIndex;
			public UsbDeviceDescriptor DeviceDescriptor;
			public Byte CurrentConfigurationValue;
			public Byte Speed;
			public Byte DeviceIsHub;
			public UInt16 DeviceAddress;
			public UInt32 NumberOfOpenPipes;
			public UsbConnectionStatus ConnectionStatus;
		}

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		internal class UsbNodeConnectionDriverKeyName
		{
			public UInt32 ConnectionIndex;
			public UInt32 ActualLength;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst=2)]
			public Byte[] DriverKeyName = new Byte[2];
		}

		[StructLayout(LayoutKind.Sequential, Pack = 1)]
		internal class UsbDataRequest
		{
			public UInt32 ConnectionIndex;
			public UInt32 RequestType;
			public UInt32 RequestValue;
			public UInt32 RequestIndex;
			public UInt32 RequestLength;
			/// <summary>
			/// The five 4-byte fields before it place Data at offset 20.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
			public Byte[] Data = new Byte[256];
		}

		internal struct DevBroadcastDeviceInterface
		{
			public UInt32 Size;
			public UInt32 DeviceType;
			public UInt32 Reserved;
			public Guid ClassGuid;
			/// <summary>
			/// This holds only the first two-byte character of the variable-length name that
			/// follows in native memory.
			/// </summary>
			public Int16 Name;
		}
	}
}
