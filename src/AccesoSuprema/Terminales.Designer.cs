namespace AccesoSuprema
{
    partial class Terminales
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Terminales));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.pnlGrid = new DevExpress.XtraEditors.PanelControl();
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
            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.btnExportaHTML = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportaRTF = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportaTXT = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportaPDF = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportaExcel = new DevExpress.XtraEditors.SimpleButton();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tbInformacion = new DevExpress.XtraTab.XtraTabPage();
            this.mmDatos = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnSincronizar = new DevExpress.XtraEditors.SimpleButton();
            this.btnNuevo = new DevExpress.XtraEditors.SimpleButton();
            this.btnGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSuprimir = new DevExpress.XtraEditors.SimpleButton();
            this.lblSerial = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.edPort = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnBuscarIP = new DevExpress.XtraEditors.SimpleButton();
            this.txtIP = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblModelo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtDescripcion = new DevExpress.XtraEditors.TextEdit();
            this.lblEstacion = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tbFoto = new DevExpress.XtraTab.XtraTabPage();
            this.pbFoto = new DevExpress.XtraEditors.PictureEdit();
            this.panelControlTopFoto = new DevExpress.XtraEditors.PanelControl();
            this.pnlZoom = new DevExpress.XtraEditors.PanelControl();
            this.cbTipoFotoAjuste = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tsBuscarTerminales = new DevExpress.XtraTab.XtraTabPage();
            this.gcBuscarTerminales = new DevExpress.XtraGrid.GridControl();
            this.gvBuscarTerminales = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcbSel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbModelo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbSerial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcbPort = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.splitterControl2 = new DevExpress.XtraEditors.SplitterControl();
            this.mmDatosBuscar = new DevExpress.XtraEditors.MemoEdit();
            this.pnlTopBuscar = new DevExpress.XtraEditors.PanelControl();
            this.btnBuscarTerminales = new DevExpress.XtraEditors.SimpleButton();
            this.btnIntegrarAlCatalogo = new DevExpress.XtraEditors.SimpleButton();
            this.ceSel = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTerminales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTerminales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTXT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tbInformacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mmDatos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edPort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion.Properties)).BeginInit();
            this.tbFoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFoto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTopFoto)).BeginInit();
            this.panelControlTopFoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlZoom)).BeginInit();
            this.pnlZoom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbTipoFotoAjuste.Properties)).BeginInit();
            this.tsBuscarTerminales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcBuscarTerminales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBuscarTerminales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmDatosBuscar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTopBuscar)).BeginInit();
            this.pnlTopBuscar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceSel.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.gcTerminales);
            this.pnlGrid.Controls.Add(this.pnlBottom);
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlGrid.Location = new System.Drawing.Point(0, 0);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(376, 450);
            this.pnlGrid.TabIndex = 3;
            // 
            // gcTerminales
            // 
            this.gcTerminales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTerminales.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcTerminales.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcTerminales.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcTerminales.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcTerminales.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gcTerminales.EmbeddedNavigator.ShowToolTips = false;
            this.gcTerminales.Location = new System.Drawing.Point(2, 2);
            this.gcTerminales.MainView = this.gvTerminales;
            this.gcTerminales.Name = "gcTerminales";
            this.gcTerminales.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repTXT,
            this.repositoryItemTextEdit2});
            this.gcTerminales.Size = new System.Drawing.Size(372, 410);
            this.gcTerminales.TabIndex = 8;
            this.gcTerminales.UseEmbeddedNavigator = true;
            this.gcTerminales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTerminales});
            this.gcTerminales.Click += new System.EventHandler(this.gcTerminales_Click);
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
            this.gvTerminales.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gvTerminales.Name = "gvTerminales";
            this.gvTerminales.OptionsBehavior.ReadOnly = true;
            this.gvTerminales.OptionsView.ColumnAutoWidth = false;
            this.gvTerminales.OptionsView.ShowGroupPanel = false;
            this.gvTerminales.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvTerminales_FocusedRowChanged);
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
            // pnlBottom
            // 
            this.pnlBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBottom.Controls.Add(this.btnExportaHTML);
            this.pnlBottom.Controls.Add(this.btnExportaRTF);
            this.pnlBottom.Controls.Add(this.btnExportaTXT);
            this.pnlBottom.Controls.Add(this.btnExportaPDF);
            this.pnlBottom.Controls.Add(this.btnExportaExcel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(2, 412);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(372, 36);
            this.pnlBottom.TabIndex = 7;
            // 
            // btnExportaHTML
            // 
            this.btnExportaHTML.Image = ((System.Drawing.Image)(resources.GetObject("btnExportaHTML.Image")));
            this.btnExportaHTML.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExportaHTML.Location = new System.Drawing.Point(117, 4);
            this.btnExportaHTML.Name = "btnExportaHTML";
            this.btnExportaHTML.Size = new System.Drawing.Size(28, 28);
            this.btnExportaHTML.TabIndex = 41;
            this.btnExportaHTML.ToolTip = "Exporta a HTML";
            this.btnExportaHTML.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            this.btnExportaHTML.ToolTipTitle = "Exportar";
            this.btnExportaHTML.Click += new System.EventHandler(this.btnExportaHTML_Click);
            // 
            // btnExportaRTF
            // 
            this.btnExportaRTF.Image = ((System.Drawing.Image)(resources.GetObject("btnExportaRTF.Image")));
            this.btnExportaRTF.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExportaRTF.Location = new System.Drawing.Point(87, 4);
            this.btnExportaRTF.Name = "btnExportaRTF";
            this.btnExportaRTF.Size = new System.Drawing.Size(28, 28);
            this.btnExportaRTF.TabIndex = 40;
            this.btnExportaRTF.ToolTip = "Exporta a RTF (Word)";
            this.btnExportaRTF.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            this.btnExportaRTF.ToolTipTitle = "Exportar";
            this.btnExportaRTF.Click += new System.EventHandler(this.btnExportaRTF_Click);
            // 
            // btnExportaTXT
            // 
            this.btnExportaTXT.Image = ((System.Drawing.Image)(resources.GetObject("btnExportaTXT.Image")));
            this.btnExportaTXT.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExportaTXT.Location = new System.Drawing.Point(58, 4);
            this.btnExportaTXT.Name = "btnExportaTXT";
            this.btnExportaTXT.Size = new System.Drawing.Size(28, 28);
            this.btnExportaTXT.TabIndex = 39;
            this.btnExportaTXT.ToolTip = "Exporta a TXT";
            this.btnExportaTXT.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            this.btnExportaTXT.ToolTipTitle = "Exportar";
            this.btnExportaTXT.Click += new System.EventHandler(this.btnExportaTXT_Click);
            // 
            // btnExportaPDF
            // 
            this.btnExportaPDF.Image = ((System.Drawing.Image)(resources.GetObject("btnExportaPDF.Image")));
            this.btnExportaPDF.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExportaPDF.Location = new System.Drawing.Point(29, 4);
            this.btnExportaPDF.Name = "btnExportaPDF";
            this.btnExportaPDF.Size = new System.Drawing.Size(28, 28);
            this.btnExportaPDF.TabIndex = 38;
            this.btnExportaPDF.ToolTip = "Exporta a PDF";
            this.btnExportaPDF.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            this.btnExportaPDF.ToolTipTitle = "Exportar";
            this.btnExportaPDF.Click += new System.EventHandler(this.btnExportaPDF_Click);
            // 
            // btnExportaExcel
            // 
            this.btnExportaExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnExportaExcel.Image")));
            this.btnExportaExcel.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExportaExcel.Location = new System.Drawing.Point(0, 4);
            this.btnExportaExcel.Name = "btnExportaExcel";
            this.btnExportaExcel.Size = new System.Drawing.Size(28, 28);
            this.btnExportaExcel.TabIndex = 37;
            this.btnExportaExcel.ToolTip = "Exporta a Excel";
            this.btnExportaExcel.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            this.btnExportaExcel.ToolTipTitle = "Exportar";
            this.btnExportaExcel.Click += new System.EventHandler(this.btnExportaExcel_Click);
            // 
            // splitterControl1
            // 
            this.splitterControl1.Location = new System.Drawing.Point(376, 0);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(6, 450);
            this.splitterControl1.TabIndex = 4;
            this.splitterControl1.TabStop = false;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(382, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tbInformacion;
            this.xtraTabControl1.Size = new System.Drawing.Size(357, 450);
            this.xtraTabControl1.TabIndex = 5;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbInformacion,
            this.tbFoto,
            this.tsBuscarTerminales});
            // 
            // tbInformacion
            // 
            this.tbInformacion.Controls.Add(this.mmDatos);
            this.tbInformacion.Controls.Add(this.panelControl1);
            this.tbInformacion.Name = "tbInformacion";
            this.tbInformacion.Size = new System.Drawing.Size(350, 422);
            this.tbInformacion.Text = "Información";
            // 
            // mmDatos
            // 
            this.mmDatos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mmDatos.Location = new System.Drawing.Point(0, 204);
            this.mmDatos.Name = "mmDatos";
            this.mmDatos.Properties.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F);
            this.mmDatos.Properties.Appearance.Options.UseFont = true;
            this.mmDatos.Properties.ReadOnly = true;
            this.mmDatos.Size = new System.Drawing.Size(350, 218);
            this.mmDatos.TabIndex = 11;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnSincronizar);
            this.panelControl1.Controls.Add(this.btnNuevo);
            this.panelControl1.Controls.Add(this.btnGuardar);
            this.panelControl1.Controls.Add(this.btnSuprimir);
            this.panelControl1.Controls.Add(this.lblSerial);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.edPort);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.btnBuscarIP);
            this.panelControl1.Controls.Add(this.txtIP);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.lblModelo);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.txtDescripcion);
            this.panelControl1.Controls.Add(this.lblEstacion);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(350, 204);
            this.panelControl1.TabIndex = 10;
            // 
            // btnSincronizar
            // 
            this.btnSincronizar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSincronizar.Location = new System.Drawing.Point(15, 166);
            this.btnSincronizar.Name = "btnSincronizar";
            this.btnSincronizar.Size = new System.Drawing.Size(315, 23);
            this.btnSincronizar.TabIndex = 154;
            this.btnSincronizar.Text = "Sincronizar Fecha y Hora";
            this.btnSincronizar.ToolTip = "Conectar";
            this.btnSincronizar.Click += new System.EventHandler(this.btnSincronizar_Click);
            // 
            // btnNuevo
            // 
            this.btnNuevo.Image = ((System.Drawing.Image)(resources.GetObject("btnNuevo.Image")));
            this.btnNuevo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnNuevo.Location = new System.Drawing.Point(15, 6);
            this.btnNuevo.Name = "btnNuevo";
            this.btnNuevo.Size = new System.Drawing.Size(28, 28);
            this.btnNuevo.TabIndex = 152;
            this.btnNuevo.ToolTip = "Añade una Zona Horaria al catálogo";
            this.btnNuevo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            this.btnNuevo.ToolTipTitle = "Añadir Zona Horaria";
            this.btnNuevo.Click += new System.EventHandler(this.btnNuevo_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Image = ((System.Drawing.Image)(resources.GetObject("btnGuardar.Image")));
            this.btnGuardar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnGuardar.Location = new System.Drawing.Point(49, 6);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(28, 28);
            this.btnGuardar.TabIndex = 151;
            this.btnGuardar.ToolTip = "Guarda en la base de datos los cambios hechos al registro de la Zona Horaria";
            this.btnGuardar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            this.btnGuardar.ToolTipTitle = "Guardar Cambios";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnSuprimir
            // 
            this.btnSuprimir.Image = global::AccesoSuprema.Properties.Resources.Trash_icon16X16;
            this.btnSuprimir.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSuprimir.Location = new System.Drawing.Point(83, 6);
            this.btnSuprimir.Name = "btnSuprimir";
            this.btnSuprimir.Size = new System.Drawing.Size(28, 28);
            this.btnSuprimir.TabIndex = 150;
            this.btnSuprimir.ToolTip = "Suprime de la base de datos la Zona Horaria";
            this.btnSuprimir.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            this.btnSuprimir.ToolTipTitle = "Suprimir Zona Horaria";
            this.btnSuprimir.Click += new System.EventHandler(this.btnSuprimir_Click);
            // 
            // lblSerial
            // 
            this.lblSerial.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSerial.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblSerial.Location = new System.Drawing.Point(74, 84);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblSerial.Size = new System.Drawing.Size(257, 23);
            this.lblSerial.TabIndex = 16;
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl6.Location = new System.Drawing.Point(16, 84);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.labelControl6.Size = new System.Drawing.Size(61, 23);
            this.labelControl6.TabIndex = 15;
            this.labelControl6.Text = "Serial:";
            // 
            // edPort
            // 
            this.edPort.EditValue = new decimal(new int[] {
            51211,
            0,
            0,
            0});
            this.edPort.Location = new System.Drawing.Point(74, 128);
            this.edPort.Name = "edPort";
            this.edPort.Properties.AutoHeight = false;
            this.edPort.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.edPort.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edPort.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edPort.Properties.Mask.EditMask = "##########";
            this.edPort.Size = new System.Drawing.Size(257, 23);
            this.edPort.TabIndex = 14;
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(16, 128);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.labelControl2.Size = new System.Drawing.Size(61, 23);
            this.labelControl2.TabIndex = 12;
            this.labelControl2.Text = "Puerto:";
            // 
            // btnBuscarIP
            // 
            this.btnBuscarIP.Image = global::AccesoSuprema.Properties.Resources.connect16;
            this.btnBuscarIP.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarIP.Location = new System.Drawing.Point(305, 106);
            this.btnBuscarIP.Name = "btnBuscarIP";
            this.btnBuscarIP.Size = new System.Drawing.Size(26, 23);
            this.btnBuscarIP.TabIndex = 11;
            this.btnBuscarIP.ToolTip = "Conectar";
            this.btnBuscarIP.Click += new System.EventHandler(this.btnBuscarIP_Click);
            // 
            // txtIP
            // 
            this.txtIP.Location = new System.Drawing.Point(74, 106);
            this.txtIP.Name = "txtIP";
            this.txtIP.Properties.AutoHeight = false;
            this.txtIP.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtIP.Size = new System.Drawing.Size(257, 23);
            this.txtIP.TabIndex = 10;
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Location = new System.Drawing.Point(16, 106);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.labelControl4.Size = new System.Drawing.Size(61, 23);
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "IP:";
            // 
            // lblModelo
            // 
            this.lblModelo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblModelo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblModelo.Location = new System.Drawing.Point(74, 62);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblModelo.Size = new System.Drawing.Size(257, 23);
            this.lblModelo.TabIndex = 6;
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl3.Location = new System.Drawing.Point(16, 62);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.labelControl3.Size = new System.Drawing.Size(61, 23);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "Modelo:";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Location = new System.Drawing.Point(134, 40);
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Properties.AutoHeight = false;
            this.txtDescripcion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtDescripcion.Size = new System.Drawing.Size(197, 23);
            this.txtDescripcion.TabIndex = 4;
            // 
            // lblEstacion
            // 
            this.lblEstacion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEstacion.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblEstacion.Location = new System.Drawing.Point(74, 40);
            this.lblEstacion.Name = "lblEstacion";
            this.lblEstacion.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblEstacion.Size = new System.Drawing.Size(61, 23);
            this.lblEstacion.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(16, 40);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.labelControl1.Size = new System.Drawing.Size(61, 23);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Estación:";
            // 
            // tbFoto
            // 
            this.tbFoto.Controls.Add(this.pbFoto);
            this.tbFoto.Controls.Add(this.panelControlTopFoto);
            this.tbFoto.Name = "tbFoto";
            this.tbFoto.Size = new System.Drawing.Size(350, 422);
            this.tbFoto.Text = "Foto";
            // 
            // pbFoto
            // 
            this.pbFoto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbFoto.Location = new System.Drawing.Point(0, 36);
            this.pbFoto.Name = "pbFoto";
            this.pbFoto.Size = new System.Drawing.Size(350, 386);
            this.pbFoto.TabIndex = 50;
            this.pbFoto.EditValueChanged += new System.EventHandler(this.pbFoto_EditValueChanged);
            // 
            // panelControlTopFoto
            // 
            this.panelControlTopFoto.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlTopFoto.Controls.Add(this.pnlZoom);
            this.panelControlTopFoto.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlTopFoto.Location = new System.Drawing.Point(0, 0);
            this.panelControlTopFoto.Name = "panelControlTopFoto";
            this.panelControlTopFoto.Size = new System.Drawing.Size(350, 36);
            this.panelControlTopFoto.TabIndex = 49;
            // 
            // pnlZoom
            // 
            this.pnlZoom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlZoom.Controls.Add(this.cbTipoFotoAjuste);
            this.pnlZoom.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlZoom.Location = new System.Drawing.Point(149, 0);
            this.pnlZoom.Name = "pnlZoom";
            this.pnlZoom.Size = new System.Drawing.Size(201, 36);
            this.pnlZoom.TabIndex = 41;
            // 
            // cbTipoFotoAjuste
            // 
            this.cbTipoFotoAjuste.EditValue = "Zoom";
            this.cbTipoFotoAjuste.Location = new System.Drawing.Point(22, 9);
            this.cbTipoFotoAjuste.Name = "cbTipoFotoAjuste";
            this.cbTipoFotoAjuste.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTipoFotoAjuste.Properties.Items.AddRange(new object[] {
            "Clip",
            "Squeeze",
            "Estirar imagen",
            "Estirar Horizontalmente",
            "Estirar Verticalmente",
            "Zoom"});
            this.cbTipoFotoAjuste.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbTipoFotoAjuste.Size = new System.Drawing.Size(178, 20);
            this.cbTipoFotoAjuste.TabIndex = 41;
            this.cbTipoFotoAjuste.SelectedIndexChanged += new System.EventHandler(this.cbTipoFotoAjuste_SelectedIndexChanged);
            // 
            // tsBuscarTerminales
            // 
            this.tsBuscarTerminales.Controls.Add(this.gcBuscarTerminales);
            this.tsBuscarTerminales.Controls.Add(this.splitterControl2);
            this.tsBuscarTerminales.Controls.Add(this.mmDatosBuscar);
            this.tsBuscarTerminales.Controls.Add(this.pnlTopBuscar);
            this.tsBuscarTerminales.Name = "tsBuscarTerminales";
            this.tsBuscarTerminales.Size = new System.Drawing.Size(350, 422);
            this.tsBuscarTerminales.Text = "Buscar";
            // 
            // gcBuscarTerminales
            // 
            this.gcBuscarTerminales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBuscarTerminales.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcBuscarTerminales.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcBuscarTerminales.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcBuscarTerminales.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcBuscarTerminales.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gcBuscarTerminales.Location = new System.Drawing.Point(0, 57);
            this.gcBuscarTerminales.MainView = this.gvBuscarTerminales;
            this.gcBuscarTerminales.Name = "gcBuscarTerminales";
            this.gcBuscarTerminales.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit3});
            this.gcBuscarTerminales.Size = new System.Drawing.Size(350, 258);
            this.gcBuscarTerminales.TabIndex = 14;
            this.gcBuscarTerminales.UseEmbeddedNavigator = true;
            this.gcBuscarTerminales.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBuscarTerminales});
            // 
            // gvBuscarTerminales
            // 
            this.gvBuscarTerminales.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcbSel,
            this.gcbModelo,
            this.gcbSerial,
            this.gcbIP,
            this.gcbPort});
            this.gvBuscarTerminales.GridControl = this.gcBuscarTerminales;
            this.gvBuscarTerminales.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gvBuscarTerminales.Name = "gvBuscarTerminales";
            this.gvBuscarTerminales.OptionsView.ColumnAutoWidth = false;
            this.gvBuscarTerminales.OptionsView.ShowFooter = true;
            this.gvBuscarTerminales.OptionsView.ShowGroupPanel = false;
            // 
            // gcbSel
            // 
            this.gcbSel.AppearanceHeader.Options.UseTextOptions = true;
            this.gcbSel.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcbSel.Caption = "Sel ";
            this.gcbSel.FieldName = "Sel";
            this.gcbSel.Name = "gcbSel";
            this.gcbSel.Visible = true;
            this.gcbSel.VisibleIndex = 0;
            // 
            // gcbModelo
            // 
            this.gcbModelo.AppearanceHeader.Options.UseTextOptions = true;
            this.gcbModelo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcbModelo.Caption = "Modelo ";
            this.gcbModelo.FieldName = "Modelo";
            this.gcbModelo.Name = "gcbModelo";
            this.gcbModelo.OptionsColumn.AllowEdit = false;
            this.gcbModelo.Visible = true;
            this.gcbModelo.VisibleIndex = 1;
            this.gcbModelo.Width = 125;
            // 
            // gcbSerial
            // 
            this.gcbSerial.AppearanceHeader.Options.UseTextOptions = true;
            this.gcbSerial.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcbSerial.Caption = "Serial ";
            this.gcbSerial.FieldName = "Serial";
            this.gcbSerial.Name = "gcbSerial";
            this.gcbSerial.OptionsColumn.AllowEdit = false;
            this.gcbSerial.Visible = true;
            this.gcbSerial.VisibleIndex = 2;
            this.gcbSerial.Width = 116;
            // 
            // gcbIP
            // 
            this.gcbIP.AppearanceHeader.Options.UseTextOptions = true;
            this.gcbIP.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcbIP.Caption = "IP ";
            this.gcbIP.FieldName = "IP";
            this.gcbIP.Name = "gcbIP";
            this.gcbIP.OptionsColumn.AllowEdit = false;
            this.gcbIP.Visible = true;
            this.gcbIP.VisibleIndex = 3;
            this.gcbIP.Width = 139;
            // 
            // gcbPort
            // 
            this.gcbPort.AppearanceHeader.Options.UseTextOptions = true;
            this.gcbPort.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcbPort.Caption = "Port ";
            this.gcbPort.FieldName = "Port";
            this.gcbPort.Name = "gcbPort";
            this.gcbPort.OptionsColumn.AllowEdit = false;
            this.gcbPort.Visible = true;
            this.gcbPort.VisibleIndex = 4;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // splitterControl2
            // 
            this.splitterControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl2.Location = new System.Drawing.Point(0, 315);
            this.splitterControl2.Name = "splitterControl2";
            this.splitterControl2.Size = new System.Drawing.Size(350, 6);
            this.splitterControl2.TabIndex = 13;
            this.splitterControl2.TabStop = false;
            // 
            // mmDatosBuscar
            // 
            this.mmDatosBuscar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mmDatosBuscar.Location = new System.Drawing.Point(0, 321);
            this.mmDatosBuscar.Name = "mmDatosBuscar";
            this.mmDatosBuscar.Properties.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F);
            this.mmDatosBuscar.Properties.Appearance.Options.UseFont = true;
            this.mmDatosBuscar.Properties.ReadOnly = true;
            this.mmDatosBuscar.Size = new System.Drawing.Size(350, 101);
            this.mmDatosBuscar.TabIndex = 12;
            // 
            // pnlTopBuscar
            // 
            this.pnlTopBuscar.Controls.Add(this.btnBuscarTerminales);
            this.pnlTopBuscar.Controls.Add(this.btnIntegrarAlCatalogo);
            this.pnlTopBuscar.Controls.Add(this.ceSel);
            this.pnlTopBuscar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopBuscar.Location = new System.Drawing.Point(0, 0);
            this.pnlTopBuscar.Name = "pnlTopBuscar";
            this.pnlTopBuscar.Padding = new System.Windows.Forms.Padding(0, 0, 6, 0);
            this.pnlTopBuscar.Size = new System.Drawing.Size(350, 57);
            this.pnlTopBuscar.TabIndex = 0;
            // 
            // btnBuscarTerminales
            // 
            this.btnBuscarTerminales.Location = new System.Drawing.Point(64, 18);
            this.btnBuscarTerminales.Name = "btnBuscarTerminales";
            this.btnBuscarTerminales.Size = new System.Drawing.Size(123, 23);
            this.btnBuscarTerminales.TabIndex = 66;
            this.btnBuscarTerminales.Text = "Buscar Terminales";
            this.btnBuscarTerminales.ToolTip = "Lee los datos y la información biometrica almacenada en la terminal";
            this.btnBuscarTerminales.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            this.btnBuscarTerminales.ToolTipTitle = "Leer de la terminal";
            this.btnBuscarTerminales.Click += new System.EventHandler(this.btnBuscarTerminales_Click);
            // 
            // btnIntegrarAlCatalogo
            // 
            this.btnIntegrarAlCatalogo.Location = new System.Drawing.Point(216, 18);
            this.btnIntegrarAlCatalogo.Name = "btnIntegrarAlCatalogo";
            this.btnIntegrarAlCatalogo.Size = new System.Drawing.Size(123, 23);
            this.btnIntegrarAlCatalogo.TabIndex = 65;
            this.btnIntegrarAlCatalogo.Text = "Integrar al catálogo";
            this.btnIntegrarAlCatalogo.ToolTip = "Lee los datos y la información biometrica almacenada en la terminal";
            this.btnIntegrarAlCatalogo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            this.btnIntegrarAlCatalogo.ToolTipTitle = "Leer de la terminal";
            this.btnIntegrarAlCatalogo.Click += new System.EventHandler(this.btnIntegrarAlCatalogo_Click);
            // 
            // ceSel
            // 
            this.ceSel.Location = new System.Drawing.Point(12, 22);
            this.ceSel.Name = "ceSel";
            this.ceSel.Properties.Caption = "Sel";
            this.ceSel.Size = new System.Drawing.Size(46, 18);
            this.ceSel.TabIndex = 64;
            this.ceSel.CheckStateChanged += new System.EventHandler(this.ceSel_CheckStateChanged);
            // 
            // Terminales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(739, 450);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.pnlGrid);
            this.Name = "Terminales";
            this.Text = "Terminales";
            this.Load += new System.EventHandler(this.Terminales_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcTerminales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTerminales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTXT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tbInformacion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mmDatos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edPort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion.Properties)).EndInit();
            this.tbFoto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbFoto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTopFoto)).EndInit();
            this.panelControlTopFoto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlZoom)).EndInit();
            this.pnlZoom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbTipoFotoAjuste.Properties)).EndInit();
            this.tsBuscarTerminales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcBuscarTerminales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBuscarTerminales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmDatosBuscar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTopBuscar)).EndInit();
            this.pnlTopBuscar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceSel.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlGrid;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tbInformacion;
        private DevExpress.XtraEditors.MemoEdit mmDatos;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnNuevo;
        private DevExpress.XtraEditors.SimpleButton btnGuardar;
        private DevExpress.XtraEditors.SimpleButton btnSuprimir;
        private DevExpress.XtraEditors.LabelControl lblSerial;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CalcEdit edPort;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnBuscarIP;
        private DevExpress.XtraEditors.TextEdit txtIP;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lblModelo;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtDescripcion;
        private DevExpress.XtraEditors.LabelControl lblEstacion;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTab.XtraTabPage tbFoto;
        private DevExpress.XtraEditors.PictureEdit pbFoto;
        private DevExpress.XtraEditors.PanelControl panelControlTopFoto;
        private DevExpress.XtraEditors.PanelControl pnlZoom;
        private DevExpress.XtraEditors.ComboBoxEdit cbTipoFotoAjuste;
        private DevExpress.XtraEditors.PanelControl pnlBottom;
        private DevExpress.XtraEditors.SimpleButton btnExportaHTML;
        private DevExpress.XtraEditors.SimpleButton btnExportaRTF;
        private DevExpress.XtraEditors.SimpleButton btnExportaTXT;
        private DevExpress.XtraEditors.SimpleButton btnExportaPDF;
        private DevExpress.XtraEditors.SimpleButton btnExportaExcel;
        private DevExpress.XtraGrid.GridControl gcTerminales;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTerminales;
        private DevExpress.XtraGrid.Columns.GridColumn gcEstacion;
        private DevExpress.XtraGrid.Columns.GridColumn gcDescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn gcModelo;
        private DevExpress.XtraGrid.Columns.GridColumn gcSerial;
        private DevExpress.XtraGrid.Columns.GridColumn gcIP;
        private DevExpress.XtraGrid.Columns.GridColumn gcPort;
        private DevExpress.XtraGrid.Columns.GridColumn gcLastRecord;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repTXT;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraTab.XtraTabPage tsBuscarTerminales;
        private DevExpress.XtraEditors.PanelControl pnlTopBuscar;
        private DevExpress.XtraEditors.SimpleButton btnBuscarTerminales;
        private DevExpress.XtraEditors.SimpleButton btnIntegrarAlCatalogo;
        private DevExpress.XtraEditors.CheckEdit ceSel;
        private DevExpress.XtraEditors.SplitterControl splitterControl2;
        private DevExpress.XtraEditors.MemoEdit mmDatosBuscar;
        private DevExpress.XtraGrid.GridControl gcBuscarTerminales;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBuscarTerminales;
        private DevExpress.XtraGrid.Columns.GridColumn gcbSel;
        private DevExpress.XtraGrid.Columns.GridColumn gcbModelo;
        private DevExpress.XtraGrid.Columns.GridColumn gcbSerial;
        private DevExpress.XtraGrid.Columns.GridColumn gcbIP;
        private DevExpress.XtraGrid.Columns.GridColumn gcbPort;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.SimpleButton btnSincronizar;
    }
}
