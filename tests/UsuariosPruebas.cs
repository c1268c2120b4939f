using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Suprema;
using Xunit;

namespace AccesoSuprema.Pruebas
{
    [Collection("Acceso")]
    public class UsuariosPruebas
    {
        public UsuariosPruebas()
        {
            Apoyo.Catalogo("127.0.0.21", "700000021");
            Apoyo.Catalogo("127.0.0.22", "700000022");
            Apoyo.Catalogo("127.0.0.99", "700000099");
        }

        /// <summary>Elige la terminal en la forma con SeleccionarTerminales y lee sus usuarios</summary>
        static DataTable LeerTerminal(Form f, string ip)
        {
            Apoyo.Contestar(() => Apoyo.Evento(f, "btnSeleccionarTerminales_Click"), otraForma: s => Apoyo.ElegirRenglon(s, "gvTerminales", "IP", ip));
            Apoyo.Evento(f, "btnLeerTerminal_Click");
            return (DataTable)Apoyo.Campo<GridControl>(f, "gcUsuariosTerminal").DataSource;
        }

        /// <summary>Lee el usuario de la terminal con el SDK; null si no lo tiene</summary>
        static BS2UserBlob? UsuarioEnTerminal(string ip, int id)
        {
            IntPtr ctx = API.BS2_AllocateContext();
            API.BS2_Initialize(ctx);
            API.BS2_ConnectDeviceViaIP(ctx, ip, 51211, out uint dispositivo);
            IntPtr uid = Marshal.AllocHGlobal(32);
            Marshal.Copy(Encoding.UTF8.GetBytes(id.ToString().PadRight(32, '\0')), 0, uid, 32);
            BS2UserBlob[] blob = new BS2UserBlob[1];
            int res = API.BS2_GetUserInfos(ctx, dispositivo, uid, 1, blob);
            API.BS2_ReleaseContext(ctx);
            return res == (int)BS2ErrorCode.BS_SDK_SUCCESS ? blob[0] : (BS2UserBlob?)null;
        }

        [Fact]
        public void LeerUsuariosGuardaLosElegidosYEnrolarLosEncuentraConSuNombreYHuellas()
        {
            int clave;
            using (Enrolar f = EnrolarPruebas.Abrir("127.0.0.22"))
            {
                clave = EnrolarPruebas.NuevoEmpleado(f);
                Apoyo.Contestar(() => Apoyo.Evento(f, "btnEscribeDatosTerminal_Click"));
                Apoyo.Contestar(() => Apoyo.Evento(f, "btnSuprimir_Click"));
            }

            using (LeerUserInfo f = new LeerUserInfo())
            {
                f.Show();
                DataTable dt = LeerTerminal(f, "127.0.0.22");
                Assert.Contains(dt.Rows.Cast<DataRow>(), r => (int)r["ID"] == 201 && (string)r["name"] == "Usuario Doscientos Uno");
                DataRow elegido = dt.Select("ID = " + clave).Single();
                Assert.Equal(1, elegido["numFingers"]);
                elegido["Sel"] = true;
                Apoyo.Contestar(() => Apoyo.Evento(f, "btnGuardarUsuarios_Click"));
                Assert.Equal("Ok", elegido["Status"]);
            }
            Assert.Equal(0L, Apoyo.Sql("Select Count(*) From Empleados Where ClaveEmpleado = 201").Rows[0][0]);

            using (Enrolar f = EnrolarPruebas.Abrir("127.0.0.22"))
            {
                Assert.Empty(Apoyo.Contestar(() => f.traeEmpleado(clave)));
                Assert.Equal("Prueba Enrolar", Apoyo.Campo<TextEdit>(f, "txtName").Text);
                Assert.Equal(Color.Gray, Apoyo.Campo<ShapeControl.ShapeControl>(f, "shape1").BackColor);
                Apoyo.Contestar(() => Apoyo.Evento(f, "btnSuprimir_Click"));
            }
        }

        [Fact]
        public void PropagarEscribeLosEmpleadosEnLasTerminalesElegidas()
        {
            int clave;
            using (Enrolar f = EnrolarPruebas.Abrir())
                clave = EnrolarPruebas.NuevoEmpleado(f);

            using (EscribirUserInfo f = new EscribirUserInfo())
            {
                f.Show();
                DataTable terminales = (DataTable)f.gcTerminales.DataSource;
                foreach (DataRow r in terminales.Select("IP = '127.0.0.21' or IP = '127.0.0.99'"))
                    r["Sel"] = true;
                var mensajes = Apoyo.Contestar(() => Apoyo.Evento(f, "BtnActualizarTerminales_Click"));
                Assert.Equal("No fué posible conectar con el dispositivo", mensajes.Last());
                Assert.Equal("Actualizada", terminales.Select("IP = '127.0.0.21'").Single()["Status"]);
                Assert.Equal("Proceso inconcluso", terminales.Select("IP = '127.0.0.99'").Single()["Status"]);
            }
            BS2UserBlob usuario = UsuarioEnTerminal("127.0.0.21", clave).Value;
            Assert.Equal("Prueba Enrolar", Encoding.UTF8.GetString(usuario.name).TrimEnd('\0'));
            Assert.Equal(1, usuario.user.numFingers);
            Assert.Equal(1, usuario.user.numCards);
        }

        [Fact]
        public void SuprimirUsuariosQuitaDeLaTerminalSoloLosElegidos()
        {
            using (SuprimirUserInfo f = new SuprimirUserInfo())
            {
                f.Show();
                DataTable dt = LeerTerminal(f, "127.0.0.21");
                Assert.NotNull(dt.Select("ID = 101").SingleOrDefault());
                Assert.Single(System.Text.RegularExpressions.Regex.Matches(Apoyo.Campo<MemoEdit>(f, "mmInfo").Text, "Desconectado"));
                dt.Select("ID = 102").Single()["Sel"] = true;
                Assert.Equal("Se suprimieron los datos de la terminal", Apoyo.Contestar(() => Apoyo.Evento(f, "btnSuprimirUsuarios_Click")).Last());
                dt = (DataTable)f.gcUsuariosTerminal.DataSource;
                Assert.Null(dt.Select("ID = 102").SingleOrDefault());
                Assert.NotNull(dt.Select("ID = 101").SingleOrDefault());
            }
            Assert.Null(UsuarioEnTerminal("127.0.0.21", 102));
            Assert.NotNull(UsuarioEnTerminal("127.0.0.21", 101));
        }
    }
}
