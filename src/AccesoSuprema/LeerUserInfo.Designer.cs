namespace AccesoSuprema
{
    partial class LeerUserInfo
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gcTop = new DevExpress.XtraEditors.GroupControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblPort = new DevExpress.XtraEditors.LabelControl();
            this.lblDescripcion = new DevExpress.XtraEditors.LabelControl();
            this.lblSerial = new DevExpress.XtraEditors.LabelControl();
            this.lblModelo = new DevExpress.XtraEditors.LabelControl();
            this.lblIP = new DevExpress.XtraEditors.LabelControl();
            this.lblEstacion = new DevExpress.XtraEditors.LabelControl();
            this.labelEstacion = new DevExpress.XtraEditors.LabelControl();
            this.btnSeleccionarTerminales = new DevExpress.XtraEditors.LookUpEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnGuardarUsuarios = new DevExpress.XtraEditors.SimpleButton();
            this.btnLeerTerminal = new DevExpress.XtraEditors.SimpleButton();
            this.ceSel = new DevExpress.XtraEditors.CheckEdit();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tbEmpleados = new DevExpress.XtraTab.XtraTabPage();
            this.tpInfo = new DevExpress.XtraTab.XtraTabPage();
            this.mmInfo = new DevExpress.XtraEditors.MemoEdit();
            this.gcUsuariosTerminal = new DevExpress.XtraGrid.GridControl();
            this.gvUsuariosTerminal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNumFingers = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNumFaces = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNumCards = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcStartTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEndTime = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcTop)).BeginInit();
            this.gcTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSeleccionarTerminales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceSel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tbEmpleados.SuspendLayout();
            this.tpInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mmInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUsuariosTerminal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUsuariosTerminal)).BeginInit();
            this.SuspendLayout();
            // 
            // gcTop
            // 
            this.gcTop.Controls.Add(this.labelControl4);
            this.gcTop.Controls.Add(this.labelControl3);
            this.gcTop.Controls.Add(this.labelControl2);
            this.gcTop.Controls.Add(this.labelControl1);
            this.gcTop.Controls.Add(this.lblPort);
            this.gcTop.Controls.Add(this.lblDescripcion);
            this.gcTop.Controls.Add(this.lblSerial);
            this.gcTop.Controls.Add(this.lblModelo);
            this.gcTop.Controls.Add(this.lblIP);
            this.gcTop.Controls.Add(this.lblEstacion);
            this.gcTop.Controls.Add(this.labelEstacion);
            this.gcTop.Controls.Add(this.btnSeleccionarTerminales);
            this.gcTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcTop.Location = new System.Drawing.Point(0, 0);
            this.gcTop.Name = "gcTop";
            this.gcTop.ShowCaption = false;
            this.gcTop.Size = new System.Drawing.Size(800, 78);
            this.gcTop.TabIndex = 11;
            this.gcTop.Text = "Conectese a la terminal, lea los datos de la terminal y actualice la base de datos";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(409, 50);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(32, 13);
            this.labelControl4.TabIndex = 67;
            this.labelControl4.Text = "Puerto";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(175, 50);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(34, 13);
            this.labelControl3.TabIndex = 66;
            this.labelControl3.Text = "Modelo";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(12, 50);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(26, 13);
            this.labelControl2.TabIndex = 65;
            this.labelControl2.Text = "Serial";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(409, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(10, 13);
            this.labelControl1.TabIndex = 64;
            this.labelControl1.Text = "IP";
            // 
            // lblPort
            // 
            this.lblPort.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPort.Appearance.Options.UseFont = true;
            this.lblPort.Location = new System.Drawing.Point(463, 50);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(30, 13);
            this.lblPort.TabIndex = 63;
            this.lblPort.Text = "lblPort";
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescripcion.Appearance.Options.UseFont = true;
            this.lblDescripcion.Location = new System.Drawing.Point(175, 11);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(64, 13);
            this.lblDescripcion.TabIndex = 62;
            this.lblDescripcion.Text = "lblDescripcion";
            // 
            // lblSerial
            // 
            this.lblSerial.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerial.Appearance.Options.UseFont = true;
            this.lblSerial.Location = new System.Drawing.Point(58, 50);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new System.Drawing.Size(36, 13);
            this.lblSerial.TabIndex = 55;
            this.lblSerial.Text = "lblSerial";
            // 
            // lblModelo
            // 
            this.lblModelo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModelo.Appearance.Options.UseFont = true;
            this.lblModelo.Location = new System.Drawing.Point(229, 50);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.Size = new System.Drawing.Size(44, 13);
            this.lblModelo.TabIndex = 53;
            this.lblModelo.Text = "lblModelo";
            // 
            // lblIP
            // 
            this.lblIP.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIP.Appearance.Options.UseFont = true;
            this.lblIP.Location = new System.Drawing.Point(463, 11);
            this.lblIP.Name = "lblIP";
            this.lblIP.Size = new System.Drawing.Size(20, 13);
            this.lblIP.TabIndex = 50;
            this.lblIP.Text = "lblIP";
            // 
            // lblEstacion
            // 
            this.lblEstacion.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEstacion.Appearance.Options.UseFont = true;
            this.lblEstacion.Location = new System.Drawing.Point(94, 11);
            this.lblEstacion.Name = "lblEstacion";
            this.lblEstacion.Size = new System.Drawing.Size(50, 13);
            this.lblEstacion.TabIndex = 49;
            this.lblEstacion.Text = "lblEstacion";
            // 
            // labelEstacion
            // 
            this.labelEstacion.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEstacion.Appearance.Options.UseFont = true;
            this.labelEstacion.Location = new System.Drawing.Point(12, 11);
            this.labelEstacion.Name = "labelEstacion";
            this.labelEstacion.Size = new System.Drawing.Size(40, 13);
            this.labelEstacion.TabIndex = 48;
            this.labelEstacion.Text = "Terminal";
            // 
            // btnSeleccionarTerminales
            // 
            this.btnSeleccionarTerminales.Location = new System.Drawing.Point(58, 8);
            this.btnSeleccionarTerminales.Name = "btnSeleccionarTerminales";
            this.btnSeleccionarTerminales.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.btnSeleccionarTerminales.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", 20, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnSeleccionarTerminales.Properties.PopupWidth = 388;
            this.btnSeleccionarTerminales.Size = new System.Drawing.Size(30, 20);
            this.btnSeleccionarTerminales.TabIndex = 47;
            this.btnSeleccionarTerminales.Click += new System.EventHandler(this.btnSeleccionarTerminales_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnGuardarUsuarios);
            this.panelControl2.Controls.Add(this.btnLeerTerminal);
            this.panelControl2.Controls.Add(this.ceSel);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 78);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(800, 56);
            this.panelControl2.TabIndex = 12;
            // 
            // btnGuardarUsuarios
            // 
            this.btnGuardarUsuarios.Location = new System.Drawing.Point(339, 14);
            this.btnGuardarUsuarios.Name = "btnGuardarUsuarios";
            this.btnGuardarUsuarios.Size = new System.Drawing.Size(208, 31);
            this.btnGuardarUsuarios.TabIndex = 65;
            this.btnGuardarUsuarios.Text = "Guardar Usuarios en la DB";
            this.btnGuardarUsuarios.ToolTip = "Guarda en la base de datos los usuarios seleccionados con su información biometrica";
            this.btnGuardarUsuarios.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            this.btnGuardarUsuarios.ToolTipTitle = "Guardar en la DB";
            this.btnGuardarUsuarios.Click += new System.EventHandler(this.btnGuardarUsuarios_Click);
            // 
            // btnLeerTerminal
            // 
            this.btnLeerTerminal.Location = new System.Drawing.Point(131, 14);
            this.btnLeerTerminal.Name = "btnLeerTerminal";
            this.btnLeerTerminal.Size = new System.Drawing.Size(179, 31);
            this.btnLeerTerminal.TabIndex = 63;
            this.btnLeerTerminal.Text = "Leer Usuarios de la terminal";
            this.btnLeerTerminal.ToolTip = "Lista los usuarios almacenados en la terminal";
            this.btnLeerTerminal.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            this.btnLeerTerminal.ToolTipTitle = "Leer de la terminal";
            this.btnLeerTerminal.Click += new System.EventHandler(this.btnLeerTerminal_Click);
            // 
            // ceSel
            // 
            this.ceSel.Location = new System.Drawing.Point(58, 20);
            this.ceSel.Name = "ceSel";
            this.ceSel.Properties.Caption = "Sel";
            this.ceSel.Size = new System.Drawing.Size(46, 18);
            this.ceSel.TabIndex = 62;
            this.ceSel.CheckedChanged += new System.EventHandler(this.ceSel_CheckedChanged);
            // 
            // lblStatus
            // 
            this.lblStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Appearance.Options.UseFont = true;
            this.lblStatus.Appearance.Options.UseTextOptions = true;
            this.lblStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblStatus.Location = new System.Drawing.Point(0, 433);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(800, 17);
            this.lblStatus.TabIndex = 33;
            this.lblStatus.Text = "lblStatus";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 134);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tbEmpleados;
            this.xtraTabControl1.Size = new System.Drawing.Size(800, 299);
            this.xtraTabControl1.TabIndex = 35;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbEmpleados,
            this.tpInfo});
            // 
            // tbEmpleados
            // 
            this.tbEmpleados.Controls.Add(this.gcUsuariosTerminal);
            this.tbEmpleados.Name = "tbEmpleados";
            this.tbEmpleados.Size = new System.Drawing.Size(793, 271);
            this.tbEmpleados.Text = "Empleados";
            // 
            // tpInfo
            // 
            this.tpInfo.Controls.Add(this.mmInfo);
            this.tpInfo.Name = "tpInfo";
            this.tpInfo.Size = new System.Drawing.Size(793, 271);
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
            this.mmInfo.Size = new System.Drawing.Size(793, 271);
            this.mmInfo.TabIndex = 12;
            // 
            // gcUsuariosTerminal
            // 
            this.gcUsuariosTerminal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcUsuariosTerminal.Location = new System.Drawing.Point(0, 0);
            this.gcUsuariosTerminal.LookAndFeel.SkinName = "Blue";
            this.gcUsuariosTerminal.MainView = this.gvUsuariosTerminal;
            this.gcUsuariosTerminal.Name = "gcUsuariosTerminal";
            this.gcUsuariosTerminal.Size = new System.Drawing.Size(793, 271);
            this.gcUsuariosTerminal.TabIndex = 35;
            this.gcUsuariosTerminal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUsuariosTerminal});
            // 
            // gvUsuariosTerminal
            // 
            this.gvUsuariosTerminal.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcSel,
            this.gcStatus,
            this.gcID,
            this.gcName,
            this.gcNumFingers,
            this.gcNumFaces,
            this.gcNumCards,
            this.gcStartTime,
            this.gcEndTime});
            this.gvUsuariosTerminal.GridControl = this.gcUsuariosTerminal;
            this.gvUsuariosTerminal.Name = "gvUsuariosTerminal";
            this.gvUsuariosTerminal.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvUsuariosTerminal.OptionsView.ColumnAutoWidth = false;
            this.gvUsuariosTerminal.OptionsView.ShowGroupPanel = false;
            this.gvUsuariosTerminal.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcID, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gcSel
            // 
            this.gcSel.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSel.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSel.Caption = "Sel ";
            this.gcSel.FieldName = "Sel";
            this.gcSel.Name = "gcSel";
            this.gcSel.Visible = true;
            this.gcSel.VisibleIndex = 0;
            // 
            // gcStatus
            // 
            this.gcStatus.Caption = "Status";
            this.gcStatus.FieldName = "Status";
            this.gcStatus.Name = "gcStatus";
            this.gcStatus.Visible = true;
            this.gcStatus.VisibleIndex = 8;
            // 
            // gcID
            // 
            this.gcID.AppearanceCell.Options.UseTextOptions = true;
            this.gcID.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcID.AppearanceHeader.Options.UseTextOptions = true;
            this.gcID.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcID.Caption = "ID";
            this.gcID.FieldName = "ID";
            this.gcID.Name = "gcID";
            this.gcID.OptionsColumn.AllowEdit = false;
            this.gcID.OptionsColumn.ReadOnly = true;
            this.gcID.Visible = true;
            this.gcID.VisibleIndex = 1;
            // 
            // gcName
            // 
            this.gcName.AppearanceHeader.Options.UseTextOptions = true;
            this.gcName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcName.Caption = "Nombre";
            this.gcName.FieldName = "name";
            this.gcName.Name = "gcName";
            this.gcName.OptionsColumn.AllowEdit = false;
            this.gcName.OptionsColumn.ReadOnly = true;
            this.gcName.Visible = true;
            this.gcName.VisibleIndex = 2;
            this.gcName.Width = 127;
            // 
            // gcNumFingers
            // 
            this.gcNumFingers.AppearanceCell.Options.UseTextOptions = true;
            this.gcNumFingers.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcNumFingers.AppearanceHeader.Options.UseTextOptions = true;
            this.gcNumFingers.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcNumFingers.Caption = "Núm. Huellas";
            this.gcNumFingers.FieldName = "numFingers";
            this.gcNumFingers.Name = "gcNumFingers";
            this.gcNumFingers.OptionsColumn.AllowEdit = false;
            this.gcNumFingers.OptionsColumn.ReadOnly = true;
            this.gcNumFingers.Visible = true;
            this.gcNumFingers.VisibleIndex = 3;
            this.gcNumFingers.Width = 85;
            // 
            // gcNumFaces
            // 
            this.gcNumFaces.AppearanceCell.Options.UseTextOptions = true;
            this.gcNumFaces.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcNumFaces.AppearanceHeader.Options.UseTextOptions = true;
            this.gcNumFaces.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcNumFaces.Caption = "Núm. Rostros";
            this.gcNumFaces.FieldName = "numFaces";
            this.gcNumFaces.Name = "gcNumFaces";
            this.gcNumFaces.OptionsColumn.AllowEdit = false;
            this.gcNumFaces.OptionsColumn.ReadOnly = true;
            this.gcNumFaces.Visible = true;
            this.gcNumFaces.VisibleIndex = 4;
            this.gcNumFaces.Width = 85;
            // 
            // gcNumCards
            // 
            this.gcNumCards.AppearanceCell.Options.UseTextOptions = true;
            this.gcNumCards.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcNumCards.AppearanceHeader.Options.UseTextOptions = true;
            this.gcNumCards.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcNumCards.Caption = "Núm. Cards";
            this.gcNumCards.FieldName = "numCards";
            this.gcNumCards.Name = "gcNumCards";
            this.gcNumCards.OptionsColumn.AllowEdit = false;
            this.gcNumCards.OptionsColumn.ReadOnly = true;
            this.gcNumCards.Visible = true;
            this.gcNumCards.VisibleIndex = 5;
            this.gcNumCards.Width = 85;
            // 
            // gcStartTime
            // 
            this.gcStartTime.Caption = "Start Time";
            this.gcStartTime.FieldName = "startTime";
            this.gcStartTime.Name = "gcStartTime";
            this.gcStartTime.Visible = true;
            this.gcStartTime.VisibleIndex = 6;
            // 
            // gcEndTime
            // 
            this.gcEndTime.Caption = "EndTime";
            this.gcEndTime.FieldName = "endTime";
            this.gcEndTime.Name = "gcEndTime";
            this.gcEndTime.Visible = true;
            this.gcEndTime.VisibleIndex = 7;
            // 
            // LeerUserInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.gcTop);
            this.Name = "LeerUserInfo";
            this.Text = "Leer Usuarios";
            ((System.ComponentModel.ISupportInitialize)(this.gcTop)).EndInit();
            this.gcTop.ResumeLayout(false);
            this.gcTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSeleccionarTerminales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceSel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tbEmpleados.ResumeLayout(false);
            this.tpInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mmInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcUsuariosTerminal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUsuariosTerminal)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl gcTop;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblPort;
        private DevExpress.XtraEditors.LabelControl lblDescripcion;
        private DevExpress.XtraEditors.LabelControl lblSerial;
        private DevExpress.XtraEditors.LabelControl lblModelo;
        private DevExpress.XtraEditors.LabelControl lblIP;
        private DevExpress.XtraEditors.LabelControl lblEstacion;
        private DevExpress.XtraEditors.LabelControl labelEstacion;
        private DevExpress.XtraEditors.LookUpEdit btnSeleccionarTerminales;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnLeerTerminal;
        private DevExpress.XtraEditors.CheckEdit ceSel;
        private DevExpress.XtraEditors.SimpleButton btnGuardarUsuarios;
        public DevExpress.XtraEditors.LabelControl lblStatus;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tbEmpleados;
        private DevExpress.XtraTab.XtraTabPage tpInfo;
        private DevExpress.XtraEditors.MemoEdit mmInfo;
        public DevExpress.XtraGrid.GridControl gcUsuariosTerminal;
        public DevExpress.XtraGrid.Views.Grid.GridView gvUsuariosTerminal;
        private DevExpress.XtraGrid.Columns.GridColumn gcSel;
        private DevExpress.XtraGrid.Columns.GridColumn gcStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gcID;
        private DevExpress.XtraGrid.Columns.GridColumn gcName;
        private DevExpress.XtraGrid.Columns.GridColumn gcNumFingers;
        private DevExpress.XtraGrid.Columns.GridColumn gcNumFaces;
        private DevExpress.XtraGrid.Columns.GridColumn gcNumCards;
        private DevExpress.XtraGrid.Columns.GridColumn gcStartTime;
        private DevExpress.XtraGrid.Columns.GridColumn gcEndTime;
    }
}
