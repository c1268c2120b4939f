// Sustituto de las terminales Suprema que maneja el SDK BioStar 2 (no hay sockets: viven en este
// proceso). Se leen de un archivo XML: Terminales.xml en la carpeta del programa, o el que nombre la
// variable de entorno SUPREMA_TERMINALES. Lo que cambia una sesión (usuarios, zona horaria, hora)
// queda en memoria mientras corre el proceso; el archivo solo se lee.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Linq;

namespace Suprema
{
    // Usuario guardado en una terminal: el blob sin apuntadores y sus tarjetas y huellas en bytes
    internal class Usuario
    {
        public string ID;
        public BS2UserBlob Blob;
        public byte[] Tarjetas = new byte[0], Huellas = new byte[0];

        public static string Id(byte[] userID)
        {
            return Encoding.UTF8.GetString(userID ?? new byte[0]).Split('\0')[0].Trim();
        }

        // Usuario del archivo: sin tarjetas, huellas ni PIN, vigencia 2001-01-01 a 2030-12-31
        public static Usuario Nuevo(string id, string nombre)
        {
            BS2UserBlob b = Util.AllocateStructure<BS2UserBlob>();
            b.user.userID = Util.Relleno(Encoding.UTF8.GetBytes(id), 32);
            b.name = Util.Relleno(Encoding.UTF8.GetBytes(nombre ?? ""), 192);
            b.setting = new BS2UserSetting { startTime = 978307200, endTime = 1924991999, fingerAuthMode = (byte)BS2AuthModeEnum.GLOBAL, cardAuthMode = (byte)BS2AuthModeEnum.GLOBAL, idAuthMode = (byte)BS2AuthModeEnum.GLOBAL };
            return new Usuario { ID = id, Blob = b };
        }

        // Copia el blob del llamador (que libera su memoria enseguida)
        public static Usuario De(BS2UserBlob b)
        {
            Usuario u = new Usuario { ID = Id(b.user.userID) };
            if (b.cardObjs != IntPtr.Zero) u.Tarjetas = Leer(b.cardObjs, b.user.numCards * Marshal.SizeOf(typeof(BS2CSNCard)));
            if (b.fingerObjs != IntPtr.Zero) u.Huellas = Leer(b.fingerObjs, b.user.numFingers * Marshal.SizeOf(typeof(BS2Fingerprint)));
            b.user.userID = Util.Relleno(Encoding.UTF8.GetBytes(u.ID), 32);
            b.user.numCards = u.Tarjetas.Length == 0 ? (byte)0 : b.user.numCards;
            b.user.numFingers = u.Huellas.Length == 0 ? (byte)0 : b.user.numFingers;
            b.user.numFaces = 0;
            b.name = Util.Relleno(b.name, 192);
            b.pin = Util.Relleno(b.pin, 32);
            b.cardObjs = b.fingerObjs = b.faceObjs = IntPtr.Zero;
            u.Blob = b;
            return u;
        }

        // Blob para el llamador: arreglos nuevos y tarjetas/huellas en memoria que él libera
        public BS2UserBlob Copia()
        {
            BS2UserBlob b = Blob;
            b.user.userID = (byte[])Blob.user.userID.Clone();
            b.name = (byte[])Blob.name.Clone();
            b.pin = (byte[])Blob.pin.Clone();
            b.cardObjs = Reservar(Tarjetas);
            b.fingerObjs = Reservar(Huellas);
            return b;
        }

        static byte[] Leer(IntPtr p, int n)
        {
            byte[] r = new byte[n];
            Marshal.Copy(p, r, 0, n);
            return r;
        }

        static IntPtr Reservar(byte[] bytes)
        {
            if (bytes.Length == 0) return IntPtr.Zero;
            IntPtr p = Marshal.AllocHGlobal(bytes.Length);
            Marshal.Copy(bytes, 0, p, bytes.Length);
            return p;
        }
    }

    internal class Dispositivo
    {
        public uint Serial;
        public BS2DeviceTypeEnum Modelo;
        public string IP;
        public ushort Puerto;
        public string[] Soporta;
        public byte[] Tarjeta;
        public string Huella;
        public int ZonaHoraria;
        public uint Hora;
        public List<Usuario> Usuarios = new List<Usuario>();
        public List<BS2Event> Registros = new List<BS2Event>();

        static string archivo;
        static List<Dispositivo> todos;

        // Terminales del archivo de configuración (se vuelve a leer solo si cambia la ruta)
        public static List<Dispositivo> Todos
        {
            get
            {
                string ruta = Environment.GetEnvironmentVariable("SUPREMA_TERMINALES");
                if (string.IsNullOrEmpty(ruta)) ruta = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Terminales.xml");
                if (ruta != archivo)
                {
                    todos = File.Exists(ruta) ? XDocument.Load(ruta).Root.Elements("Terminal").Select(Leer).ToList() : new List<Dispositivo>();
                    archivo = ruta;
                }
                return todos;
            }
        }

        public static Dispositivo Buscar(uint serial)
        {
            return Todos.FirstOrDefault(d => d.Serial == serial);
        }

        public bool Tiene(string que)
        {
            return Soporta.Contains(que);
        }

        public BS2SimpleDeviceInfo Info()
        {
            Func<string, byte> s = que => (byte)(Tiene(que) ? 1 : 0);
            return new BS2SimpleDeviceInfo
            {
                id = Serial, type = (ushort)Modelo, connectionMode = (byte)BS2ConnectionModeEnum.SERVER_TO_DEVICE,
                ipv4Address = BitConverter.ToUInt32(IPAddress.Parse(IP).GetAddressBytes(), 0), port = Puerto, maxNumOfUser = 10000,
                userNameSupported = s("nombre"), userPhotoSupported = s("foto"), pinSupported = s("pin"), cardSupported = s("tarjeta"),
                fingerSupported = s("huella"), faceSupported = s("rostro"), wlanSupported = s("wlan"), tnaSupported = s("ta"),
                triggerActionSupported = s("trigger"), wiegandSupported = s("wiegand"),
            };
        }

        static Dispositivo Leer(XElement t)
        {
            string tarjeta = (string)t.Attribute("tarjeta") ?? "";
            Dispositivo d = new Dispositivo
            {
                Serial = (uint)t.Attribute("serial"),
                Modelo = (BS2DeviceTypeEnum)Enum.Parse(typeof(BS2DeviceTypeEnum), (string)t.Attribute("modelo")),
                IP = (string)t.Attribute("ip"),
                Puerto = (ushort)((int?)t.Attribute("puerto") ?? 51211),
                Soporta = ((string)t.Attribute("soporta") ?? "").Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries),
                Tarjeta = Enumerable.Range(0, tarjeta.Length / 2).Select(i => Convert.ToByte(tarjeta.Substring(i * 2, 2), 16)).ToArray(),
                Huella = (string)t.Attribute("huella"),
            };
            foreach (XElement u in t.Elements("Usuario"))
                d.Usuarios.Add(Usuario.Nuevo((string)u.Attribute("id"), (string)u.Attribute("nombre")));
            foreach (XElement r in t.Elements("Registro"))
            {
                string evento = (string)r.Attribute("evento");
                d.Registros.Add(new BS2Event
                {
                    id = (uint)r.Attribute("id"),
                    dateTime = (uint)Util.ConvertToUnixTimestamp(DateTime.Parse((string)r.Attribute("fecha"), CultureInfo.InvariantCulture)),
                    deviceID = d.Serial,
                    userID = Util.Relleno(Encoding.UTF8.GetBytes((string)r.Attribute("usuario")), 32),
                    code = Convert.ToUInt16(evento, evento.StartsWith("0x") ? 16 : 10),
                    tnaKey = (byte)(int)r.Attribute("tecla"),
                });
            }
            return d;
        }
    }
}
