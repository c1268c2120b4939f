// Sustituto de la clase API del SDK BioStar 2 de Suprema, escrito a partir de lo que llama src/
// (más BS2_GetLog para leer las checadas). Trabaja sobre las terminales de Dispositivos.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace Suprema
{
    public static class API
    {
        public const int BS2_PIN_HASH_SIZE = 32;

        public delegate void OnDeviceFound(UInt32 deviceID);
        public delegate void OnDeviceAccepted(UInt32 deviceID);
        public delegate void OnDeviceConnected(UInt32 deviceID);
        public delegate void OnDeviceDisconnected(UInt32 deviceID);
        public delegate void OnReadyToScan(UInt32 deviceID, UInt32 sequence);
        public delegate int IsAcceptableUserID(string uid);

        public static readonly Dictionary<BS2DeviceTypeEnum, string> productNameDictionary = new Dictionary<BS2DeviceTypeEnum, string>
        {
            { BS2DeviceTypeEnum.BIOENTRY_PLUS, "BioEntry Plus" },
            { BS2DeviceTypeEnum.BIOENTRY_W, "BioEntry W" },
            { BS2DeviceTypeEnum.BIOLITE_NET, "BioLite Net" },
            { BS2DeviceTypeEnum.XPASS, "Xpass" },
            { BS2DeviceTypeEnum.XPASS_S2, "Xpass S2" },
            { BS2DeviceTypeEnum.BIOSTATION_2, "BioStation 2" },
            { BS2DeviceTypeEnum.BIOSTATION_A2, "BioStation A2" },
            { BS2DeviceTypeEnum.FACESTATION_2, "FaceStation 2" },
            { BS2DeviceTypeEnum.BIOENTRY_P2, "BioEntry P2" },
            { BS2DeviceTypeEnum.BIOSTATION_L2, "BioStation L2" },
        };

        const int OK = (int)BS2ErrorCode.BS_SDK_SUCCESS;
        const int TAMANO_PLANTILLA = 384;

        // Contexto del SDK: escuchas de eventos y terminales conectadas
        class Contexto
        {
            public OnDeviceFound encontrada;
            public OnDeviceConnected conectada;
            public OnDeviceDisconnected desconectada;
            public HashSet<uint> conectadas = new HashSet<uint>();
        }

        static readonly Dictionary<IntPtr, Contexto> contextos = new Dictionary<IntPtr, Contexto>();
        static int ultimoContexto;
        static IntPtr version;

        static Contexto Ctx(IntPtr context)
        {
            Contexto c;
            return contextos.TryGetValue(context, out c) ? c : new Contexto();
        }

        static int Res(Dispositivo d, BS2ErrorCode error = BS2ErrorCode.BS_SDK_SUCCESS)
        {
            return (int)(d == null ? BS2ErrorCode.BS_SDK_ERROR_INVALID_DEVICE_ID : error);
        }

        // Ids de usuario de 32 bytes consecutivos
        static List<string> Ids(IntPtr uids, UInt32 count)
        {
            return Enumerable.Range(0, (int)count).Select(i =>
            {
                byte[] b = new byte[32];
                Marshal.Copy(uids + i * 32, b, 0, 32);
                return Usuario.Id(b);
            }).ToList();
        }

        static byte[] Sha256(string texto)
        {
            using (SHA256 sha = SHA256.Create()) return sha.ComputeHash(Encoding.UTF8.GetBytes(texto));
        }

        public static IntPtr BS2_Version()
        {
            if (version == IntPtr.Zero) version = Marshal.StringToHGlobalAnsi("2.6.0 (sustituto)");
            return version;
        }

        public static IntPtr BS2_AllocateContext()
        {
            IntPtr c = new IntPtr(++ultimoContexto);
            contextos[c] = new Contexto();
            return c;
        }

        public static int BS2_Initialize(IntPtr context)
        {
            return OK;
        }

        public static void BS2_ReleaseContext(IntPtr context)
        {
            contextos.Remove(context);
        }

        public static int BS2_SetDeviceEventListener(IntPtr context, OnDeviceFound cbOnDeviceFound, OnDeviceAccepted cbOnDeviceAccepted,
            OnDeviceConnected cbOnDeviceConnected, OnDeviceDisconnected cbOnDeviceDisconnected)
        {
            Contexto c = Ctx(context);
            c.encontrada = cbOnDeviceFound;
            c.conectada = cbOnDeviceConnected;
            c.desconectada = cbOnDeviceDisconnected;
            return OK;
        }

        public static int BS2_SearchDevices(IntPtr context)
        {
            foreach (Dispositivo d in Dispositivo.Todos) Ctx(context).encontrada?.Invoke(d.Serial);
            return OK;
        }

        public static int BS2_GetDevices(IntPtr context, out IntPtr deviceListObj, out UInt32 numDevice)
        {
            List<Dispositivo> todos = Dispositivo.Todos;
            numDevice = (uint)todos.Count;
            deviceListObj = Marshal.AllocHGlobal(Math.Max(1, todos.Count) * 4);
            for (int i = 0; i < todos.Count; i++) Marshal.WriteInt32(deviceListObj, i * 4, (int)todos[i].Serial);
            return OK;
        }

        public static int BS2_ConnectDeviceViaIP(IntPtr context, string deviceAddress, UInt16 devicePort, out UInt32 deviceId)
        {
            Dispositivo d = Dispositivo.Todos.FirstOrDefault(x => x.IP == deviceAddress?.Trim() && x.Puerto == devicePort);
            deviceId = d?.Serial ?? 0;
            if (d == null) return (int)BS2ErrorCode.BS_SDK_ERROR_CANNOT_CONNECT_SOCKET;
            Contexto c = Ctx(context);
            c.conectadas.Add(deviceId);
            c.conectada?.Invoke(deviceId);
            return OK;
        }

        public static int BS2_DisconnectDevice(IntPtr context, UInt32 deviceId)
        {
            Dispositivo d = Dispositivo.Buscar(deviceId);
            Contexto c = Ctx(context);
            if (d != null && c.conectadas.Remove(deviceId)) c.desconectada?.Invoke(deviceId);
            return Res(d);
        }

        public static int BS2_GetDeviceInfo(IntPtr context, UInt32 deviceId, out BS2SimpleDeviceInfo deviceInfo)
        {
            Dispositivo d = Dispositivo.Buscar(deviceId);
            deviceInfo = d?.Info() ?? default(BS2SimpleDeviceInfo);
            return Res(d);
        }

        public static int BS2_GetSystemConfig(IntPtr context, UInt32 deviceId, out BS2SystemConfig config)
        {
            Dispositivo d = Dispositivo.Buscar(deviceId);
            config = new BS2SystemConfig { timezone = d?.ZonaHoraria ?? 0 };
            return Res(d);
        }

        public static int BS2_SetSystemConfig(IntPtr context, UInt32 deviceId, ref BS2SystemConfig config)
        {
            Dispositivo d = Dispositivo.Buscar(deviceId);
            if (d != null) d.ZonaHoraria = config.timezone;
            return Res(d);
        }

        public static int BS2_SetDeviceTime(IntPtr context, UInt32 deviceId, UInt32 gmtTime)
        {
            Dispositivo d = Dispositivo.Buscar(deviceId);
            if (d != null) d.Hora = gmtTime;
            return Res(d);
        }

        public static int BS2_GetFingerprintConfig(IntPtr context, UInt32 deviceId, out BS2FingerprintConfig config)
        {
            config = new BS2FingerprintConfig { templateFormat = (byte)BS2FingerprintTemplateFormatEnum.FORMAT_SUPREMA };
            return Res(Dispositivo.Buscar(deviceId));
        }

        // Entrega la tarjeta que está en el lector de la terminal como tarjeta CSN
        public static int BS2_ScanCard(IntPtr context, UInt32 deviceId, out BS2Card card, OnReadyToScan cbReadyToScan)
        {
            Dispositivo d = Dispositivo.Buscar(deviceId);
            card = Util.AllocateStructure<BS2Card>();
            if (d == null || !d.Tiene("tarjeta")) return Res(d, BS2ErrorCode.BS_SDK_ERROR_NOT_SUPPORTED);
            cbReadyToScan?.Invoke(deviceId, 0);
            BS2CSNCard csn = new BS2CSNCard { type = (byte)BS2CardTypeEnum.CSN, size = (byte)d.Tarjeta.Length, data = Util.Relleno(d.Tarjeta, 32) };
            card.cardUnion = Util.ABytes(csn);
            return OK;
        }

        // Llena la plantilla templateIndex (0 o 1) con la huella que está en el sensor de la terminal
        public static int BS2_ScanFingerprintEx(IntPtr context, UInt32 deviceId, ref BS2Fingerprint fingerprint, UInt32 templateIndex,
            UInt32 quality, byte templateFormat, out UInt32 outquality, OnReadyToScan cbReadyToScan)
        {
            Dispositivo d = Dispositivo.Buscar(deviceId);
            outquality = 0;
            if (d == null || !d.Tiene("huella")) return Res(d, BS2ErrorCode.BS_SDK_ERROR_NOT_SUPPORTED);
            cbReadyToScan?.Invoke(deviceId, templateIndex);
            if (string.IsNullOrEmpty(d.Huella)) return (int)BS2ErrorCode.BS_SDK_ERROR_CAPTURE_LOW_QUALITY;
            byte[] plantilla = Enumerable.Range(0, TAMANO_PLANTILLA / 32).SelectMany(k => Sha256(d.Huella + "/" + k)).ToArray();
            fingerprint.data = Util.Relleno(fingerprint.data, 2 * TAMANO_PLANTILLA);
            Array.Copy(plantilla, 0, fingerprint.data, templateIndex * TAMANO_PLANTILLA, TAMANO_PLANTILLA);
            outquality = 80;
            return OK;
        }

        // Acepta cuando las dos muestras vienen del mismo dedo
        public static int BS2_VerifyFingerprint(IntPtr context, UInt32 deviceId, ref BS2Fingerprint fingerprint)
        {
            byte[] b = Util.Relleno(fingerprint.data, 2 * TAMANO_PLANTILLA);
            bool igual = b.Take(TAMANO_PLANTILLA).Any(x => x != 0) && b.Take(TAMANO_PLANTILLA).SequenceEqual(b.Skip(TAMANO_PLANTILLA));
            return Res(Dispositivo.Buscar(deviceId), igual ? BS2ErrorCode.BS_SDK_SUCCESS : BS2ErrorCode.BS_SDK_ERROR_NOT_SAME_FINGERPRINT);
        }

        public static int BS2_MakePinCode(IntPtr context, string plainText, IntPtr cipherText)
        {
            Marshal.Copy(Sha256(plainText ?? ""), 0, cipherText, BS2_PIN_HASH_SIZE);
            return OK;
        }

        public static int BS2_EnrolUser(IntPtr context, UInt32 deviceId, BS2UserBlob[] userBlob, UInt32 userCount, byte overwrite)
        {
            Dispositivo d = Dispositivo.Buscar(deviceId);
            if (d == null) return Res(d);
            for (int i = 0; i < userCount; i++)
            {
                Usuario u = Usuario.De(userBlob[i]);
                int k = d.Usuarios.FindIndex(x => x.ID == u.ID);
                if (k < 0) d.Usuarios.Add(u);
                else if (overwrite != 0) d.Usuarios[k] = u;
            }
            return OK;
        }

        public static int BS2_GetUserList(IntPtr context, UInt32 deviceId, out IntPtr outUidObjs, out UInt32 outNumUids, IsAcceptableUserID cbIsAcceptableUserID)
        {
            Dispositivo d = Dispositivo.Buscar(deviceId);
            List<Usuario> l = d == null ? new List<Usuario>() : d.Usuarios.Where(u => cbIsAcceptableUserID == null || cbIsAcceptableUserID(u.ID) != 0).ToList();
            outNumUids = (uint)l.Count;
            outUidObjs = l.Count == 0 ? IntPtr.Zero : Marshal.AllocHGlobal(l.Count * 32);
            for (int i = 0; i < l.Count; i++) Marshal.Copy(l[i].Blob.user.userID, 0, outUidObjs + i * 32, 32);
            return Res(d);
        }

        public static int BS2_GetUserInfos(IntPtr context, UInt32 deviceId, IntPtr uids, UInt32 uidCount, BS2UserBlob[] userBlobs)
        {
            Dispositivo d = Dispositivo.Buscar(deviceId);
            if (d == null) return Res(d);
            List<Usuario> l = Ids(uids, uidCount).Select(id => d.Usuarios.Find(u => u.ID == id)).ToList();
            if (l.Contains(null)) return (int)BS2ErrorCode.BS_SDK_ERROR_USER_NOT_FOUND;
            for (int i = 0; i < l.Count; i++) userBlobs[i] = l[i].Copia();
            return OK;
        }

        public static int BS2_RemoveUser(IntPtr context, UInt32 deviceId, IntPtr uids, UInt32 uidCount)
        {
            Dispositivo d = Dispositivo.Buscar(deviceId);
            if (d == null) return Res(d);
            List<string> ids = Ids(uids, uidCount);
            if (ids.Any(id => !d.Usuarios.Exists(u => u.ID == id))) return (int)BS2ErrorCode.BS_SDK_ERROR_USER_NOT_FOUND;
            d.Usuarios.RemoveAll(u => ids.Contains(u.ID));
            return OK;
        }

        public static void BS2_ReleaseObject(IntPtr obj)
        {
            if (obj != IntPtr.Zero) Marshal.FreeHGlobal(obj);
        }

        // Registros guardados con id mayor que eventId (amount 0 = todos), como BS2Event consecutivos
        public static int BS2_GetLog(IntPtr context, UInt32 deviceId, UInt32 eventId, UInt32 amount, out IntPtr logObjs, out UInt32 numLog)
        {
            Dispositivo d = Dispositivo.Buscar(deviceId);
            List<BS2Event> l = d == null ? new List<BS2Event>() :
                d.Registros.Where(r => r.id > eventId).OrderBy(r => r.id).Take(amount == 0 ? int.MaxValue : (int)amount).ToList();
            int tamano = Marshal.SizeOf(typeof(BS2Event));
            numLog = (uint)l.Count;
            logObjs = l.Count == 0 ? IntPtr.Zero : Marshal.AllocHGlobal(l.Count * tamano);
            for (int i = 0; i < l.Count; i++) Marshal.StructureToPtr(l[i], logObjs + i * tamano, false);
            return Res(d);
        }
    }
}
