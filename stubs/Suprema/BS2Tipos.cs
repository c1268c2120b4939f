// Sustituto (stand-in) de las estructuras y enumeraciones del SDK BioStar 2 de Suprema.
// El SDK real no se puede obtener aquí: estas definiciones se escribieron a partir de lo que
// usa el código de src/ (campos leídos y escritos, Marshal.SizeOf y aritmética de punteros).
using System;
using System.Runtime.InteropServices;

namespace Suprema
{
    public enum BS2ErrorCode
    {
        BS_SDK_SUCCESS = 1,
        BS_SDK_ERROR_INVALID_PARAM = -200,
        BS_SDK_ERROR_NOT_SUPPORTED = -201,
        BS_SDK_ERROR_CANNOT_CONNECT_SOCKET = -301,
        BS_SDK_ERROR_INVALID_DEVICE_ID = -306,
        BS_SDK_ERROR_EXTRACTION_LOW_QUALITY = -402,
        BS_SDK_ERROR_CAPTURE_LOW_QUALITY = -404,
        BS_SDK_ERROR_NOT_SAME_FINGERPRINT = -407,
        BS_SDK_ERROR_USER_NOT_FOUND = -500,
    }

    public enum BS2DeviceTypeEnum : ushort
    {
        BIOENTRY_PLUS = 0x01,
        BIOENTRY_W = 0x02,
        BIOLITE_NET = 0x03,
        XPASS = 0x04,
        XPASS_S2 = 0x05,
        BIOSTATION_2 = 0x07,
        BIOSTATION_A2 = 0x08,
        FACESTATION_2 = 0x09,
        BIOENTRY_P2 = 0x0A,
        BIOSTATION_L2 = 0x0B,
    }

    public enum BS2ConnectionModeEnum : byte
    {
        SERVER_TO_DEVICE = 0,
        DEVICE_TO_SERVER = 1,
    }

    public enum BS2AuthModeEnum : byte
    {
        DISABLE = 0,
        FINGERPRINT = 1,
        CARD_ONLY = 2,
        CARD_PLUS_FINGERPRINT = 3,
        CARD_PLUS_PIN = 4,
        CARD_PLUS_FINGERPRINT_OR_PIN = 5,
        CARD_PLUS_FINGERPRINT_PLUS_PIN = 6,
        ID_ONLY = 7,
        ID_PLUS_FINGERPRINT = 8,
        ID_PLUS_PIN = 9,
        ID_PLUS_FINGERPRINT_OR_PIN = 10,
        GLOBAL = 254,
    }

    public enum BS2CardTypeEnum : byte
    {
        UNKNOWN = 0x00,
        CSN = 0x01,
        SECURE = 0x02,
        ACCESS = 0x03,
        WIEGAND = 0x0A,
    }

    public enum BS2FingerprintTemplateFormatEnum : byte
    {
        FORMAT_SUPREMA = 0,
        FORMAT_ISO = 1,
        FORMAT_ANSI = 2,
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BS2SimpleDeviceInfo
    {
        public UInt32 id;
        public UInt16 type;
        public byte connectionMode;
        public UInt32 ipv4Address;
        public UInt16 port;
        public UInt32 maxNumOfUser;
        public byte userNameSupported;
        public byte userPhotoSupported;
        public byte pinSupported;
        public byte cardSupported;
        public byte fingerSupported;
        public byte faceSupported;
        public byte wlanSupported;
        public byte tnaSupported;
        public byte triggerActionSupported;
        public byte wiegandSupported;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BS2SystemConfig
    {
        public Int32 timezone;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BS2FingerprintConfig
    {
        public byte templateFormat;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BS2Fingerprint
    {
        public byte index;
        public byte flag;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2 * 384)]
        public byte[] data;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BS2CSNCard
    {
        public byte type;
        public byte size;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] data;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BS2Card
    {
        public byte isSmartCard;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 34)]
        public byte[] cardUnion;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BS2User
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] userID;
        public byte numCards;
        public byte numFingers;
        public byte numFaces;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BS2UserSetting
    {
        public UInt32 startTime;
        public UInt32 endTime;
        public byte fingerAuthMode;
        public byte cardAuthMode;
        public byte idAuthMode;
        public byte securityLevel;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BS2UserBlob
    {
        public BS2User user;
        public BS2UserSetting setting;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 192)]
        public byte[] name;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] pin;
        public IntPtr cardObjs;
        public IntPtr fingerObjs;
        public IntPtr faceObjs;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BS2Event
    {
        public UInt32 id;
        public UInt32 dateTime;
        public UInt32 deviceID;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] userID;
        public UInt16 code;
        public byte tnaKey;
    }
}
