namespace AccesoSuprema
{
    partial class frmMain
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.defaultLookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnChecadas = new DevExpress.XtraEditors.SimpleButton();
            this.btnEscribirUsuarios = new DevExpress.XtraEditors.SimpleButton();
            this.btnLeerUsuarios = new DevExpress.XtraEditors.SimpleButton();
            this.btnTerminales = new DevExpress.XtraEditors.SimpleButton();
            this.btnEnrol = new DevExpress.XtraEditors.SimpleButton();
            this.btnHerramientas = new DevExpress.XtraEditors.DropDownButton();
            this.btnSuprimirUsuarios = new DevExpress.XtraEditors.SimpleButton();
            this.btnLeerRegistros = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabbedMdiManager = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.archivoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aparienciaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tabsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.arribaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.abajoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.derechaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.izquierdaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblStatus = new SystemEx.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager)).BeginInit();
            this.menuStrip.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "Boton_play.png");
            this.imageList.Images.SetKeyName(1, "Boton_play_sobre.png");
            this.imageList.Images.SetKeyName(2, "Boton_stop.png");
            this.imageList.Images.SetKeyName(3, "Boton_stop_sobre.png");
            this.imageList.Images.SetKeyName(4, "fingerprint-reader-icon48X48.png");
            // 
            // defaultLookAndFeel
            // 
            this.defaultLookAndFeel.LookAndFeel.SkinName = "Black";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnChecadas);
            this.panel1.Controls.Add(this.btnEscribirUsuarios);
            this.panel1.Controls.Add(this.btnLeerUsuarios);
            this.panel1.Controls.Add(this.btnTerminales);
            this.panel1.Controls.Add(this.btnEnrol);
            this.panel1.Controls.Add(this.btnHerramientas);
            this.panel1.Controls.Add(this.btnSuprimirUsuarios);
            this.panel1.Controls.Add(this.btnLeerRegistros);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(774, 75);
            this.panel1.TabIndex = 0;
            // 
            // btnChecadas
            // 
            this.btnChecadas.Image = global::AccesoSuprema.Properties.Resources.distributor_report_icon;
            this.btnChecadas.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnChecadas.Location = new System.Drawing.Point(570, 11);
            this.btnChecadas.Name = "btnChecadas";
            this.btnChecadas.Size = new System.Drawing.Size(87, 53);
            this.btnChecadas.TabIndex = 5;
            this.btnChecadas.ToolTip = "Reporte de Checadas";
            this.btnChecadas.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnChecadas.ToolTipTitle = "Checadas";
            this.btnChecadas.Click += new System.EventHandler(this.OnReporteChecadasClick);
            // 
            // btnEscribirUsuarios
            // 
            this.btnEscribirUsuarios.Image = global::AccesoSuprema.Properties.Resources.GuardarTerminal;
            this.btnEscribirUsuarios.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEscribirUsuarios.Location = new System.Drawing.Point(384, 11);
            this.btnEscribirUsuarios.Name = "btnEscribirUsuarios";
            this.btnEscribirUsuarios.Size = new System.Drawing.Size(87, 53);
            this.btnEscribirUsuarios.TabIndex = 4;
            this.btnEscribirUsuarios.ToolTip = "Propagar Usuarios a Terminales";
            this.btnEscribirUsuarios.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnEscribirUsuarios.ToolTipTitle = "Propagar Usuarios";
            this.btnEscribirUsuarios.Click += new System.EventHandler(this.OnEscribirUserInfoClick);
            // 
            // btnLeerUsuarios
            // 
            this.btnLeerUsuarios.Image = global::AccesoSuprema.Properties.Resources.Upload_icon;
            this.btnLeerUsuarios.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLeerUsuarios.Location = new System.Drawing.Point(291, 11);
            this.btnLeerUsuarios.Name = "btnLeerUsuarios";
            this.btnLeerUsuarios.Size = new System.Drawing.Size(87, 53);
            this.btnLeerUsuarios.TabIndex = 3;
            this.btnLeerUsuarios.ToolTip = "Leer usuarios de la terminal";
            this.btnLeerUsuarios.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnLeerUsuarios.ToolTipTitle = "Leer Usuarios";
            this.btnLeerUsuarios.Click += new System.EventHandler(this.OnLeerUserInfoClick);
            // 
            // btnTerminales
            // 
            this.btnTerminales.Image = global::AccesoSuprema.Properties.Resources.fingerprint_reader_icon48X48;
            this.btnTerminales.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnTerminales.Location = new System.Drawing.Point(12, 11);
            this.btnTerminales.Name = "btnTerminales";
            this.btnTerminales.Size = new System.Drawing.Size(87, 53);
            this.btnTerminales.TabIndex = 0;
            this.btnTerminales.ToolTip = "Alta de Terminales e Información";
            this.btnTerminales.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnTerminales.ToolTipTitle = "Terminales";
            this.btnTerminales.Click += new System.EventHandler(this.btnTerminales_Click);
            // 
            // btnEnrol
            // 
            this.btnEnrol.Image = global::AccesoSuprema.Properties.Resources.fingerprint_icon;
            this.btnEnrol.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEnrol.Location = new System.Drawing.Point(105, 11);
            this.btnEnrol.Name = "btnEnrol";
            this.btnEnrol.Size = new System.Drawing.Size(87, 53);
            this.btnEnrol.TabIndex = 1;
            this.btnEnrol.ToolTip = "Enrolar";
            this.btnEnrol.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnEnrol.ToolTipTitle = "Enrolar";
            this.btnEnrol.Click += new System.EventHandler(this.btnEnrol_Click);
            // 
            // btnHerramientas
            // 
            this.btnHerramientas.Image = global::AccesoSuprema.Properties.Resources.process_accept_icon32X32;
            this.btnHerramientas.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnHerramientas.Location = new System.Drawing.Point(663, 11);
            this.btnHerramientas.Name = "btnHerramientas";
            this.btnHerramientas.ShowArrowButton = false;
            this.btnHerramientas.Size = new System.Drawing.Size(87, 53);
            this.btnHerramientas.TabIndex = 5;
            this.btnHerramientas.Click += new System.EventHandler(this.btnHerramientas_Click);
            // 
            // btnSuprimirUsuarios
            // 
            this.btnSuprimirUsuarios.Image = global::AccesoSuprema.Properties.Resources.delete_icon_32_32;
            this.btnSuprimirUsuarios.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSuprimirUsuarios.Location = new System.Drawing.Point(477, 11);
            this.btnSuprimirUsuarios.Name = "btnSuprimirUsuarios";
            this.btnSuprimirUsuarios.Size = new System.Drawing.Size(87, 53);
            this.btnSuprimirUsuarios.TabIndex = 3;
            this.btnSuprimirUsuarios.ToolTip = "Suprimir Usuarios de la Terminal";
            this.btnSuprimirUsuarios.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSuprimirUsuarios.ToolTipTitle = "Suprimir Usuarios";
            this.btnSuprimirUsuarios.Click += new System.EventHandler(this.btnSuprimirUsuarios_Click);
            // 
            // btnLeerRegistros
            // 
            this.btnLeerRegistros.Image = ((System.Drawing.Image)(resources.GetObject("btnLeerRegistros.Image")));
            this.btnLeerRegistros.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLeerRegistros.Location = new System.Drawing.Point(198, 11);
            this.btnLeerRegistros.Name = "btnLeerRegistros";
            this.btnLeerRegistros.Size = new System.Drawing.Size(87, 53);
            this.btnLeerRegistros.TabIndex = 2;
            this.btnLeerRegistros.ToolTip = "Leer los registros de las terminales";
            this.btnLeerRegistros.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnLeerRegistros.ToolTipTitle = "Lectura de Checadas";
            this.btnLeerRegistros.Click += new System.EventHandler(this.btnLeerRegistros_Click);
            // 
            // xtraTabbedMdiManager
            // 
            this.xtraTabbedMdiManager.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPageHeaders;
            this.xtraTabbedMdiManager.MdiParent = this;
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.archivoToolStripMenuItem,
            this.aparienciaToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(774, 24);
            this.menuStrip.TabIndex = 4;
            this.menuStrip.Text = "menuStrip";
            this.menuStrip.Visible = false;
            this.menuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip_ItemClicked);
            // 
            // archivoToolStripMenuItem
            // 
            this.archivoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.salirToolStripMenuItem});
            this.archivoToolStripMenuItem.Name = "archivoToolStripMenuItem";
            this.archivoToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
            this.archivoToolStripMenuItem.Text = "Archivo";
            // 
            // salirToolStripMenuItem
            // 
            this.salirToolStripMenuItem.Name = "salirToolStripMenuItem";
            this.salirToolStripMenuItem.Size = new System.Drawing.Size(96, 22);
            this.salirToolStripMenuItem.Text = "Salir";
            this.salirToolStripMenuItem.Click += new System.EventHandler(this.salirToolStripMenuItem_Click);
            // 
            // aparienciaToolStripMenuItem
            // 
            this.aparienciaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.skinToolStripMenuItem,
            this.toolStripSeparator1,
            this.tabsToolStripMenuItem});
            this.aparienciaToolStripMenuItem.Name = "aparienciaToolStripMenuItem";
            this.aparienciaToolStripMenuItem.Size = new System.Drawing.Size(75, 20);
            this.aparienciaToolStripMenuItem.Text = "Apariencia";
            // 
            // skinToolStripMenuItem
            // 
            this.skinToolStripMenuItem.Name = "skinToolStripMenuItem";
            this.skinToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.skinToolStripMenuItem.Text = "Skin";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(117, 6);
            // 
            // tabsToolStripMenuItem
            // 
            this.tabsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.arribaToolStripMenuItem,
            this.abajoToolStripMenuItem,
            this.derechaToolStripMenuItem,
            this.izquierdaToolStripMenuItem});
            this.tabsToolStripMenuItem.Name = "tabsToolStripMenuItem";
            this.tabsToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.tabsToolStripMenuItem.Text = "Pestañas";
            // 
            // arribaToolStripMenuItem
            // 
            this.arribaToolStripMenuItem.Name = "arribaToolStripMenuItem";
            this.arribaToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.arribaToolStripMenuItem.Text = "Arriba";
            // 
            // abajoToolStripMenuItem
            // 
            this.abajoToolStripMenuItem.Name = "abajoToolStripMenuItem";
            this.abajoToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.abajoToolStripMenuItem.Text = "Abajo";
            // 
            // derechaToolStripMenuItem
            // 
            this.derechaToolStripMenuItem.Name = "derechaToolStripMenuItem";
            this.derechaToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.derechaToolStripMenuItem.Text = "Derecha";
            // 
            // izquierdaToolStripMenuItem
            // 
            this.izquierdaToolStripMenuItem.Name = "izquierdaToolStripMenuItem";
            this.izquierdaToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.izquierdaToolStripMenuItem.Text = "Izquierda";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblStatus);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 438);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(774, 23);
            this.panel2.TabIndex = 7;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStatus.Location = new System.Drawing.Point(0, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(35, 13);
            this.lblStatus.TabIndex = 7;
            this.lblStatus.Text = "label1";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(774, 461);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Acceso - Suprema";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager)).EndInit();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ImageList imageList;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem archivoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem salirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aparienciaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem skinToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tabsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem arribaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem abajoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem derechaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem izquierdaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private DevExpress.XtraEditors.SimpleButton btnLeerRegistros;
        private DevExpress.XtraEditors.DropDownButton btnHerramientas;
        private DevExpress.XtraEditors.SimpleButton btnSuprimirUsuarios;
        private DevExpress.XtraEditors.SimpleButton btnEnrol;
        private DevExpress.XtraEditors.SimpleButton btnLeerUsuarios;
        private DevExpress.XtraEditors.SimpleButton btnTerminales;
        private DevExpress.XtraEditors.SimpleButton btnEscribirUsuarios;
        private DevExpress.XtraEditors.SimpleButton btnChecadas;
        private System.Windows.Forms.Panel panel2;
        private SystemEx.Windows.Forms.Label lblStatus;
    }
}
