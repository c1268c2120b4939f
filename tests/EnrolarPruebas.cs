using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AccesoTools;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace AccesoSuprema.Pruebas
{
    [Collection("Acceso")]
    public class EnrolarPruebas
    {
        static readonly string[] Tablas = { "Empleados", "UsuariosTerminal", "Checadas", "BS2User", "BS2UserName", "BS2UserSetting", "BS2Card", "BS2PinCode", "BS2Fingerprint" };

        public EnrolarPruebas()
        {
            Apoyo.Catalogo("127.0.0.21", "700000021");
        }

        /// <summary>Abre Enrolar como frmMain y elige la terminal con SeleccionarTerminales</summary>
        internal static Enrolar Abrir(string ip = "127.0.0.21")
        {
            Enrolar f = new Enrolar();
            f.Show();
            Apoyo.Contestar(() => Apoyo.Evento(f, "btnSeleccionarTerminal_Click"), otraForma: s => Apoyo.ElegirRenglon(s, "gvTerminales", "IP", ip));
            Assert.Equal(ip, Apoyo.Campo<LabelControl>(f, "lblIP").Text);
            return f;
        }

        /// <summary>Da de alta un empleado nuevo con huella (índice derecho), tarjeta, PIN y foto</summary>
        internal static int NuevoEmpleado(Enrolar f)
        {
            Apoyo.Evento(f, "btnNuevo_Click");
            int clave = int.Parse(Apoyo.Campo<TextEdit>(f, "txtID").Text);
            Apoyo.Campo<TextEdit>(f, "txtName").Text = "Prueba Enrolar";
            Apoyo.Campo<TextEdit>(f, "txtNombre").Text = "Juana";
            Apoyo.Campo<TextEdit>(f, "txtApellidoPaterno").Text = "Pérez";
            Apoyo.Campo<TextEdit>(f, "txtRFC").Text = "PEJU800101";
            Assert.Equal(new[] { "Los datos han sido actualizados" }, Apoyo.Contestar(() => Apoyo.Evento(f, "btnGuardar_Click")));

            Apoyo.Campo<ComboBoxEdit>(f, "cbDedo").SelectedIndex = 1;
            Assert.Empty(Apoyo.Contestar(() => Apoyo.Evento(f, "btnIniciarEnroll_Click")));
            Apoyo.Evento(f, "btnLeerCard_Click");
            Apoyo.Campo<TextEdit>(f, "txtPIN").Text = "4321";
            Apoyo.Evento(f, "btnGuardaPIN_Click");
            Apoyo.Contestar(() => Apoyo.Evento(f, "btnGuardar_Click"));

            string foto = Path.Combine(Path.GetTempPath(), "foto_prueba.png");
            new Bitmap(16, 16).Save(foto);
            Apoyo.Contestar(() => Apoyo.Evento(f, "btnLeeFoto1_Click", sender: Apoyo.Campo<SimpleButton>(f, "btnLeeFoto1")), archivo: foto);
            return clave;
        }

        [Fact]
        public void GuardaElEmpleadoConSusDatosBiometricosYLoTraePorSuClave()
        {
            int clave;
            using (Enrolar f = Abrir())
                clave = NuevoEmpleado(f);

            using (Enrolar f = Abrir())
            {
                Apoyo.Campo<TextEdit>(f, "txtClaveEmpleadoBuscar").Text = clave.ToString();
                Apoyo.Evento(f, "txtClaveEmpleadoBuscar_KeyUp", new KeyEventArgs(Keys.Return));
                Assert.Equal("Juana", Apoyo.Campo<TextEdit>(f, "txtNombre").Text);
                Assert.Equal("PEJU800101", Apoyo.Campo<TextEdit>(f, "txtRFC").Text);
                Assert.Equal("Prueba Enrolar", Apoyo.Campo<TextEdit>(f, "txtName").Text);
                Assert.Equal(Color.Gray, Apoyo.Campo<ShapeControl.ShapeControl>(f, "shape1").BackColor);
                Assert.NotEqual(Color.Gray, Apoyo.Campo<ShapeControl.ShapeControl>(f, "shape0").BackColor);
                Assert.Equal("Tarjeta leida. Tipo: CSN  Tamaño: 4", Apoyo.Campo<TextEdit>(f, "txtCard").Text);
                Assert.True(Apoyo.Campo<PictureEdit>(f, "imgPIN").Visible);
                Assert.NotNull(Apoyo.Campo<PictureEdit>(f, "imgFoto1").Image);
                Assert.Equal(1, Apoyo.Sql("Select FotoActiva From UsuariosTerminal Where ID = " + clave).Rows[0][0]);
                Apoyo.Evento(f, "btnSuprimeFoto1_Click");
                Assert.Equal(DBNull.Value, Apoyo.Sql("Select Foto1 From UsuariosTerminal Where ID = " + clave).Rows[0][0]);
                Apoyo.Campo<ComboBoxEdit>(f, "cbUserLevel").SelectedIndex = 1;
                Apoyo.Campo<DateEdit>(f, "dtStartDate").DateTime = new DateTime(2026, 1, 1);
                Environment.SetEnvironmentVariable("TZ", "America/Mexico_City");
                TimeZoneInfo.ClearCachedData();
                try { Apoyo.Contestar(() => Apoyo.Evento(f, "btnGuardar_Click")); }
                finally { Environment.SetEnvironmentVariable("TZ", null); TimeZoneInfo.ClearCachedData(); }
                // 2026-01-01 00:00 en la Ciudad de México (UTC-6), en segundos desde 1970 UTC
                Assert.Equal(1767247200L, Convert.ToInt64(Apoyo.Sql("Select StartTime From BS2UserSetting Where ClaveEmpleado = " + clave).Rows[0][0]));
            }

            using (Enrolar f = Abrir())
            {
                Apoyo.Contestar(() => Apoyo.Evento(f, "btnSeleccionarEmpleados_Click"), otraForma: s =>
                {
                    Apoyo.Campo<TextEdit>(s, "txtNombre").Text = "juana pé";
                    Apoyo.Evento(s, "btnBuscar_Click");
                    Apoyo.ElegirRenglon(s, "gvEmpleados", "CLAVEEMPLEADO", clave);
                });
                Assert.Equal("Juana Pérez", Apoyo.Campo<LabelControl>(f, "lblNombre").Text);
                Assert.Equal("PEJU800101", Apoyo.Campo<TextEdit>(f, "txtRFC").Text);

                Apoyo.Evento(f, "btnNuevo_Click");
                Apoyo.Contestar(() => Apoyo.Evento(f, "btnFiltrarPorEmpleado_Click"), otraForma: s =>
                {
                    Apoyo.Campo<TextEdit>(s, "txtClaveEmpleado").Text = clave.ToString();
                    Apoyo.Evento(s, "btnAceptar_Click");
                });
                Assert.Equal("Prueba Enrolar", Apoyo.Campo<TextEdit>(f, "txtName").Text);
                Assert.Equal("Administrador", Apoyo.Campo<ComboBoxEdit>(f, "cbUserLevel").Text);
                Apoyo.Contestar(() => Apoyo.Evento(f, "btnGuardar_Click"));
                Assert.Equal(1, Apoyo.Sql("Select UserLevel From BS2UserSetting Where ClaveEmpleado = " + clave).Rows[0][0]);
            }
        }

        [Fact]
        public void EscribeElUsuarioEnLaTerminalLoLeeDeVueltaIgualYLoSuprimeDeElla()
        {
            using (Enrolar f = Abrir())
            {
                int clave = NuevoEmpleado(f);
                string datos = "Select F.Dedo, F.Datos, C.Datos, P.Pin, N.Nombre From BS2Fingerprint F, BS2Card C, BS2PinCode P, BS2UserName N "
                    + "Where F.ClaveEmpleado = " + clave + " and C.ClaveEmpleado = F.ClaveEmpleado and P.ClaveEmpleado = F.ClaveEmpleado and N.ClaveEmpleado = F.ClaveEmpleado";
                object[] antes = Apoyo.Sql(datos).Rows.Cast<DataRow>().Single().ItemArray;

                Assert.Equal(new[] { "Se registro con éxito al usuario en la terminal" }, Apoyo.Contestar(() => Apoyo.Evento(f, "btnEscribeDatosTerminal_Click")));
                Apoyo.Sql("Delete From BS2Fingerprint Where ClaveEmpleado = " + clave);
                Assert.Equal("Se actualizó la DB con los datos de la terminal", Apoyo.Contestar(() => Apoyo.Evento(f, "btnLeeDatosTerminal_Click")).Last());
                Assert.Equal(antes, Apoyo.Sql(datos).Rows.Cast<DataRow>().Single().ItemArray);

                Assert.Equal("Se suprimio de la terminal al empleado  " + clave + " Prueba Enrolar", Apoyo.Contestar(() => Apoyo.Evento(f, "btnBorraDatosTerminal_Click")).Last());
                Assert.StartsWith("Hubo un error al intentar leer los datos del usuario", Apoyo.Contestar(() => Apoyo.Evento(f, "btnLeeDatosTerminal_Click")).Last());
            }
        }

        [Fact]
        public void ElEmpleadoSeVePorNombreEnElReporteYSuprimirloNoDejaNadaDeEl()
        {
            using (Enrolar f = Abrir())
            {
                int clave = NuevoEmpleado(f);
                FBChecadas db = new FBChecadas();
                db.Conectar();
                db.Insert(clave, DateTime.Today.AddHours(9), 1, 1, 0, 1, "700000021", "BioStation 2", "127.0.0.21", 0, 0, 0);
                using (ReporteChecadas r = new ReporteChecadas())
                {
                    DataTable dt = (DataTable)Apoyo.Campo<DevExpress.XtraGrid.GridControl>(r, "gcChecadas").DataSource;
                    Assert.Equal("Prueba Enrolar", dt.Select("ID = " + clave).Single()["Nombre"]);
                }

                Assert.Equal("¡El registro ha sido suprimido!", Apoyo.Contestar(() => Apoyo.Evento(f, "btnSuprimir_Click")).Last());
                foreach (string tabla in Tablas)
                    Assert.Equal(0L, Apoyo.Sql("Select Count(*) From " + tabla + " Where " + (tabla == "Checadas" || tabla == "UsuariosTerminal" ? "ID" : "ClaveEmpleado") + " = " + clave).Rows[0][0]);
            }
        }

        [Fact]
        public void SuprimeLaTarjetaElPinYLaHuellaDelEmpleado()
        {
            using (Enrolar f = Abrir())
            {
                int clave = NuevoEmpleado(f);
                string donde = " Where ClaveEmpleado = " + clave;
                Apoyo.Contestar(() => Apoyo.Evento(f, "btnSuprimeCard_Click"));
                Assert.Equal(0L, Apoyo.Sql("Select Count(*) From BS2Card" + donde).Rows[0][0]);
                Apoyo.Evento(f, "btnSuprimePIN_Click");
                Assert.False(Apoyo.Campo<PictureEdit>(f, "imgPIN").Visible);
                Assert.Equal(0L, Apoyo.Sql("Select Count(*) From BS2PinCode" + donde).Rows[0][0]);
                Apoyo.Campo<ComboBoxEdit>(f, "cbDedo").SelectedIndex = 1;
                Apoyo.Contestar(() => Apoyo.Evento(f, "btnSuprimirHuella_Click"));
                Assert.Equal(0L, Apoyo.Sql("Select Count(*) From BS2Fingerprint" + donde).Rows[0][0]);
                Assert.NotEqual(Color.Gray, Apoyo.Campo<ShapeControl.ShapeControl>(f, "shape1").BackColor);
                Assert.Equal(new[] { "No hay registro de huella para este dedo" }, Apoyo.Contestar(() => Apoyo.Evento(f, "btnSuprimirHuella_Click")));
                Apoyo.Contestar(() => Apoyo.Evento(f, "btnSuprimir_Click"));
            }
        }

        [Fact]
        public void RechazaClaveInexistenteIdInvalidoYTerminalInalcanzable()
        {
            Apoyo.Catalogo("127.0.0.99", "700000099");
            using (Enrolar f = Abrir("127.0.0.99"))
            {
                Assert.Equal(new[] { "Este empleado no se encuentra registrado" }, Apoyo.Contestar(() => f.traeEmpleado(987654)));
                Apoyo.Campo<TextEdit>(f, "txtID").Text = "0";
                Assert.StartsWith("El ID no es válido", Apoyo.Contestar(() => Apoyo.Evento(f, "btnGuardar_Click")).Single());

                int clave = NuevoEmpleadoSinTerminal(f);
                string noImagen = Path.Combine(Path.GetTempPath(), "no_es_imagen.jpg");
                File.WriteAllText(noImagen, "texto");
                Assert.Equal(new[] { "Error: " + noImagen + " no es un archivo válido" },
                    Apoyo.Contestar(() => Apoyo.Evento(f, "btnLeeFoto1_Click", sender: Apoyo.Campo<SimpleButton>(f, "btnLeeFoto1")), archivo: noImagen));
                Assert.Equal(new[] { "No fué posible conectar con el dispositivo" }, Apoyo.Contestar(() => Apoyo.Evento(f, "btnLeerCard_Click")));
                Assert.Contains("No es posible conectar al dispositivo", Apoyo.Campo<MemoEdit>(f, "mmStatus").Text);
                Apoyo.Contestar(() => Apoyo.Evento(f, "btnSuprimir_Click"));
            }
        }

        static int NuevoEmpleadoSinTerminal(Enrolar f)
        {
            Apoyo.Evento(f, "btnNuevo_Click");
            Apoyo.Campo<TextEdit>(f, "txtName").Text = Apoyo.Campo<TextEdit>(f, "txtNombre").Text = "Sin Terminal";
            Apoyo.Contestar(() => Apoyo.Evento(f, "btnGuardar_Click"));
            return int.Parse(Apoyo.Campo<TextEdit>(f, "txtID").Text);
        }
    }
}
