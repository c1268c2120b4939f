using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using AccesoTools;
using Suprema;
using Xunit;

namespace AccesoSuprema.Pruebas
{
    [Collection("Acceso")]
    public class ReglasPruebas
    {
        [Fact]
        public void UpdateDeTerminalesLlenaElPrimerHuecoYActualizaPorSerial()
        {
            Apoyo.Sql("Delete From Terminales");
            FBTerminales db = new FBTerminales();
            db.Conectar();
            bool existe;
            Assert.Equal(1, db.Update("A", "S1", "M", "127.0.0.1", 1, out existe));
            Assert.Equal(2, db.Update("B", "S2", "M", "127.0.0.2", 1, out existe));
            Assert.Equal(3, db.Update("C", "S3", "M", "127.0.0.3", 1, out existe));
            Assert.False(existe);
            db.DeleteEstacion(2);
            Assert.Equal(2, db.Update("D", "S4", "M", "127.0.0.4", 1, out existe));
            Assert.Equal(4, db.Update("E", "S5", "M", "127.0.0.5", 1, out existe));

            Assert.Equal(3, db.Update("Otra", "S3", "M2", "127.0.0.33", 2, out existe, false));
            Assert.True(existe);
            Assert.Equal(new object[] { "C", "M2", "127.0.0.33", 2 }, Apoyo.Sql("Select Descripcion, Modelo, IP, Port From Terminales Where Estacion = 3").Rows[0].ItemArray);
            Assert.Equal(4L, Apoyo.Sql("Select Count(*) From Terminales").Rows[0][0]);
            Assert.False(db.traeSolicitar(9));
            db.UpdateSolicitar(3, true);
            Assert.True(db.traeSolicitar(3));
        }

        [Fact]
        public void ElBlobQueSeEnviaALaTerminalEsLoQueSeGuardoEnLaBase()
        {
            const int id = 9100;
            FBEmpleados db = new FBEmpleados();
            db.Conectar();
            BS2User user = Util.AllocateStructure<BS2User>();
            BS2CSNCard tarjeta = new BS2CSNCard { type = 1, size = 4, data = new byte[32] };
            tarjeta.data[0] = 0xAB;
            byte[] pin = Enumerable.Range(1, 32).Select(i => (byte)i).ToArray();
            BS2Fingerprint[] huellas = new BS2Fingerprint[2];
            for (int i = 0; i < 2; i++)
            {
                huellas[i] = Util.AllocateStructure<BS2Fingerprint>();
                huellas[i].index = (byte)(3 + 3 * i);
                huellas[i].data[0] = huellas[i].data[767] = (byte)(10 + i);
            }
            Assert.True(db.InsertUser(id, "Blob") && db.SaveBS2UserName(id, "Nombre Blob") && db.SaveBS2User(id, 1, 2, 0, ref user));
            Assert.True(db.SaveBS2UserSetting(id, DateTime.Today, DateTime.Today.AddYears(1), 1000, 2000, 1, 2, 7, 3, 0));
            Assert.True(db.SaveBS2Card(id, ref tarjeta) && db.SaveBS2PinCode(id, ref pin, 0));
            for (int i = 0; i < 2; i++)
                Assert.True(db.SaveBS2Fingerprint(id, ref huellas[i], huellas[i].index, BS2FingerprintTemplateFormatEnum.FORMAT_SUPREMA));

            BS2SimpleDeviceInfo info = new BS2SimpleDeviceInfo { cardSupported = 1, fingerSupported = 1, pinSupported = 1 };
            BS2UserBlob blob = Util.AllocateStructure<BS2UserBlob>();
            Assert.True(db.GetUser(ref info, ref user, id) && db.GetUserBlob(ref info, ref user, ref blob, id));
            Assert.Equal(id.ToString(), Encoding.UTF8.GetString(blob.user.userID).TrimEnd('\0'));
            Assert.Equal("Nombre Blob", Encoding.UTF8.GetString(blob.name).TrimEnd('\0'));
            Assert.Equal(pin, blob.pin);
            Assert.Equal(new object[] { 1000u, 2000u, (byte)1, (byte)2, (byte)7, (byte)3 },
                new object[] { blob.setting.startTime, blob.setting.endTime, blob.setting.fingerAuthMode, blob.setting.cardAuthMode, blob.setting.idAuthMode, blob.setting.securityLevel });
            Assert.Equal(new[] { 1, 2 }, new int[] { blob.user.numCards, blob.user.numFingers });
            BS2CSNCard enviada = (BS2CSNCard)Marshal.PtrToStructure(blob.cardObjs, typeof(BS2CSNCard));
            Assert.Equal(tarjeta.data, enviada.data);
            for (int i = 0; i < 2; i++)
            {
                BS2Fingerprint h = (BS2Fingerprint)Marshal.PtrToStructure(blob.fingerObjs + i * Marshal.SizeOf(typeof(BS2Fingerprint)), typeof(BS2Fingerprint));
                Assert.Equal(huellas[i].index, h.index);
                Assert.Equal(huellas[i].data, h.data);
            }
            Marshal.FreeHGlobal(blob.cardObjs);
            Marshal.FreeHGlobal(blob.fingerObjs);

            info = new BS2SimpleDeviceInfo { fingerSupported = 1 };
            blob = Util.AllocateStructure<BS2UserBlob>();
            Assert.True(db.GetUser(ref info, ref user, id) && db.GetUserBlob(ref info, ref user, ref blob, id));
            Assert.Equal(new[] { 0, 2 }, new int[] { blob.user.numCards, blob.user.numFingers });
            Assert.Equal(IntPtr.Zero, blob.cardObjs);
            Assert.All(blob.pin, b => Assert.Equal(0, b));
            Marshal.FreeHGlobal(blob.fingerObjs);

            Assert.False(db.GetUser(ref info, ref user, id + 1));
            db.DeleteUsuariosTerminal(id); db.DeleteBS2User(id); db.DeleteBS2UserName(id); db.DeleteBS2UserSetting(id);
            db.DeleteBS2Card(id); db.DeleteBS2PinCode(id); db.DeleteBS2AllFingerprint(id);
        }

        [Fact]
        public void IniFileYConversionesDeTools()
        {
            string archivo = Path.GetTempFileName();
            File.WriteAllText(archivo, "[Otra]\nServer=no\n[FireBird]\n server = srv \nSP=YWJj\n");
            INIFile ini = new INIFile(archivo);
            Assert.Equal("srv", ini.Read("firebird", "SERVER"));
            Assert.Equal("", ini.Read("FireBird", "Port"));
            Assert.Equal("", ini.Read("Nada", "Server"));
            Assert.Equal("", new INIFile(archivo + ".no").Read("FireBird", "Server"));
            Assert.Equal("abc", Tools.SP(ini.Read("FireBird", "SP")));
            Assert.Equal("", Tools.SP("no es base64!"));

            Assert.Equal(12, Tools.StrToInt(" 12 "));
            Assert.Equal(0, Tools.StrToInt("x"));
            Assert.Equal(-1, Tools.StrToIntDef("", -1));
            Assert.Equal(new DateTime(2026, 1, 5, 8, 0, 0, DateTimeKind.Utc).ToLocalTime(), Tools.UnixTimeStampToDateTime(1767600000));
        }
    }
}
