using System;
using System.Data;
using System.IO;
using System.Linq;
using AccesoTools;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Xunit;

namespace AccesoSuprema.Pruebas
{
    [Collection("Acceso")]
    public class ChecadasPruebas
    {
        public ChecadasPruebas()
        {
            Apoyo.Sql("Delete From Checadas");
            Apoyo.Sql("Delete From Procesos");
        }

        [Fact]
        public void LaLecturaManualGuardaLosRegistrosDeLaTerminalUnaSolaVez()
        {
            Apoyo.Catalogo("127.0.0.21", "700000021");
            Apoyo.Catalogo("127.0.0.99", "700000099");
            using (RegistroManual f = new RegistroManual())
            {
                f.Show();
                DataTable dt = (DataTable)Apoyo.Campo<GridControl>(f, "gcTerminales").DataSource;
                foreach (DataRow r in dt.Select("IP = '127.0.0.21' or IP = '127.0.0.99'"))
                    r["Sel"] = true;
                Apoyo.Evento(f, "btnLeerRegistros_Click");
                Assert.Equal("Leídos 3, guardados 3", dt.Select("IP = '127.0.0.21'").Single()["Status"]);
                Assert.StartsWith("No fué posible conectar", (string)dt.Select("IP = '127.0.0.99'").Single()["Status"]);
                Apoyo.Evento(f, "btnLeerRegistros_Click");
                Assert.Equal("Leídos 3, guardados 0", dt.Select("IP = '127.0.0.21'").Single()["Status"]);
            }
            DataTable checadas = Apoyo.Sql("Select ID, Fecha, TipoChecada, Verificacion, Serial, ID_Proceso From Checadas Order By Fecha");
            Assert.Equal(new[] { 101, 102, 101 }, checadas.Rows.Cast<DataRow>().Select(r => (int)r["ID"]));
            Assert.Equal(new object[] { 102, new DateTime(2026, 1, 5, 8, 10, 0), 1, 2, "700000021" }, checadas.Rows[1].ItemArray.Take(5));
            Assert.Equal(new object[] { 2, 1 }, checadas.Rows[2].ItemArray.Skip(2).Take(2));
            DataTable proceso = Apoyo.Sql("Select TipoProceso, TipoEjecucion, Status, Serial From Procesos Where ID_Proceso = " + checadas.Rows[0]["ID_Proceso"]);
            Assert.Equal(new object[] { 2, 0, 1, "700000021" }, proceso.Rows[0].ItemArray);
            Assert.Equal(2, Apoyo.Sql("Select Status From Procesos Where Serial = '700000099'").Rows[0][0]);
        }

        [Fact]
        public void ElReporteMuestraLosRegistrosEntreLasDosFechasYLosExporta()
        {
            FBProgramas programas = new FBProgramas();
            programas.Conectar();
            int proceso = programas.maxID_Proceso();
            programas.InsertProceso(0, 0, proceso, 1, "127.0.0.21", "BioStation 2", "700000021", TipoProceso.Registros, TipoEjecucion.Manual);
            FBChecadas db = new FBChecadas();
            db.Conectar();
            db.Insert(101, new DateTime(2026, 2, 2, 8, 0, 0), 1, 1, 0, 1, "700000021", "BioStation 2", "127.0.0.21", 0, 0, proceso);
            db.Insert(101, new DateTime(2026, 2, 3), 2, 1, 0, 1, "700000021", "BioStation 2", "127.0.0.21", 0, 0, proceso);
            db.Insert(101, new DateTime(2026, 2, 4, 8, 0, 0), 1, 1, 0, 1, "700000021", "BioStation 2", "127.0.0.21", 0, 0, proceso);

            using (ReporteChecadas f = new ReporteChecadas())
            {
                f.Show();
                Apoyo.Campo<DateEdit>(f, "dtFechaINI").DateTime = new DateTime(2026, 2, 3, 12, 0, 0);
                Apoyo.Campo<DateEdit>(f, "dtFechaFIN").DateTime = new DateTime(2026, 2, 4);
                Apoyo.Evento(f, "btnRefresh_Click");
                DataTable dt = (DataTable)Apoyo.Campo<GridControl>(f, "gcChecadas").DataSource;
                Assert.Equal(new[] { "Salida", "Entrada" }, dt.Rows.Cast<DataRow>().Select(r => r["Tipo Checada"]));
                Assert.Equal("Manual", dt.Rows[0]["Tipo Ejecución"].ToString().Trim());
                Assert.Equal("Huella", dt.Rows[0]["Tipo Verificación"]);
                Assert.NotEqual(DBNull.Value, dt.Rows[0]["Inicio Proceso"]);
                Assert.NotNull(dt.Columns["Clave ZH2"]);
                Assert.NotNull(dt.Columns["Clave ZH3"]);

                string archivo = Path.Combine(Path.GetTempPath(), "Registros.html");
                File.Delete(archivo);
                Apoyo.Contestar(() => Apoyo.Evento(f, "btnExportaHTML_Click"), archivo: archivo);
                Assert.Contains("Salida", File.ReadAllText(archivo));

                Apoyo.Campo<DateEdit>(f, "dtFechaINI").DateTime = Apoyo.Campo<DateEdit>(f, "dtFechaFIN").DateTime = new DateTime(2026, 2, 10);
                Apoyo.Evento(f, "btnRefresh_Click");
                Assert.Empty(((DataTable)Apoyo.Campo<GridControl>(f, "gcChecadas").DataSource).Rows);
            }
        }

        [Fact]
        public void LasConsultasPorProgramaYPorProcesoTraenElTipoDeProcesoDelPrograma()
        {
            FBProgramas programas = new FBProgramas();
            programas.Conectar();
            int programa = programas.maxID_Programa();
            programas.InsertPrograma(programa, TipoProceso.Registros, 1, new DateTime(2026, 1, 1, 7, 0, 0));
            int total = programas.ConsultarProgramas().Rows.Count;
            Assert.Equal(total, programas.ConsultarProgramas().Rows.Count);

            FBChecadas db = new FBChecadas();
            db.Conectar();
            db.Insert(101, new DateTime(2026, 2, 5, 8, 0, 0), 1, 1, 0, 1, "700000021", "BioStation 2", "127.0.0.21", programa, 0, 77);
            foreach (DataTable dt in new[] { db.Consultar(programa), db.ConsultarProceso(77) })
                Assert.Equal("Lectura de registros", dt.Rows.Cast<DataRow>().Single()["Descripción Tipo Proceso"]);
            programas.DeletePrograma(programa);
        }

        [Fact]
        public void ExisteChecadaEvitaGuardarDosVecesElMismoRegistro()
        {
            FBChecadas db = new FBChecadas();
            db.Conectar();
            DateTime fecha = new DateTime(2026, 3, 1, 9, 30, 15);
            Assert.False(db.existeChecada(101, fecha));
            int n = db.Insert(101, fecha, 1, 1, 0, 1, "700000021", "BioStation 2", "127.0.0.21", 0, 0, 0);
            Assert.True(db.existeChecada(101, fecha));
            Assert.False(db.existeChecada(101, fecha.AddSeconds(1)));
            Assert.False(db.existeChecada(102, fecha));
            Assert.Equal(n + 1, db.Insert(102, fecha, 1, 1, 0, 1, "700000021", "BioStation 2", "127.0.0.21", 0, 0, 0));
        }
    }
}
