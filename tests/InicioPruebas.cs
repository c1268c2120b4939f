using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AccesoTools;
using Xunit;

namespace AccesoSuprema.Pruebas
{
    [Collection("Acceso")]
    public class InicioPruebas
    {
        [Fact]
        public void SinElArgumentoElProgramaTerminaEnSeguida()
        {
            MethodInfo main = typeof(frmMain).Assembly.GetType("AccesoSuprema.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            main.Invoke(null, new object[] { new string[0] });
            main.Invoke(null, new object[] { new[] { "otro" } });
            Assert.Empty(Application.OpenForms.OfType<frmMain>());
        }

        [Fact]
        public void LaVentanaPrincipalMuestraLaBaseDeDatosYCadaBotonAbreSuVentana()
        {
            using (frmMain f = new frmMain())
            {
                f.Show();
                INIFile ini = new INIFile(Tools.Directorio() + "/Acceso.ini");
                Assert.Equal("Acceso - Suprema Ver. 1.2.4", f.Text);
                Assert.Equal(" DB: localhost:" + ini.Read("FireBird", "DataBase"), Apoyo.Campo<Control>(f, "lblStatus").Text);

                var botones = new[] {
                    Tuple.Create("btnTerminales_Click", "Terminales"), Tuple.Create("btnEnrol_Click", "Enrolar"),
                    Tuple.Create("btnLeerRegistros_Click", "Lectura manual de Registros"), Tuple.Create("OnLeerUserInfoClick", "Leer Usuarios"),
                    Tuple.Create("OnEscribirUserInfoClick", "Propagar Usuarios"), Tuple.Create("btnSuprimirUsuarios_Click", "Suprimir Usuarios de la Terminal"),
                    Tuple.Create("OnReporteChecadasClick", "Reporte Checadas"), Tuple.Create("btnHerramientas_Click", "Herramientas") };
                foreach (var b in botones)
                {
                    Apoyo.Contestar(() => Apoyo.Evento(f, b.Item1));
                    Assert.Contains(f.MdiChildren, h => h.Text == b.Item2 && h.Visible);
                }
                Assert.Equal(botones.Length, f.MdiChildren.Length);
            }
        }

        [Fact]
        public void SinAccesoIniAvisaQueFaltaLaConfiguracion()
        {
            string ini = Tools.Directorio() + "/Acceso.ini";
            File.Move(ini, ini + ".bak");
            try
            {
                var mensajes = Apoyo.Contestar(() => { using (frmMain f = new frmMain()) f.Show(); });
                Assert.Single(mensajes);
                Assert.Contains("ha sido borrado o no se encuentra en la ruta", mensajes[0]);
            }
            finally { File.Move(ini + ".bak", ini); }
        }
    }
}
