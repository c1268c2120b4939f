/*
 * Main MDI window of the application: each toolbar button opens one child form as a tabbed page,
 * keeping one instance per form type in a field and reusing it until it has been closed. On load
 * it reads the Firebird server and database path from Acceso.ini and shows them in the bottom
 * status label. A separate group of PictureBox handlers shares the bServerActivo flag to choose
 * between play and stop images, swapping hover and normal variants as the mouse enters and leaves.
 * Two helpers build DevExpress popup menus whose items call the same handlers as the toolbar
 * buttons.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using AccesoSuprema.Properties;
using AccesoTools;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using FirebirdSql.Data.FirebirdClient;

namespace AccesoSuprema
{
    public partial class frmMain : XtraForm
    {
        /// <summary>
        /// Chooses the stop images when true and the play images when false in the pbServer
        /// handlers; only a double-click toggles it.
        /// </summary>
        public bool bServerActivo;
        /// <summary>
        /// Each field below holds the single open instance of one child form; a new one replaces it
        /// only when the field is null or the form is no longer Created.
        /// </summary>
        private Enrolar frmEnrolar;
        private Terminales frmTerminales;
        private RegistroManual frmRegistroManual;
        private ReporteChecadas frmReporteChecadas;
        private LeerUserInfo frmLeerUserInfo;
        private EscribirUserInfo frmEscribirUserInfo;
        private SuprimirUserInfo frmSuprimirUserInfo;
        private Herramientas frmHerramientas;

        public frmMain()
        {
            InitializeComponent();
            bServerActivo = false;
        }

        /// <summary>
        /// Puts "Propagar" and "Leer" under a "Usuarios" submenu, routed to the same handlers as
        /// btnEscribirUsuarios and btnLeerUsuarios, so both paths open the same child form
        /// instance.
        /// </summary>
        DXPopupMenu CreateTerminalesDXPopupMenu()
        {
            DXPopupMenu dxPopupMenu = new DXPopupMenu();
            DXSubMenuItem usuariosSubMenu = new DXSubMenuItem("Usuarios") { BeginGroup = true };
            DXMenuItem propagarItem = new DXMenuItem("Propagar", OnEscribirUserInfoClick) { BeginGroup = true };

            usuariosSubMenu.Items.Add(propagarItem);
            usuariosSubMenu.Items.Add(new DXMenuItem("Leer", OnLeerUserInfoClick));
            dxPopupMenu.Items.Add(usuariosSubMenu);

            return dxPopupMenu;
        }

        /// <summary>
        /// One-item menu that opens the same checadas report as btnChecadas.
        /// </summary>
        DXPopupMenu CreateReportesDXPopupMenu()
        {
            DXPopupMenu dxPopupMenu = new DXPopupMenu();

            dxPopupMenu.Items.Add(new DXMenuItem("Checadas", OnReporteChecadasClick));

            return dxPopupMenu;
        }

        private void OnLeerUserInfoClick(Object sender, EventArgs e)
        {
            // Created turns false once the form's window has been destroyed, so a closed form is
            // rebuilt here instead of being shown again.
            if (this.frmLeerUserInfo == null || this.frmLeerUserInfo.Created == false)
            {
                this.frmLeerUserInfo = new LeerUserInfo();
            }

            this.frmLeerUserInfo.Text = "Leer Usuarios";
            // Making it an MDI child lets xtraTabbedMdiManager, whose MdiParent is this form, show
            // it as a closable tab.
            this.frmLeerUserInfo.MdiParent = this;
            // Activate brings an already open tab to the front; Show is what makes a newly built
            // form visible.
            this.frmLeerUserInfo.Activate();
            this.frmLeerUserInfo.Show();
        }

        private void OnEscribirUserInfoClick(Object sender, EventArgs e)
        {
            if (this.frmEscribirUserInfo == null || this.frmEscribirUserInfo.Created == false)
            {
                this.frmEscribirUserInfo = new EscribirUserInfo();
            }

            this.frmEscribirUserInfo.Text = "Propagar Usuarios";
            this.frmEscribirUserInfo.MdiParent = this;
            this.frmEscribirUserInfo.Activate();
            this.frmEscribirUserInfo.Show();
        }

        private void OnReporteChecadasClick(Object sender, EventArgs e)
        {
            if (this.frmReporteChecadas == null || this.frmReporteChecadas.Created == false)
            {
                this.frmReporteChecadas = new ReporteChecadas();
            }

            this.frmReporteChecadas.Text = "Reporte Checadas";
            this.frmReporteChecadas.MdiParent = this;
            this.frmReporteChecadas.Activate();
            this.frmReporteChecadas.Show();
        }

        /// <summary>
        /// Shows a "still in development" notice with the caption of the DevExpress menu item that
        /// raised it, so sender is expected to be a DXMenuItem.
        /// </summary>
        private void OnItemClick(object sender, EventArgs e)
        {
            DXMenuItem item = sender as DXMenuItem;

            MessageBox.Show("Opción en desarrollo: " + item.Caption, "Acceso - Suprema", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            INIFile iniConfigFile;

            this.Text = "Acceso - Suprema Ver. 1.2.4";

            // The ini file sits in the folder returned by Tools.Directorio().
            string vINIPath = AccesoTools.Tools.Directorio() + "\\Acceso.ini";

            // The missing-file case only raises a message box; nothing returns here, so the
            // INIFile below is still built from the same path.
            if (!System.IO.File.Exists(vINIPath))
            {
                // El archivo no existe
                XtraMessageBox.Show(base.LookAndFeel, "El archivo de configuración " + Environment.NewLine + vINIPath + Environment.NewLine + "ha sido borrado o no se encuentra en la ruta", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            iniConfigFile = new INIFile(vINIPath);

            string strDBServer = iniConfigFile.Read("FireBird", "Server");
            string strDBPath = iniConfigFile.Read("FireBird", "DataBase");

            // For example Server "localhost" and DataBase "C:\Data\ACCESO.FDB" show as " DB:
            // localhost:C:\Data\ACCESO.FDB".
            lblStatus.Text = " DB: " + strDBServer + ":" + strDBPath;
        }

        /// <summary>
        /// Hover image: the "_sobre" variant of stop when the server flag is set, otherwise of
        /// play; the resource names must match the embedded resources exactly.
        /// </summary>
        private void pbServer_MouseEnter(object sender, EventArgs e)
        {
            Assembly thisExe = System.Reflection.Assembly.GetExecutingAssembly();
            Stream s;
            if (bServerActivo)
                s = thisExe.GetManifestResourceStream("AccesoSuprema.Boton_stop_sobre.png");
            else
                s = thisExe.GetManifestResourceStream("AccesoSuprema.Boton_play_sobre.png");

            ((PictureBox)sender).Image?.Dispose();
            ((PictureBox)sender).Image = new Bitmap(s);
        }

        /// <summary>
        /// Restores the plain, non-hover image for the current flag state, mirroring
        /// pbServer_MouseEnter.
        /// </summary>
        private void pbServer_MouseLeave(object sender, EventArgs e)
        {
            Assembly thisExe = System.Reflection.Assembly.GetExecutingAssembly();
            Stream s;
            if (bServerActivo)
                s = thisExe.GetManifestResourceStream("AccesoSuprema.Boton_stop.png");
            else
                s = thisExe.GetManifestResourceStream("AccesoSuprema.Boton_play.png");

            ((PictureBox)sender).Image?.Dispose();
            ((PictureBox)sender).Image = new Bitmap(s);
        }

        private void pbServer_DoubleClick(object sender, EventArgs e)
        {
            // The flag is flipped first so the image picked below reflects the new state: after
            // one double-click from the start, bServerActivo is true and the stop image is shown.
            bServerActivo = !bServerActivo;

            Assembly thisExe = System.Reflection.Assembly.GetExecutingAssembly();
            Stream s = thisExe.GetManifestResourceStream("AccesoSuprema.Boton_play.png");
            if (bServerActivo)
                s = thisExe.GetManifestResourceStream("AccesoSuprema.Boton_stop.png");
            else
                s = thisExe.GetManifestResourceStream("AccesoSuprema.Boton_play.png");

            ((PictureBox)sender).Image?.Dispose();
            ((PictureBox)sender).Image = new Bitmap(s);
        }

        private void btnEnrol_Click(object sender, EventArgs e)
        {
            if (this.frmEnrolar == null || this.frmEnrolar.Created == false)
            {
                this.frmEnrolar = new Enrolar();
            }

            this.frmEnrolar.Text = "Enrolar";
            this.frmEnrolar.MdiParent = this;
            this.frmEnrolar.Activate();
            this.frmEnrolar.Show();
        }

        private void btnTerminales_Click(object sender, EventArgs e)
        {
            if (this.frmTerminales == null || this.frmTerminales.Created == false)
            {
                this.frmTerminales = new Terminales();
            }

            this.frmTerminales.Text = "Terminales";
            this.frmTerminales.MdiParent = this;
            this.frmTerminales.Activate();
            this.frmTerminales.Show();

        }

        /// <summary>
        /// Closing the main form ends the application's message loop along with all its MDI
        /// children.
        /// </summary>
        private void salirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The "Lectura de Checadas" button opens the manual record reading form under the title
        /// below.
        /// </summary>
        private void btnLeerRegistros_Click(object sender, EventArgs e)
        {
            if (this.frmRegistroManual == null || this.frmRegistroManual.Created == false)
            {
                this.frmRegistroManual = new RegistroManual();
            }

            this.frmRegistroManual.Text = "Lectura manual de Registros";
            this.frmRegistroManual.MdiParent = this;
            this.frmRegistroManual.Activate();
            this.frmRegistroManual.Show();
        }

        private void menuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Same single-instance pattern as the other buttons, applied to the user deletion form.
        /// </summary>
        private void btnSuprimirUsuarios_Click(object sender, EventArgs e)
        {
            if (this.frmSuprimirUserInfo == null || this.frmSuprimirUserInfo.Created == false)
            {
                this.frmSuprimirUserInfo = new SuprimirUserInfo();
            }

            this.frmSuprimirUserInfo.Text = "Suprimir Usuarios de la Terminal";
            this.frmSuprimirUserInfo.MdiParent = this;
            this.frmSuprimirUserInfo.Activate();
            this.frmSuprimirUserInfo.Show();
        }

        /// <summary>
        /// The Herramientas DropDownButton has its arrow hidden in the designer, so a click just
        /// opens the tools form like a plain button.
        /// </summary>
        private void btnHerramientas_Click(object sender, EventArgs e)
        {
            if (this.frmHerramientas == null || this.frmHerramientas.Created == false)
            {
                this.frmHerramientas = new Herramientas();
            }

            this.frmHerramientas.Text = "Herramientas";
            this.frmHerramientas.MdiParent = this;
            this.frmHerramientas.Activate();
            this.frmHerramientas.Show();

        }
    }
}
