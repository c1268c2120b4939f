/*
 * Shows a dialog listing every row of the Terminales table, sorted by station. Double-clicking a
 * row copies that terminal's station, description, model, serial, IP and port into six
 * caller-owned labels, then closes the form. The table is loaded once, inside the constructor, so
 * the list reflects the data as it was when the form was built. Because the grid is not editable,
 * a double-click acts as the selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Export;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Net.NetworkInformation;
using DevExpress.XtraEditors.Repository;

namespace AccesoSuprema
{
    public class SeleccionarTerminales : DevExpress.XtraEditors.XtraForm
    {
        public AccesoTools.FBTerminales dbTerminales;
        private DataTable dtTerminales;
        public LabelControl lblEstacion;
        public LabelControl lblDescripcion;
        public LabelControl lblIP;
        public LabelControl lblSerial;
        public LabelControl lblModelo;
        public LabelControl lblPort;
        private DevExpress.XtraGrid.GridControl gcTerminales;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTerminales;
        private DevExpress.XtraGrid.Columns.GridColumn gcEstacion;
        private DevExpress.XtraGrid.Columns.GridColumn gcDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn gcModelo;
        private DevExpress.XtraGrid.Columns.GridColumn gcSerial;
        private DevExpress.XtraGrid.Columns.GridColumn gcIP;
        private DevExpress.XtraGrid.Columns.GridColumn gcPort;
        private DevExpress.XtraGrid.Columns.GridColumn gcLastRecord;
        private RepositoryItemTextEdit repTXT;
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        #region Inicializar la Forma
        /// <summary>
        /// InitializeComponent must run first because it creates the grid that receives the
        /// DataSource. The caller's labels are stored so the double-click handler can write into
        /// them.
        /// </summary>
        public SeleccionarTerminales(ref LabelControl lblEstacion, ref LabelControl lblDescripcion, ref LabelControl lblIP, ref LabelControl lblSerial, ref LabelControl lblModelo, ref LabelControl lblPort)
        {
            InitializeComponent();
            dbTerminales = new AccesoTools.FBTerminales();
            dbTerminales.Conectar();
            dtTerminales = dbTerminales.Seleccionar("Select Estacion, Descripcion, IP, Modelo, Serial, Port, LastRecord From Terminales Order By Estacion");
            gcTerminales.DataSource = dtTerminales;

            this.lblEstacion = lblEstacion;
            this.lblDescripcion = lblDescripcion;
            this.lblIP = lblIP;
            this.lblSerial = lblSerial;
            this.lblModelo = lblModelo;
            this.lblPort = lblPort;
        }
        #endregion

        private void gvTerminales_DoubleClick(object sender, EventArgs e)
        {
            // Returns without changes when no data row has focus. The uppercase names still find
            // the query's mixed-case columns because DataTable column lookup falls back to a
            // case-insensitive match. LastRecord is displayed in the grid but not copied.
            DataRow row = gvTerminales.GetDataRow(gvTerminales.FocusedRowHandle);
            if (row == null)
                return;
            lblEstacion.Text = row["ESTACION"].ToString();
            lblDescripcion.Text = row["DESCRIPCION"].ToString();
            lblModelo.Text = row["MODELO"].ToString();
            lblSerial.Text = row["SERIAL"].ToString();
            lblIP.Text = row["IP"].ToString();
            lblPort.Text = row["PORT"].ToString();
            this.Close();
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the form up as a fixed dialog: no minimize or maximize box, hidden from the
        /// taskbar, and centred on its parent. The grid fills the form inside a 6-pixel padding.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SeleccionarTerminales));
            this.gcTerminales = new DevExpress.XtraGrid.GridControl();
            this.gvTerminales = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcEstacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcModelo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSerial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLastRecord = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTXT = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTerminales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTerminales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTXT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // gcTerminales
            // 
            this.gcTerminales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTerminales.Location = new System.Drawing.Point(6, 6);
            this.gcTerminales.MainView = this.gvTerminales;
            this.gcTerminales.Name = "gcTerminales";
            this.gcTerminales.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repTXT,
            this.repositoryItemTextEdit2});
            this.gcTerminales.Size = new System.Drawing.Size(490, 218);
            this.gcTerminales.TabIndex = 9;
            this.gcTerminales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTerminales});
            // 
            // gvTerminales
            // 
            this.gvTerminales.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcEstacion,
            this.gcDescripcion,
            this.gcModelo,
            this.gcSerial,
            this.gcIP,
            this.gcPort,
            this.gcLastRecord});
            this.gvTerminales.GridControl = this.gcTerminales;
            this.gvTerminales.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gvTerminales.Name = "gvTerminales";
            this.gvTerminales.OptionsBehavior.Editable = false;
            this.gvTerminales.OptionsBehavior.ReadOnly = true;
            this.gvTerminales.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvTerminales.OptionsView.ColumnAutoWidth = false;
            this.gvTerminales.OptionsView.ShowGroupPanel = false;
            this.gvTerminales.DoubleClick += new System.EventHandler(this.gvTerminales_DoubleClick);
            // 
            // gcEstacion
            // 
            this.gcEstacion.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gcEstacion.AppearanceCell.Options.UseForeColor = true;
            this.gcEstacion.AppearanceHeader.Options.UseTextOptions = true;
            this.gcEstacion.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcEstacion.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcEstacion.Caption = "Estación";
            this.gcEstacion.FieldName = "ESTACION";
            this.gcEstacion.FieldNameSortGroup = "Estacion";
            this.gcEstacion.Name = "gcEstacion";
            this.gcEstacion.OptionsColumn.ReadOnly = true;
            this.gcEstacion.Visible = true;
            this.gcEstacion.VisibleIndex = 0;
            this.gcEstacion.Width = 73;
            // 
            // gcDescripcion
            // 
            this.gcDescripcion.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDescripcion.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDescripcion.Caption = "Descripción";
            this.gcDescripcion.FieldName = "DESCRIPCION";
            this.gcDescripcion.Name = "gcDescripcion";
            this.gcDescripcion.Visible = true;
            this.gcDescripcion.VisibleIndex = 1;
            this.gcDescripcion.Width = 171;
            // 
            // gcModelo
            // 
            this.gcModelo.Caption = "Modelo";
            this.gcModelo.FieldName = "MODELO";
            this.gcModelo.Name = "gcModelo";
            this.gcModelo.Visible = true;
            this.gcModelo.VisibleIndex = 2;
            this.gcModelo.Width = 125;
            // 
            // gcSerial
            // 
            this.gcSerial.Caption = "Serial";
            this.gcSerial.FieldName = "SERIAL";
            this.gcSerial.Name = "gcSerial";
            this.gcSerial.Visible = true;
            this.gcSerial.VisibleIndex = 3;
            this.gcSerial.Width = 116;
            // 
            // gcIP
            // 
            this.gcIP.Caption = "IP";
            this.gcIP.FieldName = "IP";
            this.gcIP.Name = "gcIP";
            this.gcIP.Visible = true;
            this.gcIP.VisibleIndex = 4;
            this.gcIP.Width = 139;
            // 
            // gcPort
            // 
            this.gcPort.Caption = "Port";
            this.gcPort.FieldName = "PORT";
            this.gcPort.Name = "gcPort";
            this.gcPort.Visible = true;
            this.gcPort.VisibleIndex = 5;
            // 
            // gcLastRecord
            // 
            this.gcLastRecord.Caption = "Last Record";
            this.gcLastRecord.FieldName = "LASTRECORD";
            this.gcLastRecord.Name = "gcLastRecord";
            this.gcLastRecord.Visible = true;
            this.gcLastRecord.VisibleIndex = 6;
            // 
            // repTXT
            // 
            this.repTXT.AutoHeight = false;
            this.repTXT.Name = "repTXT";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // SeleccionarTerminales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(502, 230);
            this.Controls.Add(this.gcTerminales);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SeleccionarTerminales";
            this.Padding = new System.Windows.Forms.Padding(6);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Seleccionar Terminales";
            ((System.ComponentModel.ISupportInitialize)(this.gcTerminales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTerminales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTXT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
