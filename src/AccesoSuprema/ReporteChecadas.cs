/*
 * Shows records from a chosen date range in a grid and exports them. The constructor opens an
 * FBChecadas connection and loads today's records; the refresh button reloads using the two date
 * pickers. InitDataChecadas widens those dates to whole days, binds the returned table to the grid
 * and sets the date display on three columns. Each export button passes the grid view to
 * Tools.Exporta with its own file type.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using System.Data.SqlClient;
using AccesoTools;

namespace AccesoSuprema {
	public partial class ReporteChecadas : DevExpress.XtraEditors.XtraForm
    {
        public FBChecadas dbChecadas;

        public ReporteChecadas()
        {
            InitializeComponent();

            this.dtFechaINI.DateTime = DateTime.Now;
            this.dtFechaFIN.DateTime = DateTime.Now;

            // The connection is opened here, before the first query below uses it.
            dbChecadas = new FBChecadas();
            dbChecadas.LookAndFeel = LookAndFeel;
            dbChecadas.Conectar();

            InitDataChecadas(this.dtFechaINI.DateTime, this.dtFechaFIN.DateTime);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            InitDataChecadas(this.dtFechaINI.DateTime, this.dtFechaFIN.DateTime);
        }

        private void InitDataChecadas(DateTime FechaINI, DateTime FechaFIN)
        {
            // Widens the range to whole days: 15 June to 15 June queries from 00:00:00 to 23:59:59
            // that day.
            DateTime dtINI_ = new DateTime(FechaINI.Year, FechaINI.Month, FechaINI.Day, 0, 0, 0);
            DateTime dtFIN_ = new DateTime(FechaFIN.Year, FechaFIN.Month, FechaFIN.Day, 23, 59, 59);

            System.Data.DataTable dtInfo = dbChecadas.Consultar(dtINI_, dtFIN_);
            gcChecadas.DataSource = dtInfo;
            // Editors are set only when rows came back, and the table is expected to hold these
            // three column names.
            if (dtInfo.Rows.Count > 0)
            {

                // This editor shows dates as dd/MM/yyyy HH:mm and is read-only.
                gvChecadas.Columns["Fecha"].ColumnEdit = repositoryItemDateEdit;
                gvChecadas.Columns["Inicio Proceso"].ColumnEdit = repositoryItemDateEdit;
                gvChecadas.Columns["Fin Proceso"].ColumnEdit = repositoryItemDateEdit;
                gvChecadas.BestFitColumns();
            }
        }

        private void btnExportaExcel_Click(object sender, EventArgs e)
        {
            Tools.Exporta(gvChecadas, TipoArchivo.XLS, "Registros");
        }

        private void btnExportaPDF_Click(object sender, EventArgs e)
        {
            Tools.Exporta(gvChecadas, TipoArchivo.PDF, "Registros");
        }

        private void btnExportaTXT_Click(object sender, EventArgs e)
        {
            Tools.Exporta(gvChecadas, TipoArchivo.TXT, "Registros");
        }

        private void btnExportaRTF_Click(object sender, EventArgs e)
        {
            Tools.Exporta(gvChecadas, TipoArchivo.RTF, "Registros");
        }

        private void btnExportaHTML_Click(object sender, EventArgs e)
        {
            Tools.Exporta(gvChecadas, TipoArchivo.HTML, "Registros");
        }
    }
}
