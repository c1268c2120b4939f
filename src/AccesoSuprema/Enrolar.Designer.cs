namespace AccesoSuprema
{
    partial class Enrolar
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gcTop = new DevExpress.XtraEditors.GroupControl();
            this.imgFoto = new DevExpress.XtraEditors.PictureEdit();
            this.btnSuprimir = new DevExpress.XtraEditors.SimpleButton();
            this.btnGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.btnNuevo = new DevExpress.XtraEditors.SimpleButton();
            this.txtClaveEmpleadoBuscar = new DevExpress.XtraEditors.TextEdit();
            this.btnFiltrarPorEmpleado = new DevExpress.XtraEditors.SimpleButton();
            this.btnSeleccionarEmpleados = new DevExpress.XtraEditors.SimpleButton();
            this.lblNombre = new DevExpress.XtraEditors.LabelControl();
            this.lblClaveEmpleado = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.btnSeleccionarTerminal = new DevExpress.XtraEditors.SimpleButton();
            this.lblDescripcion = new DevExpress.XtraEditors.LabelControl();
            this.lblEstacion = new DevExpress.XtraEditors.LabelControl();
            this.labelEstacion = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tsDatos = new DevExpress.XtraTab.XtraTabPage();
            this.imgPIN = new DevExpress.XtraEditors.PictureEdit();
            this.btnSuprimePIN = new DevExpress.XtraEditors.SimpleButton();
            this.btnGuardaPIN = new DevExpress.XtraEditors.SimpleButton();
            this.txtPIN = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.btnSuprimeCard = new DevExpress.XtraEditors.SimpleButton();
            this.btnLeerCard = new DevExpress.XtraEditors.SimpleButton();
            this.txtCard = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.dtExpirationDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.dtStartDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.cbSecurityLevel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelSecurityLevel = new DevExpress.XtraEditors.LabelControl();
            this.cbUserLevel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.tsGenerales = new DevExpress.XtraTab.XtraTabPage();
            this.dtFechaDeNacimiento = new DevExpress.XtraEditors.DateEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.dtFechaDeContratacion = new DevExpress.XtraEditors.DateEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtSeguroSocial = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtCURP = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtRFC = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtReferencia = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtApellidoMaterno = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtApellidoPaterno = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtNombre = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtClaveEmpleado = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.tsFotos = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.imgFotoFondo = new DevExpress.XtraEditors.PictureEdit();
            this.imgFotoActiva = new DevExpress.XtraEditors.PictureEdit();
            this.btnSuprimeFoto3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLeeFoto3 = new DevExpress.XtraEditors.SimpleButton();
            this.imgFoto3 = new DevExpress.XtraEditors.PictureEdit();
            this.btnSuprimeFoto2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLeeFoto2 = new DevExpress.XtraEditors.SimpleButton();
            this.imgFoto2 = new DevExpress.XtraEditors.PictureEdit();
            this.btnSuprimeFoto1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnLeeFoto1 = new DevExpress.XtraEditors.SimpleButton();
            this.imgFoto1 = new DevExpress.XtraEditors.PictureEdit();
            this.tsHuellas = new DevExpress.XtraTab.XtraTabPage();
            this.pnlManos = new DevExpress.XtraEditors.PanelControl();
            this.shape0 = new ShapeControl.ShapeControl();
            this.shape1 = new ShapeControl.ShapeControl();
            this.shape2 = new ShapeControl.ShapeControl();
            this.shape3 = new ShapeControl.ShapeControl();
            this.shape4 = new ShapeControl.ShapeControl();
            this.shape5 = new ShapeControl.ShapeControl();
            this.shape6 = new ShapeControl.ShapeControl();
            this.shape7 = new ShapeControl.ShapeControl();
            this.shape8 = new ShapeControl.ShapeControl();
            this.shape9 = new ShapeControl.ShapeControl();
            this.pbManos = new System.Windows.Forms.PictureBox();
            this.pnlTopHuellas = new DevExpress.XtraEditors.PanelControl();
            this.lblStatusHuella = new DevExpress.XtraEditors.LabelControl();
            this.btnSuprimirHuella = new DevExpress.XtraEditors.SimpleButton();
            this.btnIniciarEnroll = new DevExpress.XtraEditors.SimpleButton();
            this.cbDedo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.tsTerminal = new DevExpress.XtraTab.XtraTabPage();
            this.mmStatus = new DevExpress.XtraEditors.MemoEdit();
            this.gcTerminal = new DevExpress.XtraEditors.GroupControl();
            this.btnBorraDatosTerminal = new DevExpress.XtraEditors.SimpleButton();
            this.btnLeeDatosTerminal = new DevExpress.XtraEditors.SimpleButton();
            this.btnEscribeDatosTerminal = new DevExpress.XtraEditors.SimpleButton();
            this.tsModo = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.cbModoID = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.cbModoTarjeta = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cbModoHuella = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tsInfo = new DevExpress.XtraTab.XtraTabPage();
            this.lblPort = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.lblModelo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.lblSerial = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.lblIP = new DevExpress.XtraEditors.LabelControl();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.gcTop)).BeginInit();
            this.gcTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgFoto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClaveEmpleadoBuscar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tsDatos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgPIN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPIN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtExpirationDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSecurityLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUserLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            this.tsGenerales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtFechaDeNacimiento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFechaDeContratacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeguroSocial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCURP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRFC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApellidoMaterno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApellidoPaterno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClaveEmpleado.Properties)).BeginInit();
            this.tsFotos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgFotoFondo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgFotoActiva.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgFoto3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgFoto2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgFoto1.Properties)).BeginInit();
            this.tsHuellas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManos)).BeginInit();
            this.pnlManos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbManos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTopHuellas)).BeginInit();
            this.pnlTopHuellas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbDedo.Properties)).BeginInit();
            this.tsTerminal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mmStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTerminal)).BeginInit();
            this.gcTerminal.SuspendLayout();
            this.tsModo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbModoID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbModoTarjeta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbModoHuella.Properties)).BeginInit();
            this.tsInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcTop
            // 
            this.gcTop.Controls.Add(this.imgFoto);
            this.gcTop.Controls.Add(this.btnSuprimir);
            this.gcTop.Controls.Add(this.btnGuardar);
            this.gcTop.Controls.Add(this.btnNuevo);
            this.gcTop.Controls.Add(this.txtClaveEmpleadoBuscar);
            this.gcTop.Controls.Add(this.btnFiltrarPorEmpleado);
            this.gcTop.Controls.Add(this.btnSeleccionarEmpleados);
            this.gcTop.Controls.Add(this.lblNombre);
            this.gcTop.Controls.Add(this.lblClaveEmpleado);
            this.gcTop.Controls.Add(this.labelControl5);
            this.gcTop.Controls.Add(this.btnSeleccionarTerminal);
            this.gcTop.Controls.Add(this.lblDescripcion);
            this.gcTop.Controls.Add(this.lblEstacion);
            this.gcTop.Controls.Add(this.labelEstacion);
            this.gcTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcTop.Location = new System.Drawing.Point(0, 0);
            this.gcTop.Name = "gcTop";
            this.gcTop.ShowCaption = false;
            this.gcTop.Size = new System.Drawing.Size(700, 98);
            this.gcTop.TabIndex = 0;
            this.gcTop.Text = "Terminal y empleado";
            // 
            // imgFoto
            // 
            this.imgFoto.Location = new System.Drawing.Point(606, 6);
            this.imgFoto.Name = "imgFoto";
            this.imgFoto.Properties.ReadOnly = true;
            this.imgFoto.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.imgFoto.Size = new System.Drawing.Size(86, 86);
            this.imgFoto.TabIndex = 13;
            // 
            // btnSuprimir
            // 
            this.btnSuprimir.Location = new System.Drawing.Point(510, 66);
            this.btnSuprimir.Name = "btnSuprimir";
            this.btnSuprimir.Size = new System.Drawing.Size(85, 23);
            this.btnSuprimir.TabIndex = 12;
            this.btnSuprimir.Text = "Suprimir";
            this.btnSuprimir.ToolTip = "Suprime de la base de datos al empleado y su historial";
            this.btnSuprimir.ToolTipTitle = "Suprimir empleado";
            this.btnSuprimir.Click += new System.EventHandler(this.btnSuprimir_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Location = new System.Drawing.Point(510, 38);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(85, 23);
            this.btnGuardar.TabIndex = 11;
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.ToolTip = "Guarda en la base de datos los datos del empleado";
            this.btnGuardar.ToolTipTitle = "Guardar cambios";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnNuevo
            // 
            this.btnNuevo.Location = new System.Drawing.Point(510, 10);
            this.btnNuevo.Name = "btnNuevo";
            this.btnNuevo.Size = new System.Drawing.Size(85, 23);
            this.btnNuevo.TabIndex = 10;
            this.btnNuevo.Text = "Nuevo";
            this.btnNuevo.ToolTip = "Prepara el registro de un empleado nuevo con la siguiente clave";
            this.btnNuevo.ToolTipTitle = "Nuevo empleado";
            this.btnNuevo.Click += new System.EventHandler(this.btnNuevo_Click);
            // 
            // txtClaveEmpleadoBuscar
            // 
            this.txtClaveEmpleadoBuscar.Location = new System.Drawing.Point(138, 67);
            this.txtClaveEmpleadoBuscar.Name = "txtClaveEmpleadoBuscar";
            this.txtClaveEmpleadoBuscar.Size = new System.Drawing.Size(80, 20);
            this.txtClaveEmpleadoBuscar.TabIndex = 9;
            this.txtClaveEmpleadoBuscar.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtClaveEmpleadoBuscar_KeyUp);
            // 
            // btnFiltrarPorEmpleado
            // 
            this.btnFiltrarPorEmpleado.Location = new System.Drawing.Point(12, 66);
            this.btnFiltrarPorEmpleado.Name = "btnFiltrarPorEmpleado";
            this.btnFiltrarPorEmpleado.Size = new System.Drawing.Size(120, 23);
            this.btnFiltrarPorEmpleado.TabIndex = 8;
            this.btnFiltrarPorEmpleado.Text = "Buscar por clave";
            this.btnFiltrarPorEmpleado.ToolTip = "Capture la clave del empleado y oprima Enter, o use este botón";
            this.btnFiltrarPorEmpleado.ToolTipTitle = "Buscar empleado";
            this.btnFiltrarPorEmpleado.Click += new System.EventHandler(this.btnFiltrarPorEmpleado_Click);
            // 
            // btnSeleccionarEmpleados
            // 
            this.btnSeleccionarEmpleados.Location = new System.Drawing.Point(400, 38);
            this.btnSeleccionarEmpleados.Name = "btnSeleccionarEmpleados";
            this.btnSeleccionarEmpleados.Size = new System.Drawing.Size(95, 23);
            this.btnSeleccionarEmpleados.TabIndex = 7;
            this.btnSeleccionarEmpleados.Text = "Seleccionar";
            this.btnSeleccionarEmpleados.ToolTip = "Selecciona al empleado de la lista";
            this.btnSeleccionarEmpleados.ToolTipTitle = "Empleado";
            this.btnSeleccionarEmpleados.Click += new System.EventHandler(this.btnSeleccionarEmpleados_Click);
            // 
            // lblNombre
            // 
            this.lblNombre.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNombre.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblNombre.Location = new System.Drawing.Point(146, 38);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblNombre.Size = new System.Drawing.Size(248, 23);
            this.lblNombre.TabIndex = 6;
            // 
            // lblClaveEmpleado
            // 
            this.lblClaveEmpleado.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblClaveEmpleado.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblClaveEmpleado.Location = new System.Drawing.Point(80, 38);
            this.lblClaveEmpleado.Name = "lblClaveEmpleado";
            this.lblClaveEmpleado.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblClaveEmpleado.Size = new System.Drawing.Size(60, 23);
            this.lblClaveEmpleado.TabIndex = 5;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 43);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 13);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "Empleado:";
            // 
            // btnSeleccionarTerminal
            // 
            this.btnSeleccionarTerminal.Location = new System.Drawing.Point(400, 10);
            this.btnSeleccionarTerminal.Name = "btnSeleccionarTerminal";
            this.btnSeleccionarTerminal.Size = new System.Drawing.Size(95, 23);
            this.btnSeleccionarTerminal.TabIndex = 3;
            this.btnSeleccionarTerminal.Text = "Seleccionar";
            this.btnSeleccionarTerminal.ToolTip = "Selecciona la terminal con la que se va a trabajar";
            this.btnSeleccionarTerminal.ToolTipTitle = "Terminal";
            this.btnSeleccionarTerminal.Click += new System.EventHandler(this.btnSeleccionarTerminal_Click);
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDescripcion.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblDescripcion.Location = new System.Drawing.Point(146, 10);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblDescripcion.Size = new System.Drawing.Size(248, 23);
            this.lblDescripcion.TabIndex = 2;
            // 
            // lblEstacion
            // 
            this.lblEstacion.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEstacion.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblEstacion.Location = new System.Drawing.Point(80, 10);
            this.lblEstacion.Name = "lblEstacion";
            this.lblEstacion.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblEstacion.Size = new System.Drawing.Size(60, 23);
            this.lblEstacion.TabIndex = 1;
            // 
            // labelEstacion
            // 
            this.labelEstacion.Location = new System.Drawing.Point(12, 15);
            this.labelEstacion.Name = "labelEstacion";
            this.labelEstacion.Size = new System.Drawing.Size(60, 13);
            this.labelEstacion.TabIndex = 0;
            this.labelEstacion.Text = "Terminal:";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 98);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tsDatos;
            this.xtraTabControl1.Size = new System.Drawing.Size(700, 402);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tsDatos,
            this.tsGenerales,
            this.tsFotos,
            this.tsHuellas,
            this.tsTerminal,
            this.tsModo,
            this.tsInfo});
            // 
            // tsDatos
            // 
            this.tsDatos.Controls.Add(this.imgPIN);
            this.tsDatos.Controls.Add(this.btnSuprimePIN);
            this.tsDatos.Controls.Add(this.btnGuardaPIN);
            this.tsDatos.Controls.Add(this.txtPIN);
            this.tsDatos.Controls.Add(this.labelControl18);
            this.tsDatos.Controls.Add(this.btnSuprimeCard);
            this.tsDatos.Controls.Add(this.btnLeerCard);
            this.tsDatos.Controls.Add(this.txtCard);
            this.tsDatos.Controls.Add(this.labelControl17);
            this.tsDatos.Controls.Add(this.dtExpirationDate);
            this.tsDatos.Controls.Add(this.labelControl23);
            this.tsDatos.Controls.Add(this.dtStartDate);
            this.tsDatos.Controls.Add(this.labelControl22);
            this.tsDatos.Controls.Add(this.cbSecurityLevel);
            this.tsDatos.Controls.Add(this.labelSecurityLevel);
            this.tsDatos.Controls.Add(this.cbUserLevel);
            this.tsDatos.Controls.Add(this.labelControl21);
            this.tsDatos.Controls.Add(this.txtName);
            this.tsDatos.Controls.Add(this.labelControl19);
            this.tsDatos.Controls.Add(this.txtID);
            this.tsDatos.Controls.Add(this.labelControl20);
            this.tsDatos.Name = "tsDatos";
            this.tsDatos.Size = new System.Drawing.Size(693, 374);
            this.tsDatos.Text = "Usuario";
            // 
            // imgPIN
            // 
            this.imgPIN.Location = new System.Drawing.Point(446, 207);
            this.imgPIN.Name = "imgPIN";
            this.imgPIN.Image = global::AccesoSuprema.Properties.Resources.pin_32X32;
            this.imgPIN.Properties.ReadOnly = true;
            this.imgPIN.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.imgPIN.Size = new System.Drawing.Size(32, 32);
            this.imgPIN.TabIndex = 20;
            // 
            // btnSuprimePIN
            // 
            this.btnSuprimePIN.Location = new System.Drawing.Point(350, 211);
            this.btnSuprimePIN.Name = "btnSuprimePIN";
            this.btnSuprimePIN.Size = new System.Drawing.Size(90, 23);
            this.btnSuprimePIN.TabIndex = 19;
            this.btnSuprimePIN.Text = "Suprimir PIN";
            this.btnSuprimePIN.Click += new System.EventHandler(this.btnSuprimePIN_Click);
            // 
            // btnGuardaPIN
            // 
            this.btnGuardaPIN.Location = new System.Drawing.Point(254, 211);
            this.btnGuardaPIN.Name = "btnGuardaPIN";
            this.btnGuardaPIN.Size = new System.Drawing.Size(90, 23);
            this.btnGuardaPIN.TabIndex = 18;
            this.btnGuardaPIN.Text = "Guardar PIN";
            this.btnGuardaPIN.Click += new System.EventHandler(this.btnGuardaPIN_Click);
            // 
            // txtPIN
            // 
            this.txtPIN.Location = new System.Drawing.Point(130, 212);
            this.txtPIN.Name = "txtPIN";
            this.txtPIN.Size = new System.Drawing.Size(118, 20);
            this.txtPIN.TabIndex = 17;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(16, 215);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(108, 13);
            this.labelControl18.TabIndex = 16;
            this.labelControl18.Text = "PIN";
            // 
            // btnSuprimeCard
            // 
            this.btnSuprimeCard.Location = new System.Drawing.Point(532, 183);
            this.btnSuprimeCard.Name = "btnSuprimeCard";
            this.btnSuprimeCard.Size = new System.Drawing.Size(90, 23);
            this.btnSuprimeCard.TabIndex = 15;
            this.btnSuprimeCard.Text = "Suprimir tarjeta";
            this.btnSuprimeCard.Click += new System.EventHandler(this.btnSuprimeCard_Click);
            // 
            // btnLeerCard
            // 
            this.btnLeerCard.Location = new System.Drawing.Point(436, 183);
            this.btnLeerCard.Name = "btnLeerCard";
            this.btnLeerCard.Size = new System.Drawing.Size(90, 23);
            this.btnLeerCard.TabIndex = 14;
            this.btnLeerCard.Text = "Leer tarjeta";
            this.btnLeerCard.ToolTip = "Lee la tarjeta colocada sobre la terminal seleccionada";
            this.btnLeerCard.ToolTipTitle = "Tarjeta";
            this.btnLeerCard.Click += new System.EventHandler(this.btnLeerCard_Click);
            // 
            // txtCard
            // 
            this.txtCard.Location = new System.Drawing.Point(130, 184);
            this.txtCard.Name = "txtCard";
            this.txtCard.Properties.ReadOnly = true;
            this.txtCard.Size = new System.Drawing.Size(300, 20);
            this.txtCard.TabIndex = 13;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(16, 187);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(108, 13);
            this.labelControl17.TabIndex = 12;
            this.labelControl17.Text = "Tarjeta";
            // 
            // dtExpirationDate
            // 
            this.dtExpirationDate.Location = new System.Drawing.Point(130, 156);
            this.dtExpirationDate.Name = "dtExpirationDate";
            this.dtExpirationDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtExpirationDate.Size = new System.Drawing.Size(118, 20);
            this.dtExpirationDate.TabIndex = 11;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(16, 159);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(108, 13);
            this.labelControl23.TabIndex = 10;
            this.labelControl23.Text = "Vigente hasta";
            // 
            // dtStartDate
            // 
            this.dtStartDate.Location = new System.Drawing.Point(130, 128);
            this.dtStartDate.Name = "dtStartDate";
            this.dtStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.Size = new System.Drawing.Size(118, 20);
            this.dtStartDate.TabIndex = 9;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(16, 131);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(108, 13);
            this.labelControl22.TabIndex = 8;
            this.labelControl22.Text = "Vigente desde";
            // 
            // cbSecurityLevel
            // 
            this.cbSecurityLevel.Location = new System.Drawing.Point(130, 100);
            this.cbSecurityLevel.Name = "cbSecurityLevel";
            this.cbSecurityLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSecurityLevel.Properties.Items.AddRange(new object[] {
            "Predeterminado",
            "Más bajo",
            "Bajo",
            "Normal",
            "Alto",
            "Más alto"});
            this.cbSecurityLevel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbSecurityLevel.Size = new System.Drawing.Size(150, 20);
            this.cbSecurityLevel.TabIndex = 7;
            // 
            // labelSecurityLevel
            // 
            this.labelSecurityLevel.Location = new System.Drawing.Point(16, 103);
            this.labelSecurityLevel.Name = "labelSecurityLevel";
            this.labelSecurityLevel.Size = new System.Drawing.Size(108, 13);
            this.labelSecurityLevel.TabIndex = 6;
            this.labelSecurityLevel.Text = "Nivel de seguridad";
            // 
            // cbUserLevel
            // 
            this.cbUserLevel.Location = new System.Drawing.Point(130, 72);
            this.cbUserLevel.Name = "cbUserLevel";
            this.cbUserLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbUserLevel.Properties.Items.AddRange(new object[] {
            "Usuario",
            "Administrador"});
            this.cbUserLevel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbUserLevel.Size = new System.Drawing.Size(150, 20);
            this.cbUserLevel.TabIndex = 5;
            // 
            // labelControl21
            // 
            this.labelControl21.Location = new System.Drawing.Point(16, 75);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(108, 13);
            this.labelControl21.TabIndex = 4;
            this.labelControl21.Text = "Nivel de usuario";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(130, 44);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(300, 20);
            this.txtName.TabIndex = 3;
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(16, 47);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(108, 13);
            this.labelControl19.TabIndex = 2;
            this.labelControl19.Text = "Nombre en la terminal";
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(130, 16);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(118, 20);
            this.txtID.TabIndex = 1;
            this.txtID.EditValueChanged += new System.EventHandler(this.txtID_EditValueChanged);
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(16, 19);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(108, 13);
            this.labelControl20.TabIndex = 0;
            this.labelControl20.Text = "ID";
            // 
            // tsGenerales
            // 
            this.tsGenerales.Controls.Add(this.dtFechaDeNacimiento);
            this.tsGenerales.Controls.Add(this.labelControl16);
            this.tsGenerales.Controls.Add(this.dtFechaDeContratacion);
            this.tsGenerales.Controls.Add(this.labelControl15);
            this.tsGenerales.Controls.Add(this.txtSeguroSocial);
            this.tsGenerales.Controls.Add(this.labelControl10);
            this.tsGenerales.Controls.Add(this.txtCURP);
            this.tsGenerales.Controls.Add(this.labelControl11);
            this.tsGenerales.Controls.Add(this.txtRFC);
            this.tsGenerales.Controls.Add(this.labelControl12);
            this.tsGenerales.Controls.Add(this.txtReferencia);
            this.tsGenerales.Controls.Add(this.labelControl13);
            this.tsGenerales.Controls.Add(this.txtApellidoMaterno);
            this.tsGenerales.Controls.Add(this.labelControl9);
            this.tsGenerales.Controls.Add(this.txtApellidoPaterno);
            this.tsGenerales.Controls.Add(this.labelControl8);
            this.tsGenerales.Controls.Add(this.txtNombre);
            this.tsGenerales.Controls.Add(this.labelControl7);
            this.tsGenerales.Controls.Add(this.txtClaveEmpleado);
            this.tsGenerales.Controls.Add(this.labelControl6);
            this.tsGenerales.Name = "tsGenerales";
            this.tsGenerales.Size = new System.Drawing.Size(693, 374);
            this.tsGenerales.Text = "Datos generales";
            // 
            // dtFechaDeNacimiento
            // 
            this.dtFechaDeNacimiento.Location = new System.Drawing.Point(140, 268);
            this.dtFechaDeNacimiento.Name = "dtFechaDeNacimiento";
            this.dtFechaDeNacimiento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFechaDeNacimiento.Size = new System.Drawing.Size(118, 20);
            this.dtFechaDeNacimiento.TabIndex = 19;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(16, 271);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(118, 13);
            this.labelControl16.TabIndex = 18;
            this.labelControl16.Text = "Fecha de nacimiento";
            // 
            // dtFechaDeContratacion
            // 
            this.dtFechaDeContratacion.Location = new System.Drawing.Point(140, 240);
            this.dtFechaDeContratacion.Name = "dtFechaDeContratacion";
            this.dtFechaDeContratacion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFechaDeContratacion.Size = new System.Drawing.Size(118, 20);
            this.dtFechaDeContratacion.TabIndex = 17;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(16, 243);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(118, 13);
            this.labelControl15.TabIndex = 16;
            this.labelControl15.Text = "Fecha de contratación";
            // 
            // txtSeguroSocial
            // 
            this.txtSeguroSocial.Location = new System.Drawing.Point(140, 212);
            this.txtSeguroSocial.Name = "txtSeguroSocial";
            this.txtSeguroSocial.Size = new System.Drawing.Size(200, 20);
            this.txtSeguroSocial.TabIndex = 15;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(16, 215);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(118, 13);
            this.labelControl10.TabIndex = 14;
            this.labelControl10.Text = "Número de seguro social";
            // 
            // txtCURP
            // 
            this.txtCURP.Location = new System.Drawing.Point(140, 184);
            this.txtCURP.Name = "txtCURP";
            this.txtCURP.Size = new System.Drawing.Size(200, 20);
            this.txtCURP.TabIndex = 13;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(16, 187);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(118, 13);
            this.labelControl11.TabIndex = 12;
            this.labelControl11.Text = "CURP";
            // 
            // txtRFC
            // 
            this.txtRFC.Location = new System.Drawing.Point(140, 156);
            this.txtRFC.Name = "txtRFC";
            this.txtRFC.Size = new System.Drawing.Size(200, 20);
            this.txtRFC.TabIndex = 11;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(16, 159);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(118, 13);
            this.labelControl12.TabIndex = 10;
            this.labelControl12.Text = "RFC";
            // 
            // txtReferencia
            // 
            this.txtReferencia.Location = new System.Drawing.Point(140, 128);
            this.txtReferencia.Name = "txtReferencia";
            this.txtReferencia.Size = new System.Drawing.Size(200, 20);
            this.txtReferencia.TabIndex = 9;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(16, 131);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(118, 13);
            this.labelControl13.TabIndex = 8;
            this.labelControl13.Text = "Referencia";
            // 
            // txtApellidoMaterno
            // 
            this.txtApellidoMaterno.Location = new System.Drawing.Point(140, 100);
            this.txtApellidoMaterno.Name = "txtApellidoMaterno";
            this.txtApellidoMaterno.Size = new System.Drawing.Size(300, 20);
            this.txtApellidoMaterno.TabIndex = 7;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(16, 103);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(118, 13);
            this.labelControl9.TabIndex = 6;
            this.labelControl9.Text = "Apellido materno";
            // 
            // txtApellidoPaterno
            // 
            this.txtApellidoPaterno.Location = new System.Drawing.Point(140, 72);
            this.txtApellidoPaterno.Name = "txtApellidoPaterno";
            this.txtApellidoPaterno.Size = new System.Drawing.Size(300, 20);
            this.txtApellidoPaterno.TabIndex = 5;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(16, 75);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(118, 13);
            this.labelControl8.TabIndex = 4;
            this.labelControl8.Text = "Apellido paterno";
            // 
            // txtNombre
            // 
            this.txtNombre.Location = new System.Drawing.Point(140, 44);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(300, 20);
            this.txtNombre.TabIndex = 3;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(16, 47);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(118, 13);
            this.labelControl7.TabIndex = 2;
            this.labelControl7.Text = "Nombre";
            // 
            // txtClaveEmpleado
            // 
            this.txtClaveEmpleado.Location = new System.Drawing.Point(140, 16);
            this.txtClaveEmpleado.Name = "txtClaveEmpleado";
            this.txtClaveEmpleado.Properties.ReadOnly = true;
            this.txtClaveEmpleado.Size = new System.Drawing.Size(118, 20);
            this.txtClaveEmpleado.TabIndex = 1;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(16, 19);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(118, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Clave de empleado";
            // 
            // tsFotos
            // 
            this.tsFotos.Controls.Add(this.panelControl1);
            this.tsFotos.Name = "tsFotos";
            this.tsFotos.Size = new System.Drawing.Size(693, 374);
            this.tsFotos.Text = "Fotografías";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.imgFotoFondo);
            this.panelControl1.Controls.Add(this.imgFotoActiva);
            this.panelControl1.Controls.Add(this.btnSuprimeFoto3);
            this.panelControl1.Controls.Add(this.btnLeeFoto3);
            this.panelControl1.Controls.Add(this.imgFoto3);
            this.panelControl1.Controls.Add(this.btnSuprimeFoto2);
            this.panelControl1.Controls.Add(this.btnLeeFoto2);
            this.panelControl1.Controls.Add(this.imgFoto2);
            this.panelControl1.Controls.Add(this.btnSuprimeFoto1);
            this.panelControl1.Controls.Add(this.btnLeeFoto1);
            this.panelControl1.Controls.Add(this.imgFoto1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(693, 374);
            this.panelControl1.TabIndex = 0;
            // 
            // imgFotoFondo
            // 
            this.imgFotoFondo.Location = new System.Drawing.Point(512, 260);
            this.imgFotoFondo.Name = "imgFotoFondo";
            this.imgFotoFondo.Image = global::AccesoSuprema.Properties.Resources.Portrait_icon128X128;
            this.imgFotoFondo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.imgFotoFondo.Size = new System.Drawing.Size(64, 64);
            this.imgFotoFondo.TabIndex = 10;
            this.imgFotoFondo.Visible = false;
            // 
            // imgFotoActiva
            // 
            this.imgFotoActiva.Location = new System.Drawing.Point(512, 16);
            this.imgFotoActiva.Name = "imgFotoActiva";
            this.imgFotoActiva.Properties.ReadOnly = true;
            this.imgFotoActiva.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.imgFotoActiva.Size = new System.Drawing.Size(170, 200);
            this.imgFotoActiva.TabIndex = 9;
            this.imgFotoActiva.ImageChanged += new System.EventHandler(this.imgFotoActiva_ImageChanged);
            // 
            // btnSuprimeFoto3
            // 
            this.btnSuprimeFoto3.Location = new System.Drawing.Point(416, 192);
            this.btnSuprimeFoto3.Name = "btnSuprimeFoto3";
            this.btnSuprimeFoto3.Size = new System.Drawing.Size(74, 23);
            this.btnSuprimeFoto3.TabIndex = 8;
            this.btnSuprimeFoto3.Text = "Suprimir";
            this.btnSuprimeFoto3.Click += new System.EventHandler(this.btnSuprimeFoto3_Click);
            // 
            // btnLeeFoto3
            // 
            this.btnLeeFoto3.Location = new System.Drawing.Point(336, 192);
            this.btnLeeFoto3.Name = "btnLeeFoto3";
            this.btnLeeFoto3.Size = new System.Drawing.Size(74, 23);
            this.btnLeeFoto3.TabIndex = 7;
            this.btnLeeFoto3.Text = "Cargar";
            this.btnLeeFoto3.Click += new System.EventHandler(this.btnLeeFoto1_Click);
            // 
            // imgFoto3
            // 
            this.imgFoto3.Location = new System.Drawing.Point(336, 16);
            this.imgFoto3.Name = "imgFoto3";
            this.imgFoto3.Properties.ReadOnly = true;
            this.imgFoto3.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.imgFoto3.Size = new System.Drawing.Size(154, 170);
            this.imgFoto3.TabIndex = 6;
            this.imgFoto3.Click += new System.EventHandler(this.imgFoto3_Click);
            // 
            // btnSuprimeFoto2
            // 
            this.btnSuprimeFoto2.Location = new System.Drawing.Point(254, 192);
            this.btnSuprimeFoto2.Name = "btnSuprimeFoto2";
            this.btnSuprimeFoto2.Size = new System.Drawing.Size(74, 23);
            this.btnSuprimeFoto2.TabIndex = 5;
            this.btnSuprimeFoto2.Text = "Suprimir";
            this.btnSuprimeFoto2.Click += new System.EventHandler(this.btnSuprimeFoto2_Click);
            // 
            // btnLeeFoto2
            // 
            this.btnLeeFoto2.Location = new System.Drawing.Point(174, 192);
            this.btnLeeFoto2.Name = "btnLeeFoto2";
            this.btnLeeFoto2.Size = new System.Drawing.Size(74, 23);
            this.btnLeeFoto2.TabIndex = 4;
            this.btnLeeFoto2.Text = "Cargar";
            this.btnLeeFoto2.Click += new System.EventHandler(this.btnLeeFoto1_Click);
            // 
            // imgFoto2
            // 
            this.imgFoto2.Location = new System.Drawing.Point(174, 16);
            this.imgFoto2.Name = "imgFoto2";
            this.imgFoto2.Properties.ReadOnly = true;
            this.imgFoto2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.imgFoto2.Size = new System.Drawing.Size(154, 170);
            this.imgFoto2.TabIndex = 3;
            this.imgFoto2.Click += new System.EventHandler(this.imgFoto2_Click);
            // 
            // btnSuprimeFoto1
            // 
            this.btnSuprimeFoto1.Location = new System.Drawing.Point(92, 192);
            this.btnSuprimeFoto1.Name = "btnSuprimeFoto1";
            this.btnSuprimeFoto1.Size = new System.Drawing.Size(74, 23);
            this.btnSuprimeFoto1.TabIndex = 2;
            this.btnSuprimeFoto1.Text = "Suprimir";
            this.btnSuprimeFoto1.Click += new System.EventHandler(this.btnSuprimeFoto1_Click);
            // 
            // btnLeeFoto1
            // 
            this.btnLeeFoto1.Location = new System.Drawing.Point(12, 192);
            this.btnLeeFoto1.Name = "btnLeeFoto1";
            this.btnLeeFoto1.Size = new System.Drawing.Size(74, 23);
            this.btnLeeFoto1.TabIndex = 1;
            this.btnLeeFoto1.Text = "Cargar";
            this.btnLeeFoto1.Click += new System.EventHandler(this.btnLeeFoto1_Click);
            // 
            // imgFoto1
            // 
            this.imgFoto1.Location = new System.Drawing.Point(12, 16);
            this.imgFoto1.Name = "imgFoto1";
            this.imgFoto1.Properties.ReadOnly = true;
            this.imgFoto1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.imgFoto1.Size = new System.Drawing.Size(154, 170);
            this.imgFoto1.TabIndex = 0;
            this.imgFoto1.Click += new System.EventHandler(this.imgFoto1_Click);
            // 
            // tsHuellas
            // 
            this.tsHuellas.Controls.Add(this.pnlManos);
            this.tsHuellas.Controls.Add(this.pnlTopHuellas);
            this.tsHuellas.Name = "tsHuellas";
            this.tsHuellas.Size = new System.Drawing.Size(693, 374);
            this.tsHuellas.Text = "Huellas";
            // 
            // pnlManos
            // 
            this.pnlManos.Controls.Add(this.shape0);
            this.pnlManos.Controls.Add(this.shape1);
            this.pnlManos.Controls.Add(this.shape2);
            this.pnlManos.Controls.Add(this.shape3);
            this.pnlManos.Controls.Add(this.shape4);
            this.pnlManos.Controls.Add(this.shape5);
            this.pnlManos.Controls.Add(this.shape6);
            this.pnlManos.Controls.Add(this.shape7);
            this.pnlManos.Controls.Add(this.shape8);
            this.pnlManos.Controls.Add(this.shape9);
            this.pnlManos.Controls.Add(this.pbManos);
            this.pnlManos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlManos.Location = new System.Drawing.Point(0, 64);
            this.pnlManos.Name = "pnlManos";
            this.pnlManos.Size = new System.Drawing.Size(693, 310);
            this.pnlManos.TabIndex = 1;
            // 
            // shape0
            // 
            this.shape0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(107)))), ((int)(((byte)(164)))), ((int)(((byte)(255)))));
            this.shape0.Location = new System.Drawing.Point(350, 160);
            this.shape0.Name = "shape0";
            this.shape0.Size = new System.Drawing.Size(26, 34);
            this.shape0.TabIndex = 0;
            this.shape0.Tag = "0";
            this.shape0.Click += new System.EventHandler(this.shape1_Click);
            this.shape0.DoubleClick += new System.EventHandler(this.shape1_DoubleClick);
            // 
            // shape1
            // 
            this.shape1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(107)))), ((int)(((byte)(164)))), ((int)(((byte)(255)))));
            this.shape1.Location = new System.Drawing.Point(392, 80);
            this.shape1.Name = "shape1";
            this.shape1.Size = new System.Drawing.Size(26, 34);
            this.shape1.TabIndex = 1;
            this.shape1.Tag = "1";
            this.shape1.Click += new System.EventHandler(this.shape1_Click);
            this.shape1.DoubleClick += new System.EventHandler(this.shape1_DoubleClick);
            // 
            // shape2
            // 
            this.shape2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(107)))), ((int)(((byte)(164)))), ((int)(((byte)(255)))));
            this.shape2.Location = new System.Drawing.Point(432, 65);
            this.shape2.Name = "shape2";
            this.shape2.Size = new System.Drawing.Size(26, 34);
            this.shape2.TabIndex = 2;
            this.shape2.Tag = "2";
            this.shape2.Click += new System.EventHandler(this.shape1_Click);
            this.shape2.DoubleClick += new System.EventHandler(this.shape1_DoubleClick);
            // 
            // shape3
            // 
            this.shape3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(107)))), ((int)(((byte)(164)))), ((int)(((byte)(255)))));
            this.shape3.Location = new System.Drawing.Point(472, 80);
            this.shape3.Name = "shape3";
            this.shape3.Size = new System.Drawing.Size(26, 34);
            this.shape3.TabIndex = 3;
            this.shape3.Tag = "3";
            this.shape3.Click += new System.EventHandler(this.shape1_Click);
            this.shape3.DoubleClick += new System.EventHandler(this.shape1_DoubleClick);
            // 
            // shape4
            // 
            this.shape4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(107)))), ((int)(((byte)(164)))), ((int)(((byte)(255)))));
            this.shape4.Location = new System.Drawing.Point(510, 120);
            this.shape4.Name = "shape4";
            this.shape4.Size = new System.Drawing.Size(26, 34);
            this.shape4.TabIndex = 4;
            this.shape4.Tag = "4";
            this.shape4.Click += new System.EventHandler(this.shape1_Click);
            this.shape4.DoubleClick += new System.EventHandler(this.shape1_DoubleClick);
            // 
            // shape5
            // 
            this.shape5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(107)))), ((int)(((byte)(164)))), ((int)(((byte)(255)))));
            this.shape5.Location = new System.Drawing.Point(316, 160);
            this.shape5.Name = "shape5";
            this.shape5.Size = new System.Drawing.Size(26, 34);
            this.shape5.TabIndex = 5;
            this.shape5.Tag = "5";
            this.shape5.Click += new System.EventHandler(this.shape1_Click);
            this.shape5.DoubleClick += new System.EventHandler(this.shape1_DoubleClick);
            // 
            // shape6
            // 
            this.shape6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(107)))), ((int)(((byte)(164)))), ((int)(((byte)(255)))));
            this.shape6.Location = new System.Drawing.Point(274, 80);
            this.shape6.Name = "shape6";
            this.shape6.Size = new System.Drawing.Size(26, 34);
            this.shape6.TabIndex = 6;
            this.shape6.Tag = "6";
            this.shape6.Click += new System.EventHandler(this.shape1_Click);
            this.shape6.DoubleClick += new System.EventHandler(this.shape1_DoubleClick);
            // 
            // shape7
            // 
            this.shape7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(107)))), ((int)(((byte)(164)))), ((int)(((byte)(255)))));
            this.shape7.Location = new System.Drawing.Point(234, 65);
            this.shape7.Name = "shape7";
            this.shape7.Size = new System.Drawing.Size(26, 34);
            this.shape7.TabIndex = 7;
            this.shape7.Tag = "7";
            this.shape7.Click += new System.EventHandler(this.shape1_Click);
            this.shape7.DoubleClick += new System.EventHandler(this.shape1_DoubleClick);
            // 
            // shape8
            // 
            this.shape8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(107)))), ((int)(((byte)(164)))), ((int)(((byte)(255)))));
            this.shape8.Location = new System.Drawing.Point(194, 80);
            this.shape8.Name = "shape8";
            this.shape8.Size = new System.Drawing.Size(26, 34);
            this.shape8.TabIndex = 8;
            this.shape8.Tag = "8";
            this.shape8.Click += new System.EventHandler(this.shape1_Click);
            this.shape8.DoubleClick += new System.EventHandler(this.shape1_DoubleClick);
            // 
            // shape9
            // 
            this.shape9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(107)))), ((int)(((byte)(164)))), ((int)(((byte)(255)))));
            this.shape9.Location = new System.Drawing.Point(156, 120);
            this.shape9.Name = "shape9";
            this.shape9.Size = new System.Drawing.Size(26, 34);
            this.shape9.TabIndex = 9;
            this.shape9.Tag = "9";
            this.shape9.Click += new System.EventHandler(this.shape1_Click);
            this.shape9.DoubleClick += new System.EventHandler(this.shape1_DoubleClick);
            // 
            // pbManos
            // 
            this.pbManos.Image = global::AccesoSuprema.Properties.Resources.fingerprint_icon;
            this.pbManos.Location = new System.Drawing.Point(116, 20);
            this.pbManos.Name = "pbManos";
            this.pbManos.Size = new System.Drawing.Size(460, 260);
            this.pbManos.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbManos.TabIndex = 10;
            this.pbManos.TabStop = false;
            // 
            // pnlTopHuellas
            // 
            this.pnlTopHuellas.Controls.Add(this.lblStatusHuella);
            this.pnlTopHuellas.Controls.Add(this.btnSuprimirHuella);
            this.pnlTopHuellas.Controls.Add(this.btnIniciarEnroll);
            this.pnlTopHuellas.Controls.Add(this.cbDedo);
            this.pnlTopHuellas.Controls.Add(this.labelControl14);
            this.pnlTopHuellas.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopHuellas.Location = new System.Drawing.Point(0, 0);
            this.pnlTopHuellas.Name = "pnlTopHuellas";
            this.pnlTopHuellas.Size = new System.Drawing.Size(693, 64);
            this.pnlTopHuellas.TabIndex = 0;
            // 
            // lblStatusHuella
            // 
            this.lblStatusHuella.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblStatusHuella.Location = new System.Drawing.Point(12, 40);
            this.lblStatusHuella.Name = "lblStatusHuella";
            this.lblStatusHuella.Size = new System.Drawing.Size(668, 16);
            this.lblStatusHuella.TabIndex = 4;
            // 
            // btnSuprimirHuella
            // 
            this.btnSuprimirHuella.Location = new System.Drawing.Point(356, 9);
            this.btnSuprimirHuella.Name = "btnSuprimirHuella";
            this.btnSuprimirHuella.Size = new System.Drawing.Size(120, 23);
            this.btnSuprimirHuella.TabIndex = 3;
            this.btnSuprimirHuella.Text = "Suprimir huella";
            this.btnSuprimirHuella.Click += new System.EventHandler(this.btnSuprimirHuella_Click);
            // 
            // btnIniciarEnroll
            // 
            this.btnIniciarEnroll.Location = new System.Drawing.Point(230, 9);
            this.btnIniciarEnroll.Name = "btnIniciarEnroll";
            this.btnIniciarEnroll.Size = new System.Drawing.Size(120, 23);
            this.btnIniciarEnroll.TabIndex = 2;
            this.btnIniciarEnroll.Text = "Registrar huella";
            this.btnIniciarEnroll.ToolTip = "Toma dos muestras del dedo seleccionado en la terminal (doble clic en el dedo hace lo mismo)";
            this.btnIniciarEnroll.ToolTipTitle = "Registrar huella";
            this.btnIniciarEnroll.Click += new System.EventHandler(this.btnIniciarEnroll_Click);
            // 
            // cbDedo
            // 
            this.cbDedo.Location = new System.Drawing.Point(60, 10);
            this.cbDedo.Name = "cbDedo";
            this.cbDedo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbDedo.Properties.Items.AddRange(new object[] {
            "Pulgar derecho",
            "Índice derecho",
            "Medio derecho",
            "Anular derecho",
            "Meñique derecho",
            "Pulgar izquierdo",
            "Índice izquierdo",
            "Medio izquierdo",
            "Anular izquierdo",
            "Meñique izquierdo"});
            this.cbDedo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbDedo.Size = new System.Drawing.Size(160, 20);
            this.cbDedo.TabIndex = 1;
            this.cbDedo.SelectedIndexChanged += new System.EventHandler(this.cbDedo_SelectedIndexChanged);
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(12, 13);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(42, 13);
            this.labelControl14.TabIndex = 0;
            this.labelControl14.Text = "Dedo";
            // 
            // tsTerminal
            // 
            this.tsTerminal.Controls.Add(this.mmStatus);
            this.tsTerminal.Controls.Add(this.gcTerminal);
            this.tsTerminal.Name = "tsTerminal";
            this.tsTerminal.Size = new System.Drawing.Size(693, 374);
            this.tsTerminal.Text = "Terminal";
            // 
            // mmStatus
            // 
            this.mmStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mmStatus.Location = new System.Drawing.Point(0, 72);
            this.mmStatus.Name = "mmStatus";
            this.mmStatus.Properties.Appearance.Font = new System.Drawing.Font("Consolas", 8.25F);
            this.mmStatus.Properties.Appearance.Options.UseFont = true;
            this.mmStatus.Properties.ReadOnly = true;
            this.mmStatus.Size = new System.Drawing.Size(693, 302);
            this.mmStatus.TabIndex = 1;
            // 
            // gcTerminal
            // 
            this.gcTerminal.Controls.Add(this.btnBorraDatosTerminal);
            this.gcTerminal.Controls.Add(this.btnLeeDatosTerminal);
            this.gcTerminal.Controls.Add(this.btnEscribeDatosTerminal);
            this.gcTerminal.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcTerminal.Location = new System.Drawing.Point(0, 0);
            this.gcTerminal.Name = "gcTerminal";
            this.gcTerminal.Size = new System.Drawing.Size(693, 72);
            this.gcTerminal.TabIndex = 0;
            this.gcTerminal.Text = "Usuario en la terminal seleccionada";
            // 
            // btnBorraDatosTerminal
            // 
            this.btnBorraDatosTerminal.Location = new System.Drawing.Point(356, 32);
            this.btnBorraDatosTerminal.Name = "btnBorraDatosTerminal";
            this.btnBorraDatosTerminal.Size = new System.Drawing.Size(165, 27);
            this.btnBorraDatosTerminal.TabIndex = 2;
            this.btnBorraDatosTerminal.Text = "Suprimir de la terminal";
            this.btnBorraDatosTerminal.ToolTip = "Suprime al usuario de la terminal";
            this.btnBorraDatosTerminal.ToolTipTitle = "Suprimir de la terminal";
            this.btnBorraDatosTerminal.Click += new System.EventHandler(this.btnBorraDatosTerminal_Click);
            // 
            // btnLeeDatosTerminal
            // 
            this.btnLeeDatosTerminal.Location = new System.Drawing.Point(184, 32);
            this.btnLeeDatosTerminal.Name = "btnLeeDatosTerminal";
            this.btnLeeDatosTerminal.Size = new System.Drawing.Size(165, 27);
            this.btnLeeDatosTerminal.TabIndex = 1;
            this.btnLeeDatosTerminal.Text = "Leer de la terminal";
            this.btnLeeDatosTerminal.ToolTip = "Lee los datos y la información biométrica almacenada en la terminal";
            this.btnLeeDatosTerminal.ToolTipTitle = "Leer de la terminal";
            this.btnLeeDatosTerminal.Click += new System.EventHandler(this.btnLeeDatosTerminal_Click);
            // 
            // btnEscribeDatosTerminal
            // 
            this.btnEscribeDatosTerminal.Location = new System.Drawing.Point(12, 32);
            this.btnEscribeDatosTerminal.Name = "btnEscribeDatosTerminal";
            this.btnEscribeDatosTerminal.Size = new System.Drawing.Size(165, 27);
            this.btnEscribeDatosTerminal.TabIndex = 0;
            this.btnEscribeDatosTerminal.Text = "Escribir en la terminal";
            this.btnEscribeDatosTerminal.ToolTip = "Escribe en la terminal los datos y la información biométrica guardada en la base de datos";
            this.btnEscribeDatosTerminal.ToolTipTitle = "Escribir en la terminal";
            this.btnEscribeDatosTerminal.Click += new System.EventHandler(this.btnEscribeDatosTerminal_Click);
            // 
            // tsModo
            // 
            this.tsModo.Controls.Add(this.groupControl3);
            this.tsModo.Controls.Add(this.groupControl2);
            this.tsModo.Controls.Add(this.groupControl1);
            this.tsModo.Name = "tsModo";
            this.tsModo.Size = new System.Drawing.Size(693, 374);
            this.tsModo.Text = "Modo de acceso";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.cbModoID);
            this.groupControl3.Location = new System.Drawing.Point(452, 12);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(210, 64);
            this.groupControl3.TabIndex = 2;
            this.groupControl3.Text = "Por ID";
            // 
            // cbModoID
            // 
            this.cbModoID.EditValue = "Según la terminal";
            this.cbModoID.Location = new System.Drawing.Point(10, 32);
            this.cbModoID.Name = "cbModoID";
            this.cbModoID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbModoID.Properties.Items.AddRange(new object[] {
            "Deshabilitado",
            "Según la terminal",
            "Solo ID",
            "ID + huella",
            "ID + PIN",
            "ID + huella o PIN"});
            this.cbModoID.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbModoID.Size = new System.Drawing.Size(190, 20);
            this.cbModoID.TabIndex = 0;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.cbModoTarjeta);
            this.groupControl2.Location = new System.Drawing.Point(232, 12);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(210, 64);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "Por tarjeta";
            // 
            // cbModoTarjeta
            // 
            this.cbModoTarjeta.EditValue = "Según la terminal";
            this.cbModoTarjeta.Location = new System.Drawing.Point(10, 32);
            this.cbModoTarjeta.Name = "cbModoTarjeta";
            this.cbModoTarjeta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbModoTarjeta.Properties.Items.AddRange(new object[] {
            "Deshabilitado",
            "Según la terminal",
            "Solo tarjeta",
            "Tarjeta + huella",
            "Tarjeta + PIN",
            "Tarjeta + huella o PIN",
            "Tarjeta + huella + PIN"});
            this.cbModoTarjeta.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbModoTarjeta.Size = new System.Drawing.Size(190, 20);
            this.cbModoTarjeta.TabIndex = 0;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.cbModoHuella);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(210, 64);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Por huella";
            // 
            // cbModoHuella
            // 
            this.cbModoHuella.EditValue = "Según la terminal";
            this.cbModoHuella.Location = new System.Drawing.Point(10, 32);
            this.cbModoHuella.Name = "cbModoHuella";
            this.cbModoHuella.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbModoHuella.Properties.Items.AddRange(new object[] {
            "Ninguno",
            "Según la terminal",
            "Solo huella"});
            this.cbModoHuella.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbModoHuella.Size = new System.Drawing.Size(190, 20);
            this.cbModoHuella.TabIndex = 0;
            // 
            // tsInfo
            // 
            this.tsInfo.Controls.Add(this.lblPort);
            this.tsInfo.Controls.Add(this.labelControl28);
            this.tsInfo.Controls.Add(this.lblModelo);
            this.tsInfo.Controls.Add(this.labelControl27);
            this.tsInfo.Controls.Add(this.lblSerial);
            this.tsInfo.Controls.Add(this.labelControl26);
            this.tsInfo.Controls.Add(this.lblIP);
            this.tsInfo.Controls.Add(this.labelControl25);
            this.tsInfo.Name = "tsInfo";
            this.tsInfo.Size = new System.Drawing.Size(693, 374);
            this.tsInfo.Text = "Información";
            // 
            // lblPort
            // 
            this.lblPort.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPort.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblPort.Location = new System.Drawing.Point(90, 100);
            this.lblPort.Name = "lblPort";
            this.lblPort.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblPort.Size = new System.Drawing.Size(250, 23);
            this.lblPort.TabIndex = 7;
            // 
            // labelControl28
            // 
            this.labelControl28.Location = new System.Drawing.Point(16, 105);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(68, 13);
            this.labelControl28.TabIndex = 6;
            this.labelControl28.Text = "Puerto:";
            // 
            // lblModelo
            // 
            this.lblModelo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblModelo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblModelo.Location = new System.Drawing.Point(90, 72);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblModelo.Size = new System.Drawing.Size(250, 23);
            this.lblModelo.TabIndex = 5;
            // 
            // labelControl27
            // 
            this.labelControl27.Location = new System.Drawing.Point(16, 77);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(68, 13);
            this.labelControl27.TabIndex = 4;
            this.labelControl27.Text = "Modelo:";
            // 
            // lblSerial
            // 
            this.lblSerial.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSerial.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblSerial.Location = new System.Drawing.Point(90, 44);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblSerial.Size = new System.Drawing.Size(250, 23);
            this.lblSerial.TabIndex = 3;
            // 
            // labelControl26
            // 
            this.labelControl26.Location = new System.Drawing.Point(16, 49);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(68, 13);
            this.labelControl26.TabIndex = 2;
            this.labelControl26.Text = "Serial:";
            // 
            // lblIP
            // 
            this.lblIP.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblIP.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lblIP.Location = new System.Drawing.Point(90, 16);
            this.lblIP.Name = "lblIP";
            this.lblIP.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.lblIP.Size = new System.Drawing.Size(250, 23);
            this.lblIP.TabIndex = 1;
            // 
            // labelControl25
            // 
            this.labelControl25.Location = new System.Drawing.Point(16, 21);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(68, 13);
            this.labelControl25.TabIndex = 0;
            this.labelControl25.Text = "IP:";
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Imágenes|*.jpg;*.jpeg;*.png;*.bmp;*.gif|Todos los archivos|*.*";
            this.openFileDialog.Title = "Seleccione la fotografía";
            // 
            // Enrolar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 500);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.gcTop);
            this.Name = "Enrolar";
            this.Text = "Enrolar";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Enrolar_FormClosed);
            this.Load += new System.EventHandler(this.Enrolar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcTop)).EndInit();
            this.gcTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgFoto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClaveEmpleadoBuscar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tsDatos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgPIN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPIN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtExpirationDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSecurityLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUserLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            this.tsGenerales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtFechaDeNacimiento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFechaDeContratacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeguroSocial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCURP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRFC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApellidoMaterno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApellidoPaterno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClaveEmpleado.Properties)).EndInit();
            this.tsFotos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgFotoFondo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgFotoActiva.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgFoto3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgFoto2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgFoto1.Properties)).EndInit();
            this.tsHuellas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlManos)).EndInit();
            this.pnlManos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbManos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTopHuellas)).EndInit();
            this.pnlTopHuellas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbDedo.Properties)).EndInit();
            this.tsTerminal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mmStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcTerminal)).EndInit();
            this.gcTerminal.ResumeLayout(false);
            this.tsModo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbModoID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbModoTarjeta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbModoHuella.Properties)).EndInit();
            this.tsInfo.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
