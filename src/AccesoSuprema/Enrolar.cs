/*
 * A WinForms form for enrolling employees into an access-control database and keeping their
 * records there. It stores three kinds of data: the employee record, the settings used by the
 * biometric terminals, and up to three photos. traeEmpleado first clears the form through Nuevo,
 * then fills the controls and the form-level buffers (fingerprint, dedo, card, bCard) from
 * dbEmpleados. btnGuardar_Click writes those buffers and the controls back in a fixed sequence and
 * stops at the first failed call. The photo handlers write to dbEmpleados straight away, keyed by
 * the ID that txtID copies into txtClaveEmpleado. Enrolar_Load must create and connect dbEmpleados
 * before any handler touches it.
 */
using System;

using System.Windows.Forms;
using System.Drawing;

using AccesoTools;

using Suprema;

using DevExpress.XtraEditors;


namespace AccesoSuprema
{
    public partial class Enrolar : DevExpress.XtraEditors.XtraForm
    {
        bool cardSupported;
        bool fingerSupported;
        bool pinSupported;
        bool faceSupported;

        /// <summary>
        /// Card data for the current employee. GetUser fills it by ref, and btnGuardar_Click saves
        /// it only when bCard is true. Nuevo does not reset it, so bCard alone says whether it
        /// holds valid data.
        /// </summary>
        BS2CSNCard card = new BS2CSNCard();

        /// <summary>
        /// Created and connected in Enrolar_Load. Every lookup and every save in this form goes
        /// through this instance.
        /// </summary>
        public FBEmpleados dbEmpleados;

        // Biometric info
        BS2Fingerprint[] fingerprint = new BS2Fingerprint[10];

        /// <summary>
        /// Parallel to fingerprint: dedo[i] true means slot i holds a template to keep.
        /// btnGuardar_Click counts the true entries for the fingerprint total, saves those slots
        /// and deletes the rest.
        /// </summary>
        bool[] dedo              = new bool[10];

        /// <summary>
        /// Says whether card holds a card to save. When it is false, btnGuardar_Click deletes any
        /// stored card instead of saving one.
        /// </summary>
        bool bCard               = false;

        /// <summary>
        /// Receives the PIN hash that BS2_MakePinCode produces in btnGuardar_Click. Its length is
        /// always API.BS2_PIN_HASH_SIZE, so the copy out of unmanaged memory fits exactly.
        /// </summary>
        byte[] hash              = new byte[API.BS2_PIN_HASH_SIZE];

        public Enrolar()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

           

        }

        #region " Windows Form Designer generated code "

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl gcTop;
        private DevExpress.XtraEditors.LabelControl lblDescripcion;
        private DevExpress.XtraEditors.LabelControl lblEstacion;
        private DevExpress.XtraEditors.LabelControl labelEstacion;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tsDatos;
        private DevExpress.XtraTab.XtraTabPage tsHuellas;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl lblNombre;
        private DevExpress.XtraTab.XtraTabPage tsGenerales;
        private DevExpress.XtraTab.XtraTabPage tsFotos;
        private DevExpress.XtraEditors.TextEdit txtClaveEmpleadoBuscar;
        private DevExpress.XtraEditors.SimpleButton btnSeleccionarEmpleados;
        private DevExpress.XtraEditors.SimpleButton btnSeleccionarTerminal;
        private DevExpress.XtraEditors.LabelControl lblClaveEmpleado;
        private DevExpress.XtraEditors.TextEdit txtClaveEmpleado;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton btnFiltrarPorEmpleado;
        private DevExpress.XtraEditors.SimpleButton btnNuevo;
        private DevExpress.XtraEditors.SimpleButton btnGuardar;
        private DevExpress.XtraEditors.SimpleButton btnSuprimir;
        private DevExpress.XtraTab.XtraTabPage tsTerminal;
        private DevExpress.XtraEditors.TextEdit txtNombre;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtApellidoMaterno;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtApellidoPaterno;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtSeguroSocial;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtCURP;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtRFC;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtReferencia;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit txtCard;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit txtPIN;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.ComboBoxEdit cbUserLevel;
        private DevExpress.XtraEditors.GroupControl gcTerminal;
        private DevExpress.XtraEditors.SimpleButton btnBorraDatosTerminal;
        private DevExpress.XtraEditors.SimpleButton btnEscribeDatosTerminal;
        private DevExpress.XtraEditors.SimpleButton btnLeeDatosTerminal;
        private DevExpress.XtraEditors.PictureEdit imgFoto;
        private DevExpress.XtraEditors.ComboBoxEdit cbSecurityLevel;
        private DevExpress.XtraEditors.LabelControl labelSecurityLevel;
        private DevExpress.XtraEditors.DateEdit dtExpirationDate;
        private DevExpress.XtraEditors.DateEdit dtStartDate;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraTab.XtraTabPage tsInfo;
        private DevExpress.XtraEditors.LabelControl lblPort;
        private DevExpress.XtraEditors.LabelControl lblModelo;
        private DevExpress.XtraEditors.LabelControl lblSerial;
        private DevExpress.XtraEditors.LabelControl lblIP;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.PictureEdit imgFotoActiva;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnSuprimeFoto3;
        private DevExpress.XtraEditors.SimpleButton btnSuprimeFoto2;
        private DevExpress.XtraEditors.SimpleButton btnSuprimeFoto1;
        private DevExpress.XtraEditors.PictureEdit imgFotoFondo;
        private DevExpress.XtraEditors.PictureEdit imgFoto3;
        private DevExpress.XtraEditors.SimpleButton btnLeeFoto3;
        private DevExpress.XtraEditors.PictureEdit imgFoto2;
        private DevExpress.XtraEditors.SimpleButton btnLeeFoto2;
        private DevExpress.XtraEditors.PictureEdit imgFoto1;
        private DevExpress.XtraEditors.SimpleButton btnLeeFoto1;
        public DevExpress.XtraEditors.DateEdit dtFechaDeNacimiento;
        public DevExpress.XtraEditors.DateEdit dtFechaDeContratacion;
        private DevExpress.XtraEditors.SimpleButton btnLeerCard;
        private DevExpress.XtraEditors.MemoEdit mmStatus;
        private DevExpress.XtraTab.XtraTabPage tsModo;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cbModoTarjeta;
        private DevExpress.XtraEditors.ComboBoxEdit cbModoHuella;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cbModoID;
        private DevExpress.XtraEditors.PanelControl pnlManos;
        private ShapeControl.ShapeControl shape0;
        private ShapeControl.ShapeControl shape5;
        private ShapeControl.ShapeControl shape3;
        private ShapeControl.ShapeControl shape2;
        private ShapeControl.ShapeControl shape8;
        private ShapeControl.ShapeControl shape1;
        private ShapeControl.ShapeControl shape7;
        private ShapeControl.ShapeControl shape4;
        private ShapeControl.ShapeControl shape6;
        private ShapeControl.ShapeControl shape9;
        private System.Windows.Forms.PictureBox pbManos;
        private DevExpress.XtraEditors.PanelControl pnlTopHuellas;
        private DevExpress.XtraEditors.SimpleButton btnSuprimirHuella;
        private DevExpress.XtraEditors.SimpleButton btnIniciarEnroll;
        private DevExpress.XtraEditors.ComboBoxEdit cbDedo;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl lblStatusHuella;
        private DevExpress.XtraEditors.SimpleButton btnGuardaPIN;
        private DevExpress.XtraEditors.SimpleButton btnSuprimePIN;
        private DevExpress.XtraEditors.PictureEdit imgPIN;
        private DevExpress.XtraEditors.SimpleButton btnSuprimeCard;

        #endregion



        # region botones del group control superior

        /// <summary>
        /// The dialog receives the terminal labels by ref so it can write the chosen terminal's
        /// station, IP, serial, model and port into them. After it closes, the employee currently
        /// shown is reloaded, and MarcaEnrolado runs whether or not an employee is shown.
        /// </summary>
        private void btnSeleccionarTerminal_Click(object sender, EventArgs e)
        {
            SeleccionarTerminales newForm = new SeleccionarTerminales(ref lblEstacion, ref lblDescripcion, ref lblIP, ref lblSerial, ref lblModelo, ref lblPort);
            newForm.ShowDialog();

            // An empty or non-numeric label parses to the default 0, so nothing is reloaded when
            // no employee is selected.
            int ClaveEmpleado = Tools.StrToIntDef(lblClaveEmpleado.Text, 0);

            if (ClaveEmpleado > 0)
            {
                traeEmpleado(ClaveEmpleado);
            }

            MarcaEnrolado();

        }

        /// <summary>
        /// Public so the selection dialogs can call it through the traeEmpleado delegate. It runs
        /// Nuevo first, so a lookup that fails part-way leaves a cleared form rather than a mix of
        /// two employees. It then loads the terminal settings through GetUser, the employee record
        /// through TraeEmpleado, and finally photo slots 1 to 3.
        /// </summary>
        public void traeEmpleado(int ClaveEmpleado)
        {
            //Limpia antes de consultar
            Nuevo();

            //Inicializa BS2User
            BS2User user = Util.AllocateStructure<BS2User>();
            

            // Set biometric info by local database
            bool pin = false;

            // Defaults for the ref arguments. A mode left at 0xFF matches none of the mappings
            // below, so that combo keeps its previous selection, since Nuevo does not reset the
            // mode combos.
            DateTime StartDateTime      = DateTime.Today;
            DateTime ExpirationDateTime = DateTime.Today; 

            byte ModoHuella     = 0xFF;
            byte ModoTarjeta    = 0xFF;
            byte ModoID         = 0xFF;
            byte SL             = 0x00; 
            byte UserLevel      = 0x00;

            string Nombre       = "";

            //Trae el empleado
            if (!(dbEmpleados.GetUser(
                                        ClaveEmpleado,
                                        ref fingerprint,
                                        ref dedo, 
                                        ref bCard, 
                                        ref card,
                                        ref pin,
                                        ref StartDateTime, 
                                        ref ExpirationDateTime, 
                                        ref ModoHuella, 
                                        ref ModoTarjeta, 
                                        ref ModoID, 
                                        ref SL, 
                                        ref UserLevel ,
                                        ref Nombre,
                                        ref user)))
            {
                // The early return leaves the form as Nuevo cleared it, with lblClaveEmpleado
                // empty.
                MessageBox.Show("Error", "Acceso", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }
            //Trae
            dtStartDate.DateTime = StartDateTime;
            dtExpirationDate.DateTime = ExpirationDateTime;

            // Inverse of the mapping in btnGuardar_Click, where index 0 saves 0x00. The combo item
            // order must stay in step with both places.
            if (ModoHuella == 0x00) cbModoHuella.SelectedIndex = 0;
            if (ModoHuella == (int)BS2AuthModeEnum.GLOBAL) cbModoHuella.SelectedIndex = 1;
            if (ModoHuella == (int)BS2AuthModeEnum.FINGERPRINT) cbModoHuella.SelectedIndex = 2;

            // Card mode to combo index. For example, CARD_PLUS_PIN selects index 4, and
            // btnGuardar_Click turns index 4 back into CARD_PLUS_PIN.
            if (ModoTarjeta == (int)BS2AuthModeEnum.DISABLE) cbModoTarjeta.SelectedIndex = 0;
            if (ModoTarjeta == (int)BS2AuthModeEnum.GLOBAL) cbModoTarjeta.SelectedIndex = 1;
            if (ModoTarjeta == (int)BS2AuthModeEnum.CARD_ONLY) cbModoTarjeta.SelectedIndex = 2;
            if (ModoTarjeta == (int)BS2AuthModeEnum.CARD_PLUS_FINGERPRINT) cbModoTarjeta.SelectedIndex = 3;
            if (ModoTarjeta == (int)BS2AuthModeEnum.CARD_PLUS_PIN) cbModoTarjeta.SelectedIndex = 4;
            if (ModoTarjeta == (int)BS2AuthModeEnum.CARD_PLUS_FINGERPRINT_OR_PIN) cbModoTarjeta.SelectedIndex = 5;
            if (ModoTarjeta == (int)BS2AuthModeEnum.CARD_PLUS_FINGERPRINT_PLUS_PIN) cbModoTarjeta.SelectedIndex = 6;

            // ID mode to combo index, over six entries (0 to 5) that mirror the six-way mapping in
            // btnGuardar_Click.
            if (ModoID == (int)BS2AuthModeEnum.DISABLE) cbModoID.SelectedIndex = 0;
            if (ModoID == (int)BS2AuthModeEnum.GLOBAL) cbModoID.SelectedIndex = 1;
            if (ModoID == (int)BS2AuthModeEnum.ID_ONLY) cbModoID.SelectedIndex = 2;
            if (ModoID == (int)BS2AuthModeEnum.ID_PLUS_FINGERPRINT) cbModoID.SelectedIndex = 3;
            if (ModoID == (int)BS2AuthModeEnum.ID_PLUS_PIN) cbModoID.SelectedIndex = 4;
            if (ModoID == (int)BS2AuthModeEnum.ID_PLUS_FINGERPRINT_OR_PIN) cbModoID.SelectedIndex = 5;

            // Security levels 0 to 5 map to the same combo index. Any other value leaves the
            // selection that Nuevo set, which is index 0.
            if (SL == 0) cbSecurityLevel.SelectedIndex = 0;
            if (SL == 1) cbSecurityLevel.SelectedIndex = 1;
            if (SL == 2) cbSecurityLevel.SelectedIndex = 2;
            if (SL == 3) cbSecurityLevel.SelectedIndex = 3;
            if (SL == 4) cbSecurityLevel.SelectedIndex = 4;
            if (SL == 5) cbSecurityLevel.SelectedIndex = 5;
            // The user level is used directly as the combo index, with no range check in this
            // code.
            cbUserLevel.SelectedIndex = UserLevel;

            txtName.Text = Nombre;

            // The PIN itself is not shown back. Only imgPIN reveals whether one is stored, and a
            // new PIN is hashed only when text is typed here before saving.
            txtPIN.Text = "";

            imgPIN.Visible = pin;

            MarcaEnrolado();

            txtCard.Text = "";

            if (bCard == true)
            {
                // {1,2} right-aligns the size in two characters, so a size of 4 prints as " 4".
                // The type byte is cast to BS2CardTypeEnum so its name is printed.
                txtCard.Text = String.Format("Tarjeta leida. Tipo: {0}  Tamaño:{1,2}", (BS2CardTypeEnum)card.type, card.size);
            }

            //Mas Internas
            if (!dbEmpleados.TraeEmpleado(
                                                ClaveEmpleado, 
                                                ref lblClaveEmpleado, 
                                                ref lblNombre, 
                                                ref txtID,
                                                ref txtNombre,
                                                ref txtApellidoPaterno, 
                                                ref txtApellidoMaterno, 
                                                ref txtReferencia,
                                                ref txtRFC,
                                                ref txtCURP,
                                                ref txtSeguroSocial,
                                                ref dtFechaDeContratacion,
                                                ref dtFechaDeNacimiento))
            {
                // At this point the terminal settings are already on screen, while the photos are
                // left unloaded.
                MessageBox.Show("Este empleado no se encuentra registrado", "Acceso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //Fotografia
            Application.DoEvents();

            // Slots are read in the order 1, 2, 3, and each active slot overwrites imgFotoActiva
            // and imgFoto. If several slots are flagged active, the highest-numbered one ends up
            // shown.
            Image fotoTemp;
            bool activa;

            fotoTemp = dbEmpleados.traeFoto(ClaveEmpleado, 1, out activa);

            if (fotoTemp != null)
            {
                imgFoto1.Image = fotoTemp;

                if (activa)
                {
                    imgFotoActiva.Image = fotoTemp;
                    imgFoto.Image = fotoTemp;
                }
            }


            fotoTemp = dbEmpleados.traeFoto(ClaveEmpleado, 2, out activa);

            if (fotoTemp != null)
            {
                imgFoto2.Image = fotoTemp;

                if (activa)
                {
                    imgFotoActiva.Image = fotoTemp;
                    imgFoto.Image = fotoTemp;
                }
            }


            fotoTemp = dbEmpleados.traeFoto(ClaveEmpleado, 3, out activa);

            if (fotoTemp != null)
            {
                imgFoto3.Image = fotoTemp;

                if (activa)
                {
                    imgFotoActiva.Image = fotoTemp;
                    imgFoto.Image = fotoTemp;
                }
            }
        }


        # endregion

        /// <summary>
        /// Conectar runs here before any handler can query dbEmpleados. The terminal labels start
        /// empty until a terminal is picked in SeleccionarTerminales.
        /// </summary>
        private void Enrolar_Load(object sender, EventArgs e)
        {

            dbEmpleados = new FBEmpleados();
            dbEmpleados.LookAndFeel = this.LookAndFeel;

            dbEmpleados.Conectar();

            Nuevo();

            lblDescripcion.Text = "";
            lblEstacion.Text = "";
            lblIP.Text = "";
            lblModelo.Text = "";
            lblPort.Text = "";
            lblSerial.Text = "";

            // ID 0 is rejected by btnGuardar_Click, so nothing can be saved until Nuevo or a
            // selected employee supplies a positive ID.
            txtID.Text = "0";
        }

        # region Barra superior


        private void btnSeleccionarEmpleados_Click(object sender, EventArgs e)
        {
            // The dialog gets the employee labels by ref and a delegate to traeEmpleado. After it
            // closes, the label is parsed again, and a positive key loads that employee.
            SeleccionarEmpleados newForm = new SeleccionarEmpleados(ref lblClaveEmpleado, ref lblNombre, new traeEmpleado(traeEmpleado));

            newForm.ShowDialog(this);

            int ClaveEmpleado = Tools.StrToIntDef(lblClaveEmpleado.Text, 0);

            if (ClaveEmpleado > 0)
            {
                traeEmpleado(ClaveEmpleado);
            }
        }

        #endregion

        #region Enroll

        /// <summary>
        /// A shared handler for the hand shapes. The clicked shape's Tag is parsed as a finger
        /// index and selected in cbDedo, so the Tag must hold a number that is valid as a cbDedo
        /// index.
        /// </summary>
        private void shape1_Click(object sender, EventArgs e)
        {
            int dedoIdx = Tools.StrToInt(((ShapeControl.ShapeControl)sender).Tag.ToString());

            cbDedo.SelectedIndex = dedoIdx;
        }


        #endregion

        #region Captura de fotografia

        /// <summary>
        /// A shared handler for the three load buttons, which it tells apart by the sender's Name.
        /// A name matching none of them still updates imgFotoActiva but saves nothing.
        /// </summary>
        private void btnLeeFoto1_Click(object sender, EventArgs e)
        {
            string NombreDelBoton = ((SimpleButton)sender).Name;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                string imagLocation = openFileDialog.FileName;

                try
                {
                    if (!System.IO.File.Exists(imagLocation)) return;

                    // Image.FromFile keeps the file locked while the image lives. Copying it into
                    // a new same-size Bitmap and disposing the original releases the file while
                    // keeping the pixels.
                    System.Drawing.Image temp = System.Drawing.Image.FromFile(imagLocation);

                    System.Drawing.Bitmap imagenEscalada = new System.Drawing.Bitmap(temp);
                    temp.Dispose();

                    if (NombreDelBoton == "btnLeeFoto1")
                    {
                        // The key comes from txtClaveEmpleado, which mirrors txtID, and falls back
                        // to -1 when that text is not numeric. This slot is marked active first
                        // and then stored with its active flag set.
                        int ClaveEmpleado = Tools.StrToIntDef(txtClaveEmpleado.Text, -1);
                        imgFoto1.Image = imagenEscalada;

                        dbEmpleados.guardaFotoActiva(ClaveEmpleado, 1);
                        dbEmpleados.guardaFoto(ClaveEmpleado, 1, true, imagenEscalada);
                    }


                    if (NombreDelBoton == "btnLeeFoto2")
                    {
                        int ClaveEmpleado = Tools.StrToIntDef(txtClaveEmpleado.Text, -1);
                        imgFoto2.Image = imagenEscalada;

                        dbEmpleados.guardaFotoActiva(ClaveEmpleado, 2);
                        dbEmpleados.guardaFoto(ClaveEmpleado, 2, true, imagenEscalada);
                    }


                    if (NombreDelBoton == "btnLeeFoto3")
                    {
                        int ClaveEmpleado = Tools.StrToIntDef(txtClaveEmpleado.Text, -1);
                        imgFoto3.Image = imagenEscalada;

                        dbEmpleados.guardaFotoActiva(ClaveEmpleado, 3);
                        dbEmpleados.guardaFoto(ClaveEmpleado, 3, true, imagenEscalada);
                    }

                    // A newly loaded photo becomes the active one on screen.
                    // imgFotoActiva_ImageChanged then copies it into imgFoto.
                    imgFotoActiva.Image = imagenEscalada;
                }
                catch (Exception ex) when (ex is System.IO.IOException || ex is OutOfMemoryException)
                {
                    // GDI+ throws OutOfMemoryException for a file that is not a valid image, and a
                    // missing file raises an IOException subclass. Both cases end in this message.
                    MessageBox.Show("Error: " + imagLocation + " no es un archivo válido");
                }
            }
            else
            {
                // Reached when the dialog is cancelled.
                MessageBox.Show("Seleccione un Archivo válido");
            }
        }


        /// <summary>
        /// Clicking a thumbnail makes it active both on screen and in the database, even when the
        /// slot shows only the placeholder from imgFotoFondo.
        /// </summary>
        private void imgFoto1_Click(object sender, EventArgs e)
        {
            imgFotoActiva.Image = imgFoto1.Image;

            int ClaveEmpleado = Tools.StrToIntDef(txtClaveEmpleado.Text, -1);

            dbEmpleados.guardaFotoActiva(ClaveEmpleado, 1);
        }


        private void imgFoto2_Click(object sender, EventArgs e)
        {
            imgFotoActiva.Image = imgFoto2.Image;

            int ClaveEmpleado = Tools.StrToIntDef(txtClaveEmpleado.Text, -1);

            dbEmpleados.guardaFotoActiva(ClaveEmpleado, 2);
        }


        private void imgFoto3_Click(object sender, EventArgs e)
        {
            imgFotoActiva.Image = imgFoto3.Image;

            int ClaveEmpleado = Tools.StrToIntDef(txtClaveEmpleado.Text, -1);

            dbEmpleados.guardaFotoActiva(ClaveEmpleado, 3);
        }


        /// <summary>
        /// Puts the placeholder back in the slot and in the active view, then stores the slot with
        /// no image and its active flag cleared.
        /// </summary>
        private void btnSuprimeFoto1_Click(object sender, EventArgs e)
        {
            imgFoto1.Image = imgFotoFondo.Image;
            imgFotoActiva.Image = imgFotoFondo.Image;
            dbEmpleados.guardaFoto(Tools.StrToIntDef(txtClaveEmpleado.Text, -1), 1, false, null);
        }


        private void btnSuprimeFoto2_Click(object sender, EventArgs e)
        {
            imgFoto2.Image = imgFotoFondo.Image;
            imgFotoActiva.Image = imgFotoFondo.Image;
            dbEmpleados.guardaFoto(Tools.StrToIntDef(txtClaveEmpleado.Text, -1), 2, false, null);
        }


        private void btnSuprimeFoto3_Click(object sender, EventArgs e)
        {
            imgFoto3.Image = imgFotoFondo.Image;
            imgFotoActiva.Image = imgFotoFondo.Image;
            dbEmpleados.guardaFoto(Tools.StrToIntDef(txtClaveEmpleado.Text, -1), 3, false, null);
        }


        /// <summary>
        /// Keeps imgFoto equal to whatever becomes the active photo, including placeholders set by
        /// Nuevo and the delete buttons.
        /// </summary>
        private void imgFotoActiva_ImageChanged(object sender, EventArgs e)
        {
            imgFoto.Image = imgFotoActiva.Image;
        }


        #endregion

        //Comandos Generales
        #region Comandos

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            // The value from maxClaveEmpleado becomes the new ID. It is written to txtID before
            // Nuevo runs, and Nuevo leaves txtID untouched, so the ID survives the reset.
            UInt32 ClaveEmpleado = (UInt32)dbEmpleados.maxClaveEmpleado();

            txtID.Text = ClaveEmpleado.ToString();

            Nuevo();
        }

        //procedimiento que deja los controles ne sus condiciones de nuevo
        private void Nuevo()
        {
            // Resets the text, date and photo controls and clears the per-employee buffers. It
            // does not touch txtID, the three mode combos or the terminal labels.
            txtName.Text = "";

            txtPIN.Text = "";
            txtCard.Text = "";

            lblStatusHuella.Text = "";

            cbUserLevel.SelectedIndex = 0;
            cbSecurityLevel.SelectedIndex = 0;

            imgFoto.Image = imgFotoFondo.Image;

            imgFoto1.Image = imgFotoFondo.Image;
            imgFoto2.Image = imgFotoFondo.Image;
            imgFoto3.Image = imgFotoFondo.Image;

            imgFotoActiva.Image = imgFotoFondo.Image;

            // Default validity window: a fixed start date, and an expiry on January 1 ten years
            // after the current year, so a form cleared during year Y expires at the start of
            // Y+10.
            dtStartDate.DateTime = new DateTime(2017, 1, 1);

            dtExpirationDate.DateTime = new DateTime(System.DateTime.Today.Year + 10, 1, 1);

            //Controles del empleado
            lblClaveEmpleado.Text = "";
            lblNombre.Text = "";

            // Resets the search box to 0 rather than leaving it empty.
            txtClaveEmpleadoBuscar.Text = "0";

            txtNombre.Text = "";
            txtApellidoPaterno.Text = "";
            txtApellidoMaterno.Text = "";
            txtReferencia.Text = "";
            txtRFC.Text = "";
            txtCURP.Text = "";
            txtSeguroSocial.Text = "";

            imgPIN.Visible = false;

            dtFechaDeContratacion.DateTime = System.DateTime.Today;
            dtFechaDeNacimiento.DateTime = System.DateTime.Today;

            //Deja Checado el dedo indice derecho
            cbDedo.SelectedIndex = 1;

            //Desmarca todos los dedos
            for (int i = 0; i < dedo.Length; i++)
            { dedo[i] = false; }

            //Borra las huellas guardadas
            for (int k = 0; k < 10; k++)
            {
                // Fresh, empty structures replace the templates so that a previous employee's
                // fingerprints cannot be saved under the next ID.
                fingerprint[k] = Util.AllocateStructure<BS2Fingerprint>();
            }


            // Only the flag is cleared. card keeps its old bytes, but btnGuardar_Click ignores
            // them while bCard is false.
            bCard = false;

            lblStatusHuella.Text = "";


            MarcaEnrolado();
        }


        /// <summary>
        /// Keeps txtClaveEmpleado equal to txtID, and the photo handlers read their key from
        /// txtClaveEmpleado.
        /// </summary>
        private void txtID_EditValueChanged(object sender, EventArgs e)
        {
            txtClaveEmpleado.Text = txtID.Text;
        }

        //Guarda el enrolado de la huella digital directamente en la terminal
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Non-numeric text parses to -1, so both it and 0 fail the check below. Both the
            // terminal name (txtName) and the database name (txtNombre) are required.
            int ClaveEmpleado = Tools.StrToIntDef(txtID.Text, -1);

            // A zeroed user structure, passed by ref to SaveBS2User further down.
            BS2User user = Util.AllocateStructure<BS2User>();

            if (ClaveEmpleado <= 0)
            {
                MessageBox.Show("El ID no es válido. Oprima el botón Nuevo o seleccione un empleado", "Acceso | Suprema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
            {   if (txtName.Text.Trim().Length == 0 || txtNombre.Text.Trim().Length == 0)
                {
                    MessageBox.Show("El campo Nombre para la Terminal y campo Nombre para la DB no pueden quedar en blanco", "Acceso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            //Determina si existe el usuario en la tabla BS2User. Revisa si lo guarda o lo actualiza
            bool BS2UserInsert = !dbEmpleados.ExisteUser(ClaveEmpleado);

            //Determina si existe el empleado en la tabla Empleados. Revisa si lo guarda o lo actualiza
            bool EmpleadoInsert = !dbEmpleados.ExisteClaveEmpleado(ClaveEmpleado);

            //Guarda datos en el BS2User
            string NombreDelUsuario = txtName.Text;

            // The user level is the combo's index itself, matching how traeEmpleado assigns it
            // back.
            Int32 iUserLevel = cbUserLevel.SelectedIndex;

            DateTime StartDate      = dtStartDate.DateTime;
            DateTime ExpirationDate = dtExpirationDate.DateTime;

            // Each save step returns on the first false result. Steps that already ran stay
            // written, and the success message appears only if every step passes.
            if (BS2UserInsert)
            {
                if (!dbEmpleados.InsertUser(ClaveEmpleado, NombreDelUsuario)) return;
            }
            else
            {
                if (!dbEmpleados.UpdateUser(ClaveEmpleado, NombreDelUsuario)) return;
            }

            //Guarda los datos en el empleado
            Int32 iClaveEmpleado    = ClaveEmpleado;
            string Nombre           = txtNombre.Text;
            string Apellido1        = txtApellidoPaterno.Text;
            string Apellido2        = txtApellidoMaterno.Text;
            string Referencia       = txtReferencia.Text;
            string RFC              = txtRFC.Text;
            string CURP             = txtCURP.Text;
            string SeguroSocial     = txtSeguroSocial.Text;

            DateTime FechaContrato          = dtFechaDeContratacion.DateTime;
            DateTime FechaDeNacimiento      = dtFechaDeNacimiento.DateTime;

            if (EmpleadoInsert)
            {
                if (!dbEmpleados.Insert(iClaveEmpleado, Nombre, Apellido1,  Apellido2, Referencia, RFC, CURP, SeguroSocial, FechaContrato, FechaDeNacimiento)) return;
            }
            else
            {
                if (!dbEmpleados.Update(iClaveEmpleado, Nombre, Apellido1, Apellido2, Referencia, RFC, CURP, SeguroSocial, FechaContrato, FechaDeNacimiento)) return;
            }

            // The trimmed terminal name is saved separately from the untrimmed name that
            // InsertUser or UpdateUser received.
            if (!dbEmpleados.SaveBS2UserName(iClaveEmpleado, txtName.Text.Trim()))  return;

            // The fingerprint total is the number of true entries in dedo. Three marked fingers
            // give numFingerprint 3.
            Int32 numFingerprint = 0;

            for (int ind = 0; ind < 10; ind++)
            {
                if (dedo[ind]) numFingerprint++;
            }

            int numCards = 0;
            if (bCard == true) numCards = 1;


            // The card total is 1 when bCard is set and 0 otherwise.
            if (!dbEmpleados.SaveBS2User(iClaveEmpleado, numCards, numFingerprint, 0, ref user)) return;

            //Guarda datos de BS2UserSetting
            UInt32 ST = (UInt32)(StartDate.ToUniversalTime().Subtract(new DateTime(1970, 1, 1, 0, 0, 0, 0))).TotalSeconds;
            UInt32 ET = (UInt32)(ExpirationDate.ToUniversalTime().Subtract(new DateTime(1970, 1, 1, 0, 0, 0, 0))).TotalSeconds;

            // The first combo uses 0x00 at index 0 instead of DISABLE. Any index not mapped here
            // leaves 0xFF.
            Byte BioAuthMode = 0xFF;

           
            if (cbModoHuella.SelectedIndex == 0) BioAuthMode = 0x00;
            if (cbModoHuella.SelectedIndex == 1) BioAuthMode = (byte)BS2AuthModeEnum.GLOBAL;
            if (cbModoHuella.SelectedIndex == 2) BioAuthMode = (byte)BS2AuthModeEnum.FINGERPRINT;


            Byte CardAuthMode = 0xFF;
            if (cbModoTarjeta.SelectedIndex == 0) CardAuthMode = (byte)BS2AuthModeEnum.DISABLE;
            if (cbModoTarjeta.SelectedIndex == 1) CardAuthMode = (byte)BS2AuthModeEnum.GLOBAL;
            if (cbModoTarjeta.SelectedIndex == 2) CardAuthMode = (byte)BS2AuthModeEnum.CARD_ONLY;
            if (cbModoTarjeta.SelectedIndex == 3) CardAuthMode = (byte)BS2AuthModeEnum.CARD_PLUS_FINGERPRINT;
            if (cbModoTarjeta.SelectedIndex == 4) CardAuthMode = (byte)BS2AuthModeEnum.CARD_PLUS_PIN;
            if (cbModoTarjeta.SelectedIndex == 5) CardAuthMode = (byte)BS2AuthModeEnum.CARD_PLUS_FINGERPRINT_OR_PIN;
            if (cbModoTarjeta.SelectedIndex == 6) CardAuthMode = (byte)BS2AuthModeEnum.CARD_PLUS_FINGERPRINT_PLUS_PIN;


            Byte IDAuthMode = 0xFF;
            if (cbModoID.SelectedIndex == 0) IDAuthMode = (byte)BS2AuthModeEnum.DISABLE;
            if (cbModoID.SelectedIndex == 1) IDAuthMode = (byte)BS2AuthModeEnum.GLOBAL;
            if (cbModoID.SelectedIndex == 2) IDAuthMode = (byte)BS2AuthModeEnum.ID_ONLY;
            if (cbModoID.SelectedIndex == 3) IDAuthMode = (byte)BS2AuthModeEnum.ID_PLUS_FINGERPRINT;
            if (cbModoID.SelectedIndex == 4) IDAuthMode = (byte)BS2AuthModeEnum.ID_PLUS_PIN;
            if (cbModoID.SelectedIndex == 5) IDAuthMode = (byte)BS2AuthModeEnum.ID_PLUS_FINGERPRINT_OR_PIN;

            // Security level equals the combo index for indexes 0 to 5. Anything else stays 0.
            Byte SecurityLevel = 0x00;
            if (cbSecurityLevel.SelectedIndex == 0) SecurityLevel = 0x00;
            if (cbSecurityLevel.SelectedIndex == 1) SecurityLevel = 0x01;
            if (cbSecurityLevel.SelectedIndex == 2) SecurityLevel = 0x02;
            if (cbSecurityLevel.SelectedIndex == 3) SecurityLevel = 0x03;
            if (cbSecurityLevel.SelectedIndex == 4) SecurityLevel = 0x04;
            if (cbSecurityLevel.SelectedIndex == 5) SecurityLevel = 0x05;

            if (!dbEmpleados.SaveBS2UserSetting(iClaveEmpleado, StartDate, ExpirationDate, ST, ET, BioAuthMode, CardAuthMode, IDAuthMode, SecurityLevel, iUserLevel)) return;

            // Guarda datos de BS2Card
            if (bCard == true)
            {
                if (!dbEmpleados.SaveBS2Card(iClaveEmpleado, ref card)) return;
            }
            else
            {
                if (!dbEmpleados.DeleteBS2Card(iClaveEmpleado)) return;
            }

            // Guarda datos de BS2PinCode
            string PIN          = txtPIN.Text.Trim();
            IntPtr pContext     = IntPtr.Zero;

            // The SDK context is needed by BS2_MakePinCode and is released below on every path
            // that allocated it.
            pContext = API.BS2_AllocateContext();

            if (pContext != IntPtr.Zero && PIN.Length > 0 && PIN.Length <= API.BS2_PIN_HASH_SIZE)
            {
                // An unmanaged buffer that BS2_MakePinCode fills with the hash. It is freed after
                // the copy, or before the early return.
                IntPtr pTemp = System.Runtime.InteropServices.Marshal.AllocHGlobal(API.BS2_PIN_HASH_SIZE);

                if (API.BS2_MakePinCode(pContext, PIN, pTemp) == (int)BS2ErrorCode.BS_SDK_SUCCESS)
                {
                    hash = new byte[API.BS2_PIN_HASH_SIZE];
                    System.Runtime.InteropServices.Marshal.Copy(pTemp, hash, 0, API.BS2_PIN_HASH_SIZE);

                    // When the save fails, both the buffer and the context are released before
                    // returning, because the cleanup below would not run.
                    if (!dbEmpleados.SaveBS2PinCode(iClaveEmpleado, ref hash, 0)) { System.Runtime.InteropServices.Marshal.FreeHGlobal(pTemp); API.BS2_ReleaseContext(pContext); return; }

                    // The typed PIN is cleared only after its hash has been saved.
                    txtPIN.Text = "";
                }

                System.Runtime.InteropServices.Marshal.FreeHGlobal(pTemp);
            }

            // Reached when hashing was skipped or finished. It releases the context that the early
            // return above did not reach.
            if (pContext != IntPtr.Zero)
            {
                API.BS2_ReleaseContext(pContext);
                pContext = IntPtr.Zero;
            }

            // Guarda datos de BS2Fingerprint
            BS2FingerprintTemplateFormatEnum sdkTemplateFormat = BS2FingerprintTemplateFormatEnum.FORMAT_SUPREMA;

            // Slot i is written with template format FORMAT_SUPREMA when dedo[i] is set and
            // deleted otherwise, so the stored fingerprints always match the ten flags.
            for (int i = 0; i < 10; i++)
            {
                if (dedo[i])
                {
                    if (!dbEmpleados.SaveBS2Fingerprint(iClaveEmpleado, ref fingerprint[i], i, sdkTemplateFormat)) return;
                }
                else
                {
                    if (!dbEmpleados.DeleteBS2Fingerprint(iClaveEmpleado, i)) return;
                }
            }

            // Reached only when every save step above returned true.
            MessageBox.Show("Los datos han sido actualizados", "Acceso", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion

        #region Filtrado por empleado
        private void txtClaveEmpleadoBuscar_KeyUp(object sender, KeyEventArgs e)
        {
            // Only the Enter key triggers a lookup. Non-numeric text becomes -1, which is still
            // passed to traeEmpleado.
            if (e.KeyCode == Keys.Return)
            {
                int ClaveEmpleado = Tools.StrToIntDef(txtClaveEmpleadoBuscar.Text, -1);

                traeEmpleado(ClaveEmpleado);
            }
        }

        private void btnFiltrarPorEmpleado_Click(object sender, EventArgs e)
        {
            // The filter dialog gets the same delegate. Its ClaveEmpleado property is read after
            // it closes, and only a positive key is loaded.
            FiltrarPorEmpleado Afiltrar = new FiltrarPorEmpleado(new traeEmpleado(traeEmpleado));

            Afiltrar.ShowDialog(this);

            if (Afiltrar.ClaveEmpleado > 0)
            {
                traeEmpleado(Afiltrar.ClaveEmpleado);
            }
        }

        #endregion

        /// <summary>
        /// The handler has an empty body, so closing the form runs nothing of its own.
        /// </summary>
        private void Enrolar_FormClosed(object sender, FormClosedEventArgs e)
        {
            
        }
    }
}
