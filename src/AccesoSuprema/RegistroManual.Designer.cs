namespace AccesoSuprema
{
    partial class RegistroManual
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnLeerRegistros = new DevExpress.XtraEditors.SimpleButton();
            this.ceSelTerminales = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tbTerminales = new DevExpress.XtraTab.XtraTabPage();
            this.gcTerminales = new DevExpress.XtraGrid.GridControl();
            this.gvTerminales = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEstacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcModelo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSerial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcLastRecord = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tpInfo = new DevExpress.XtraTab.XtraTabPage();
            this.mmInfo = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceSelTerminales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tbTerminales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTerminales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTerminales)).BeginInit();
            this.tpInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mmInfo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblStatus
            // 
            this.lblStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Appearance.Options.UseFont = true;
            this.lblStatus.Appearance.Options.UseTextOptions = true;
            this.lblStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblStatus.Location = new System.Drawing.Point(10, 423);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(782, 17);
            this.lblStatus.TabIndex = 32;
            this.lblStatus.Text = "lblStatus";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.btnLeerRegistros);
            this.panelControl2.Controls.Add(this.ceSelTerminales);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(10, 10);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(782, 56);
            this.panelControl2.TabIndex = 1;
            // 
            // btnLeerRegistros
            // 
            this.btnLeerRegistros.Location = new System.Drawing.Point(131, 14);
            this.btnLeerRegistros.Name = "btnLeerRegistros";
            this.btnLeerRegistros.Size = new System.Drawing.Size(208, 31);
            this.btnLeerRegistros.TabIndex = 67;
            this.btnLeerRegistros.Text = "Leer Registros de las terminales";
            this.btnLeerRegistros.ToolTip = "Lee los registros de las terminales seleccionadas y los guarda en la base de datos";
            this.btnLeerRegistros.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            this.btnLeerRegistros.ToolTipTitle = "Leer Registros";
            this.btnLeerRegistros.Click += new System.EventHandler(this.btnLeerRegistros_Click);
            // 
            // ceSelTerminales
            // 
            this.ceSelTerminales.Location = new System.Drawing.Point(58, 20);
            this.ceSelTerminales.Name = "ceSelTerminales";
            this.ceSelTerminales.Properties.Caption = "Sel";
            this.ceSelTerminales.Size = new System.Drawing.Size(46, 19);
            this.ceSelTerminales.TabIndex = 66;
            this.ceSelTerminales.CheckedChanged += new System.EventHandler(this.ceSelTerminales_CheckedChanged);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(10, 66);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tbTerminales;
            this.xtraTabControl1.Size = new System.Drawing.Size(782, 357);
            this.xtraTabControl1.TabIndex = 27;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbTerminales,
            this.tpInfo});
            // 
            // tbTerminales
            // 
            this.tbTerminales.Controls.Add(this.gcTerminales);
            this.tbTerminales.Name = "tbTerminales";
            this.tbTerminales.Size = new System.Drawing.Size(775, 328);
            this.tbTerminales.Text = "Terminales";
            // 
            // gcTerminales
            // 
            this.gcTerminales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTerminales.Location = new System.Drawing.Point(0, 0);
            this.gcTerminales.LookAndFeel.SkinName = "Blue";
            this.gcTerminales.MainView = this.gvTerminales;
            this.gcTerminales.Name = "gcTerminales";
            this.gcTerminales.Size = new System.Drawing.Size(775, 328);
            this.gcTerminales.TabIndex = 12;
            this.gcTerminales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTerminales});
            // 
            // gvTerminales
            // 
            this.gvTerminales.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcSel,
            this.gcStatus,
            this.gcEstacion,
            this.gcDescripcion,
            this.gcIP,
            this.gcModelo,
            this.gcSerial,
            this.gcPort,
            this.gcLastRecord});
            this.gvTerminales.GridControl = this.gcTerminales;
            this.gvTerminales.Name = "gvTerminales";
            this.gvTerminales.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvTerminales.OptionsView.ColumnAutoWidth = false;
            this.gvTerminales.OptionsView.ShowGroupPanel = false;
            // 
            // gcSel
            // 
            this.gcSel.AppearanceCell.Options.UseTextOptions = true;
            this.gcSel.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSel.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSel.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSel.Caption = "Sel ";
            this.gcSel.FieldName = "Sel";
            this.gcSel.Name = "gcSel";
            this.gcSel.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gcSel.Visible = true;
            this.gcSel.VisibleIndex = 0;
            this.gcSel.Width = 38;
            // 
            // gcStatus
            // 
            this.gcStatus.AppearanceHeader.Options.UseTextOptions = true;
            this.gcStatus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcStatus.Caption = "Status ";
            this.gcStatus.FieldName = "Status";
            this.gcStatus.Name = "gcStatus";
            this.gcStatus.OptionsColumn.AllowEdit = false;
            this.gcStatus.OptionsColumn.ReadOnly = true;
            this.gcStatus.Visible = true;
            this.gcStatus.VisibleIndex = 1;
            // 
            // gcEstacion
            // 
            this.gcEstacion.AppearanceHeader.Options.UseTextOptions = true;
            this.gcEstacion.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcEstacion.Caption = "Estación";
            this.gcEstacion.FieldName = "Estacion";
            this.gcEstacion.Name = "gcEstacion";
            this.gcEstacion.OptionsColumn.AllowEdit = false;
            this.gcEstacion.OptionsColumn.ReadOnly = true;
            this.gcEstacion.Visible = true;
            this.gcEstacion.VisibleIndex = 2;
            // 
            // gcDescripcion
            // 
            this.gcDescripcion.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDescripcion.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDescripcion.Caption = "Descripción";
            this.gcDescripcion.FieldName = "Descripcion";
            this.gcDescripcion.Name = "gcDescripcion";
            this.gcDescripcion.OptionsColumn.AllowEdit = false;
            this.gcDescripcion.OptionsColumn.ReadOnly = true;
            this.gcDescripcion.Visible = true;
            this.gcDescripcion.VisibleIndex = 3;
            // 
            // gcIP
            // 
            this.gcIP.AppearanceHeader.Options.UseTextOptions = true;
            this.gcIP.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcIP.Caption = "IP ";
            this.gcIP.FieldName = "IP";
            this.gcIP.Name = "gcIP";
            this.gcIP.OptionsColumn.AllowEdit = false;
            this.gcIP.OptionsColumn.ReadOnly = true;
            this.gcIP.Visible = true;
            this.gcIP.VisibleIndex = 4;
            // 
            // gcModelo
            // 
            this.gcModelo.AppearanceHeader.Options.UseTextOptions = true;
            this.gcModelo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcModelo.Caption = "Modelo ";
            this.gcModelo.FieldName = "Modelo";
            this.gcModelo.Name = "gcModelo";
            this.gcModelo.OptionsColumn.AllowEdit = false;
            this.gcModelo.OptionsColumn.ReadOnly = true;
            this.gcModelo.Visible = true;
            this.gcModelo.VisibleIndex = 5;
            // 
            // gcSerial
            // 
            this.gcSerial.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSerial.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSerial.Caption = "Serial ";
            this.gcSerial.FieldName = "Serial";
            this.gcSerial.Name = "gcSerial";
            this.gcSerial.OptionsColumn.AllowEdit = false;
            this.gcSerial.OptionsColumn.ReadOnly = true;
            this.gcSerial.Visible = true;
            this.gcSerial.VisibleIndex = 6;
            // 
            // gcPort
            // 
            this.gcPort.AppearanceHeader.Options.UseTextOptions = true;
            this.gcPort.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcPort.Caption = "Puerto";
            this.gcPort.FieldName = "Port";
            this.gcPort.Name = "gcPort";
            this.gcPort.OptionsColumn.AllowEdit = false;
            this.gcPort.OptionsColumn.ReadOnly = true;
            this.gcPort.Visible = true;
            this.gcPort.VisibleIndex = 7;
            // 
            // gcLastRecord
            // 
            this.gcLastRecord.Caption = "Último Registro Leido";
            this.gcLastRecord.FieldName = "LastRecord";
            this.gcLastRecord.Name = "gcLastRecord";
            this.gcLastRecord.OptionsColumn.AllowEdit = false;
            this.gcLastRecord.OptionsColumn.ReadOnly = true;
            this.gcLastRecord.Visible = true;
            this.gcLastRecord.VisibleIndex = 8;
            // 
            // tpInfo
            // 
            this.tpInfo.Controls.Add(this.mmInfo);
            this.tpInfo.Name = "tpInfo";
            this.tpInfo.Size = new System.Drawing.Size(775, 328);
            this.tpInfo.Text = "Info";
            // 
            // mmInfo
            // 
            this.mmInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mmInfo.Location = new System.Drawing.Point(0, 0);
            this.mmInfo.Name = "mmInfo";
            this.mmInfo.Properties.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F);
            this.mmInfo.Properties.Appearance.Options.UseFont = true;
            this.mmInfo.Properties.ReadOnly = true;
            this.mmInfo.Size = new System.Drawing.Size(775, 328);
            this.mmInfo.TabIndex = 12;
            // 
            // RegistroManual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(802, 450);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.lblStatus);
            this.Name = "RegistroManual";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Text = "Lectura manual de Registros";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceSelTerminales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tbTerminales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTerminales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTerminales)).EndInit();
            this.tpInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mmInfo.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        public DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnLeerRegistros;
        private DevExpress.XtraEditors.CheckEdit ceSelTerminales;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tbTerminales;
        public DevExpress.XtraGrid.GridControl gcTerminales;
        public DevExpress.XtraGrid.Views.Grid.GridView gvTerminales;
        private DevExpress.XtraGrid.Columns.GridColumn gcSel;
        private DevExpress.XtraGrid.Columns.GridColumn gcStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gcEstacion;
        private DevExpress.XtraGrid.Columns.GridColumn gcDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn gcIP;
        private DevExpress.XtraGrid.Columns.GridColumn gcModelo;
        private DevExpress.XtraGrid.Columns.GridColumn gcSerial;
        private DevExpress.XtraGrid.Columns.GridColumn gcPort;
        private DevExpress.XtraGrid.Columns.GridColumn gcLastRecord;
        private DevExpress.XtraTab.XtraTabPage tpInfo;
        private DevExpress.XtraEditors.MemoEdit mmInfo;
    }
}
