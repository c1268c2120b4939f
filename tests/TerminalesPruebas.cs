using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AccesoTools;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace AccesoSuprema.Pruebas
{
    [Collection("Acceso")]
    public class TerminalesPruebas
    {
        [Fact]
        public void BuscaLasTerminalesDeLaRedYAgregaLasElegidasAlCatalogo()
        {
            Apoyo.Sql("Delete From Terminales");
            using (Terminales f = new Terminales())
            {
                f.Show();
                Apoyo.Evento(f, "btnBuscarTerminales_Click");
                DataTable dt = (DataTable)Apoyo.Campo<GridControl>(f, "gcBuscarTerminales").DataSource;
                Assert.Equal(new[] { "127.0.0.21", "127.0.0.22" }, dt.Rows.Cast<DataRow>().Select(r => r["IP"].ToString()).OrderBy(s => s));

                dt.Select("IP = '127.0.0.22'")[0]["Sel"] = true;
                Apoyo.Evento(f, "btnIntegrarAlCatalogo_Click");
                Apoyo.Evento(f, "btnIntegrarAlCatalogo_Click");
                Assert.Contains("Terminal: BioLite Net : 700000022 se agregó", Apoyo.Campo<MemoEdit>(f, "mmDatosBuscar").Text);
                Assert.Contains("Terminal: BioLite Net : 700000022 se actualizó", Apoyo.Campo<MemoEdit>(f, "mmDatosBuscar").Text);
                DataTable cat = Apoyo.Sql("Select Estacion, Descripcion, Serial, Modelo, Port From Terminales");
                Assert.Equal(1, cat.Rows.Count);
                Assert.Equal(new object[] { 1, "Terminal BioLite Net", "700000022", "BioLite Net", 51211 }, cat.Rows[0].ItemArray);
                Assert.Equal(1, ((DataTable)Apoyo.Campo<GridControl>(f, "gcTerminales").DataSource).Rows.Count);
            }
        }

        [Fact]
        public void ConectaPorIPYMuestraLaInformacionDelDispositivo()
        {
            using (Terminales f = new Terminales())
            {
                f.Show();
                Apoyo.Campo<TextEdit>(f, "txtIP").Text = "127.0.0.21";
                Apoyo.Campo<CalcEdit>(f, "edPort").Value = 51211;
                Apoyo.Evento(f, "btnBuscarIP_Click");
                string datos = Apoyo.Campo<MemoEdit>(f, "mmDatos").Text;
                Assert.Contains("Serial\t\t\t\t\t 700000021", datos);
                Assert.Contains("¿Soporta huella?\t\t\t Si", datos);
                Assert.Contains("¿Soporta reconocimiento de rostro?\t No", datos);
                Assert.Equal("BioStation 2", Apoyo.Campo<LabelControl>(f, "lblModelo").Text);

                Apoyo.Campo<TextEdit>(f, "txtIP").Text = "127.0.0.99";
                Apoyo.Evento(f, "btnBuscarIP_Click");
                Assert.Contains("No es posible conectar al dispositivo", Apoyo.Campo<MemoEdit>(f, "mmDatos").Text);
            }
        }

        [Fact]
        public void GuardaYSuprimeLaTerminalConSuFoto()
        {
            Apoyo.Sql("Delete From Terminales");
            using (Terminales f = new Terminales())
            {
                f.Show();
                Apoyo.Campo<TextEdit>(f, "txtIP").Text = "127.0.0.21";
                Apoyo.Campo<CalcEdit>(f, "edPort").Value = 51211;
                Apoyo.Evento(f, "btnBuscarIP_Click");
                Apoyo.Campo<TextEdit>(f, "txtDescripcion").Text = "Entrada principal";
                Apoyo.Evento(f, "btnGuardar_Click");
                Assert.Equal("Entrada principal", Apoyo.Sql("Select Descripcion From Terminales Where Serial = '700000021'").Rows[0][0]);

                PictureEdit foto = Apoyo.Campo<PictureEdit>(f, "pbFoto");
                foto.Image = new Bitmap(8, 8);
                Assert.IsType<byte[]>(Apoyo.Sql("Select FotoTerminal From Terminales").Rows[0][0]);
                var mensajes = Apoyo.Contestar(() => foto.Image = null);
                Assert.Equal(new[] { "¿Desea suprimir la imagen de la base de datos?" }, mensajes);
                Assert.Equal(DBNull.Value, Apoyo.Sql("Select FotoTerminal From Terminales").Rows[0][0]);

                Apoyo.Contestar(() => Apoyo.Evento(f, "btnSuprimir_Click"));
                Assert.Equal(0, Apoyo.Sql("Select * From Terminales").Rows.Count);
            }
        }

        [Fact]
        public void SincronizaFechaHoraYZonaHorariaDeLaTerminal()
        {
            using (Terminales f = new Terminales())
            {
                f.Show();
                Apoyo.Campo<TextEdit>(f, "txtIP").Text = "127.0.0.22";
                Apoyo.Campo<CalcEdit>(f, "edPort").Value = 51211;
                Apoyo.Evento(f, "btnSincronizar_Click");
                int zona = (int)TimeZoneInfo.Local.GetUtcOffset(DateTime.UtcNow).TotalSeconds;
                string datos = Apoyo.Campo<MemoEdit>(f, "mmDatos").Text;
                Assert.Contains("Se actualizó TimeZone Offset del dispositivo: Segundos: " + zona, datos);
                Assert.Contains("Se sincronizó la Fecha y Hora del dispositivo", datos);
            }
        }

        [Fact]
        public void ExportaElCatalogoEnLosCincoFormatos()
        {
            Apoyo.Sql("Delete From Terminales");
            new FBTerminales().Conectar();
            FBTerminales db = new FBTerminales();
            db.Conectar();
            db.Update("Comedor", "700000022", "BioLite Net", "127.0.0.22", 51211, out bool existe);
            using (Terminales f = new Terminales())
            {
                f.Show();
                foreach (string tipo in new[] { "XLS", "PDF", "TXT", "RTF", "HTML" })
                {
                    string archivo = Path.Combine(Path.GetTempPath(), "Terminales." + tipo.ToLower());
                    File.Delete(archivo);
                    string metodo = "btnExporta" + (tipo == "XLS" ? "Excel" : tipo) + "_Click";
                    Apoyo.Contestar(() => Apoyo.Evento(f, metodo), archivo: archivo);
                    byte[] datos = File.ReadAllBytes(archivo);
                    if (tipo == "PDF")
                        Assert.StartsWith("%PDF", System.Text.Encoding.ASCII.GetString(datos, 0, 4));
                    else if (tipo != "XLS")
                        Assert.Contains("Comedor", File.ReadAllText(archivo));
                }
                var hoja = new NPOI.HSSF.UserModel.HSSFWorkbook(File.OpenRead(Path.Combine(Path.GetTempPath(), "Terminales.xls"))).GetSheetAt(0);
                Assert.Contains("Comedor", Enumerable.Range(0, hoja.GetRow(1).LastCellNum).Select(i => hoja.GetRow(1).GetCell(i)?.ToString()));
            }
        }
    }
}
