/*
 * Shows the terminal catalogue from the database in a grid and edits the selected row's
 * description, IP and port, with save, delete and a photo per station. It also drives the device
 * SDK wrapped by API in three ways: read one device's details by IP, set one device's time zone
 * and clock, or search the network and merge the checked results into the catalogue. dtTerminales
 * backs the main grid and is reloaded after each save or merge. dtBuscarTerminales backs the
 * search grid. bCargandoFoto stops the photo handler from saving while code itself loads an image.
 * Each SDK action runs inside one click handler in a fixed order: allocate a context, initialize,
 * register listeners if needed, connect, act, disconnect, and release the context.
 */
using System;
using System.Data;
using System.Drawing;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using AccesoTools;
using Suprema;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;

namespace AccesoSuprema
{
    public partial class Terminales : DevExpress.XtraEditors.XtraForm
    {

        #region Callbacks de conexión
        /// <summary>
        /// These delegates are handed to BS2_SetDeviceEventListener. Keeping them in fields keeps
        /// them reachable while native code may still call them, because a delegate referenced only
        /// from unmanaged code can be garbage-collected. Each device action sets them back to null
        /// when it ends.
        /// </summary>
        private API.OnDeviceFound cbOnDeviceFound;
        private API.OnDeviceAccepted cbOnDeviceAccepted;
        private API.OnDeviceConnected cbOnDeviceConnected;
        private API.OnDeviceDisconnected cbOnDeviceDisconnected;
        #endregion

        /// <summary>
        /// Catalogue data access, connected once in the constructor. Every save, delete, photo read
        /// or write, and grid reload goes through this one instance.
        /// </summary>
        public FBTerminales dbTerminales;

        /// <summary>
        /// Starts true, so photo edits are ignored until PoneDatos has loaded a row with an IP and
        /// cleared the flag. Code that sets pbFoto.Image itself raises the flag first so
        /// pbFoto_EditValueChanged does not prompt or save.
        /// </summary>
        bool bCargandoFoto = true;

        /// <summary>
        /// Builds the controls, opens the catalogue connection and binds every terminal, ordered by
        /// station, to the main grid.
        /// </summary>
        public Terminales()
        {
            InitializeComponent();

            dbTerminales = new FBTerminales();
            dbTerminales.Conectar();

            // PoneDatos later reads these columns as ESTACION, DESCRIPCION and so on. DataRow
            // lookups by name ignore case, so the mixed-case names in the query still resolve. The
            // same query text is repeated in btnGuardar_Click and btnIntegrarAlCatalogo_Click.
            dtTerminales = dbTerminales.Seleccionar("Select Estacion, Descripcion, IP, Modelo, Serial, Port, LastRecord From Terminales Order By Estacion");
            gcTerminales.DataSource = dtTerminales;

            mmDatos.Text = "";
        }

        #region programa
        // Data Base Connections
        public Label lblMensaje;
        /// <summary>
        /// Replaced on each save and each merge. dtBuscarTerminales stays null until a search finds
        /// at least one device, and ceSel_CheckStateChanged checks for that null.
        /// </summary>
        DataTable dtTerminales;
        DataTable dtBuscarTerminales;

        #region Metodos de conexión
        /// <summary>
        /// Reads the details of the single device at txtIP and edPort, logs them to mmDatos, and
        /// fills lblModelo and lblSerial, which btnGuardar_Click requires. Each failure logs,
        /// releases whatever was acquired, and returns.
        /// </summary>
        private void btnBuscarIP_Click(object sender, EventArgs e)
        {
            // The context lives only for this click. Nothing from the SDK is kept between clicks
            // except the delegate fields.
            IntPtr sdkContext = IntPtr.Zero;
            UInt32 deviceID = 0; // to save deviceID of connected device

            mmDatos.Text += "\r\nSDK version : " + Marshal.PtrToStringAnsi(API.BS2_Version()) + Environment.NewLine;

            // 1. Allocate context.
            sdkContext = API.BS2_AllocateContext();

            // A zero pointer means allocation failed, so there is nothing to release.
            if (sdkContext == IntPtr.Zero)
            {
                mmDatos.Text += "\r\nNo se puede reservar memoria para el SDK Context." + Environment.NewLine;
                return;
            }

            // 2. Initialize SDK
            var errorCode = (BS2ErrorCode)API.BS2_Initialize(sdkContext);

            // The context was allocated even though initialization failed, so it still has to be
            // released here.
            if (errorCode != BS2ErrorCode.BS_SDK_SUCCESS)
            {
                mmDatos.Text += $"Inicialización del SDK fallida: {errorCode}" + Environment.NewLine;
                if (sdkContext != IntPtr.Zero)
                {
                    API.BS2_ReleaseContext(sdkContext);
                    sdkContext = IntPtr.Zero;
                }

                return;
            }
            // 3.Register callback functions related to device connection
            cbOnDeviceFound = new API.OnDeviceFound(DeviceFound);
            cbOnDeviceAccepted = new API.OnDeviceAccepted(DeviceAccepted);
            cbOnDeviceConnected = new API.OnDeviceConnected(DeviceConnected);
            cbOnDeviceDisconnected = new API.OnDeviceDisconnected(DeviceDisconnected);

            // Listeners are registered before connecting, so the connection callbacks are already
            // logging to mmDatos while ConnectToDevice runs.
            errorCode = (BS2ErrorCode)API.BS2_SetDeviceEventListener(sdkContext, cbOnDeviceFound, cbOnDeviceAccepted, cbOnDeviceConnected, cbOnDeviceDisconnected);

            if (errorCode != BS2ErrorCode.BS_SDK_SUCCESS)
            {
                mmDatos.Text += $"No fué posible registrar (function/method del SDK: {errorCode})" + Environment.NewLine;
                if (sdkContext != IntPtr.Zero)
                {
                    API.BS2_ReleaseContext(sdkContext);
                    sdkContext = IntPtr.Zero;
                }

                return;
            }

            // 4 Connect to device.
            if (!ConnectToDevice(ref deviceID, ref sdkContext))
            {
                // ConnectToDevice has already logged why it failed. This branch only undoes the
                // context and the listener delegates.
                deviceID = 0;
                if (sdkContext != IntPtr.Zero)
                {
                    API.BS2_ReleaseContext(sdkContext);
                    sdkContext = IntPtr.Zero;
                }

                cbOnDeviceFound = null;
                cbOnDeviceAccepted = null;
                cbOnDeviceConnected = null;
                cbOnDeviceDisconnected = null;

                return;
            }
            // Reached only after both initialization and the connection have succeeded.
            mmDatos.Text += "\r\nSDK inicialización Correcta" + Environment.NewLine;

            // 5. get device information.
            BS2SimpleDeviceInfo deviceInfo;
            // The SDK fills deviceInfo through the out parameter. On failure the device is
            // disconnected first, because that call still needs the live context, and the context
            // is released last.
            errorCode = (BS2ErrorCode)API.BS2_GetDeviceInfo(sdkContext, deviceID, out deviceInfo);

            if (errorCode != BS2ErrorCode.BS_SDK_SUCCESS)
            {
                mmDatos.Text += $"No fué posible obtener la información del dispositivo(errorCode : {errorCode})." + Environment.NewLine;
                // The disconnect result replaces errorCode, so the next message reports the
                // disconnect error. The info error has already been logged above.
                errorCode = (BS2ErrorCode)API.BS2_DisconnectDevice(sdkContext, deviceID);
                deviceID = 0;

                if (errorCode != BS2ErrorCode.BS_SDK_SUCCESS)
                {
                    mmDatos.Text += $"No fué posible desconectar dispositivo(errorCode : {errorCode})." + Environment.NewLine;
                }

                if (sdkContext != IntPtr.Zero)
                {
                    API.BS2_ReleaseContext(sdkContext);
                    sdkContext = IntPtr.Zero;
                }

                cbOnDeviceFound = null;
                cbOnDeviceAccepted = null;
                cbOnDeviceConnected = null;
                cbOnDeviceDisconnected = null;

                return;
            }

            // 6. Print device information
            PrintDeviceInfo(deviceInfo);

            // 7.Disconnect Device
            errorCode = (BS2ErrorCode)API.BS2_DisconnectDevice(sdkContext, deviceID);

            // A failed disconnect is only logged. Cleanup continues either way.
            if (errorCode != BS2ErrorCode.BS_SDK_SUCCESS)
            {
                mmDatos.Text += $"No fué posible desconectar dispositivo(errorCode : {errorCode})." + Environment.NewLine;
            }

            // 8.Release context.
            if (sdkContext != IntPtr.Zero)
            {
                // Released only after the disconnect, since the disconnect call takes this
                // context.
                API.BS2_ReleaseContext(sdkContext);
                sdkContext = IntPtr.Zero;

            }

            // After the context is released nothing on the native side still refers to these
            // delegates, so they can be dropped.
            cbOnDeviceFound = null;
            cbOnDeviceAccepted = null;
            cbOnDeviceConnected = null;
            cbOnDeviceDisconnected = null;
        }

        /// <summary>
        /// Validates the IP text, picks the port and connects. It returns false with a logged
        /// reason on any failure and never releases the context itself; both callers do that.
        /// deviceID is valid only when it returns true.
        /// </summary>
        private bool ConnectToDevice(ref UInt32 deviceID, ref IntPtr sdkContext)
        {
            // get ip address
            string ip = txtIP.Text;

            // TryParse also accepts short and IPv6 forms; "10.1", for example, parses as 10.0.0.1.
            // Only the check uses ipAddr: the text as typed is what reaches
            // BS2_ConnectDeviceViaIP.
            IPAddress ipAddr;
            // check for valid IP address
            if (!IPAddress.TryParse(ip, out ipAddr))
            {
                mmDatos.Text+="\r\nIP Inválida : "+ip;
                return false;
            }

            // get port number
            if (edPort.Value == 0)
            {
                // A zero port is replaced and written back into the editor, so the user sees the
                // value that was actually used.
                edPort.Value = 51211;
            }
            // The explicit decimal-to-UInt16 conversion throws OverflowException outside 0 to
            // 65535. The editor's ten-digit mask lets through values such as 70000, which would
            // throw here.
            UInt16 port = (UInt16)edPort.Value;

            mmDatos.Text += string.Format("\r\nIntentando conectar al dispositivo [ip :{0}, port : {1}]...", ip, port); 

            // On success the SDK writes the connected device's id into deviceID, which the caller
            // passes to every later call.
            var errorCode = (BS2ErrorCode)API.BS2_ConnectDeviceViaIP(sdkContext, ip, port, out deviceID);

            if (errorCode != BS2ErrorCode.BS_SDK_SUCCESS)
            {
                mmDatos.Text += string.Format("\r\nNo es posible conectar al dispositivo (errorCode : {0}).", errorCode);
                return false;
            }

            mmDatos.Text += string.Format("\r\nConectado al dispositivo![{0}].", errorCode);

            return true;
        }

        /// <summary>
        /// Appends one labelled line per field of the info struct to mmDatos. It is also the only
        /// place that fills lblModelo and lblSerial from a live device, and btnGuardar_Click needs
        /// both labels to be non-empty.
        /// </summary>
        private void PrintDeviceInfo(BS2SimpleDeviceInfo deviceInfo)
        {
            mmDatos.Text += "\r\n\r\n\r\nInformación del Dispositivo:\r\n";
            // BitConverter.GetBytes puts the UInt32's bytes in memory order, and IPAddress reads
            // them as first octet first. Bytes C0 A8 01 0A therefore print as 192.168.1.10.
            mmDatos.Text += string.Format("\r\nDirección IP\t\t\t\t {0}", new IPAddress(BitConverter.GetBytes(deviceInfo.ipv4Address)).ToString());
            mmDatos.Text += string.Format("\r\nPuerto\t\t\t\t\t {0}", deviceInfo.port);
            mmDatos.Text += string.Format("\r\nSerial\t\t\t\t\t {0}", deviceInfo.id);
            // The numeric type is both printed in parentheses and used as the key for the product
            // name shown here and in lblModelo.
            mmDatos.Text += string.Format("\r\nModelo\t\t\t\t\t {0}({1})", API.productNameDictionary[(BS2DeviceTypeEnum)deviceInfo.type], deviceInfo.type);
            lblModelo.Text = API.productNameDictionary[(BS2DeviceTypeEnum)deviceInfo.type];
            lblSerial.Text = deviceInfo.id.ToString();
            mmDatos.Text += string.Format("\r\nModo de Conexión\t\t\t {0}", (BS2ConnectionModeEnum)deviceInfo.connectionMode);
            mmDatos.Text += string.Format("\r\nMáximo número de usuarios\t\t {0}", deviceInfo.maxNumOfUser);
            // Each flag goes through Convert.ToBoolean, so any nonzero value prints "Si" and zero
            // prints "No". The same rule applies to the lines below.
            mmDatos.Text += string.Format("\r\n¿Soporta nombre de usuario?\t\t {0}", Convert.ToBoolean(deviceInfo.userNameSupported) ? "Si" : "No");
            mmDatos.Text += string.Format("\r\n¿Soporta perfil de usuario?\t\t {0}", Convert.ToBoolean(deviceInfo.userPhotoSupported) ? "Si" : "No");
            mmDatos.Text += string.Format("\r\n¿Soporta pin code?\t\t\t {0}", Convert.ToBoolean(deviceInfo.pinSupported) ? "Si" : "No");
            mmDatos.Text += string.Format("\r\n¿Soporta card?\t\t\t\t {0}", Convert.ToBoolean(deviceInfo.cardSupported) ? "Si" : "No");
            mmDatos.Text += string.Format("\r\n¿Soporta huella?\t\t\t {0}", Convert.ToBoolean(deviceInfo.fingerSupported) ? "Si" : "No");
            mmDatos.Text += string.Format("\r\n¿Soporta reconocimiento de rostro?\t {0}", Convert.ToBoolean(deviceInfo.faceSupported) ? "Si" : "No");
            mmDatos.Text += string.Format("\r\n¿Soporta wlan?\t\t\t\t {0}", Convert.ToBoolean(deviceInfo.wlanSupported) ? "Si" : "No");
            mmDatos.Text += string.Format("\r\n¿Soporta T&A?\t\t\t\t {0}", Convert.ToBoolean(deviceInfo.tnaSupported) ? "Si" : "No");
            mmDatos.Text += string.Format("\r\n¿Soporta trigger action?\t\t {0}", Convert.ToBoolean(deviceInfo.triggerActionSupported) ? "Si" : "No");
            mmDatos.Text += string.Format("\r\n¿Soporta wiegand?\t\t\t {0}", Convert.ToBoolean(deviceInfo.wiegandSupported) ? "Si" : "No");
        }

        //Call when Device is found
        void DeviceFound(UInt32 deviceID)
        {
            // {0, 10} right-aligns the id in ten characters, so 547 prints as seven spaces
            // followed by 547. The other three callbacks use the same format.
            mmDatos.Text += string.Format("\r\n[CB] Device[{0, 10}] ha sido encontrado.", deviceID);
        }
        //Call when Device is accepted
        void DeviceAccepted(UInt32 deviceID)
        {
            mmDatos.Text += string.Format("\r\n[CB] Device[{0, 10}] ha sido aceptado.", deviceID);
        }
        //Call when Device is connected
        void DeviceConnected(UInt32 deviceID)
        {
            mmDatos.Text += string.Format("\r\n[CB] Device[{0, 10}] ha sido conectado.", deviceID);
        }
        //Call when Device is disconnected
        void DeviceDisconnected(UInt32 deviceID)
        {
            mmDatos.Text += string.Format("\r\n[CB] Device[{0, 10}] ha sido desconectado.", deviceID);
        }

        #endregion

        /// <summary>
        /// Wired to Load by the designer and left empty. All setup happens in the constructor.
        /// </summary>
        private void Terminales_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Resets the detail panel before another row is shown or a new entry is typed. The port
        /// goes back to 51211 rather than 0, and the device log in mmDatos is wiped too. pbFoto and
        /// bCargandoFoto are left as they are.
        /// </summary>
        private void clearData()
        {
            lblEstacion.Text = "";
            txtDescripcion.Text = "";
            lblModelo.Text = "";
            lblSerial.Text = "";
            txtIP.Text = "";
            edPort.Value = 51211;
            mmDatos.Text = "";
        }

        /// <summary>
        /// Copies a catalogue row into the detail fields and loads its photo. A null row, such as
        /// when the grid has no focused row, changes nothing.
        /// </summary>
        private void PoneDatos(DataRow dr)
        {

            if (dr == null)
            {
                return;
            }

            // Rows with an empty IP are skipped entirely. The fields stay as clearData left them,
            // and the previous row's photo stays on screen.
            if (dr["IP"].ToString().Length >0)
            {
                // The numeric station id selects the stored photo. When it comes out as 0, the
                // photo box is emptied instead of querying.
                int iEstacion = Tools.StrToInt(dr["ESTACION"].ToString());
                lblEstacion.Text = dr["ESTACION"].ToString();
                txtDescripcion.Text = dr["DESCRIPCION"].ToString();
                lblModelo.Text = dr["MODELO"].ToString();
                lblSerial.Text = dr["SERIAL"].ToString();
                txtIP.Text = dr["IP"].ToString();
                // "Port" resolves to the PORT column because name lookup ignores case. Text that
                // does not parse falls back to 0, which ConnectToDevice later turns into 51211.
                edPort.Value = Tools.StrToIntDef(dr["Port"].ToString(), 0);

                // Raised so the Image assignments below do not trigger a save or a prompt in
                // pbFoto_EditValueChanged.
                bCargandoFoto = true;

                if (iEstacion!=0)
                {
                    Image img = dbTerminales.traeFoto(iEstacion);
                    pbFoto.Image = img;
                    pbFoto.Invalidate();

                }
                else
                {
                    pbFoto.Image = null;
                    pbFoto.Invalidate();
                }

                // From here on, a change the user makes to the picture is treated as an edit to
                // this station's photo.
                bCargandoFoto = false;

            }



        } // PoneDatos

        #endregion

        /// <summary>
        /// Clearing first ensures a row whose IP is empty, which PoneDatos skips, does not show the
        /// previous row's values.
        /// </summary>
        private void gvTerminales_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            clearData(); // limpia los datos de los campos
            DataRow dr = gvTerminales.GetDataRow(e.FocusedRowHandle);
            PoneDatos(dr); // inicializa datos en campos
        }

        /// <summary>
        /// Only blanks the fields. Nothing is written until Guardar, and a blank lblEstacion makes
        /// Suprimir refuse to act.
        /// </summary>
        private void btnNuevo_Click(object sender, EventArgs e)
        {
            clearData();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // The serial and model are labels, filled only by PoneDatos or by a successful device
            // query. A brand-new terminal must therefore be queried with the IP button before it
            // can be saved.
            if (txtDescripcion.Text.Length == 0 ||
                lblSerial.Text.Length == 0 ||
                lblModelo.Text.Length == 0 ||
                txtIP.Text.Length == 0)
            {
                XtraMessageBox.Show(LookAndFeel, "Error: Faltan datos", "Acceso Suprema");
                return;
            }

            bool bUpdated = false;
            // lblEstacion is not passed; Update gets only description, serial, model, IP and port.
            // It returns the station id used below to find the row again. The last argument is
            // true here and false in the merge path.
            int iEstacion = dbTerminales.Update(txtDescripcion.Text, lblSerial.Text, lblModelo.Text, txtIP.Text, Convert.ToInt32(edPort.Value), out bUpdated, true);

            // Actualiza
            dtTerminales = dbTerminales.Seleccionar("Select Estacion, Descripcion, IP, Modelo, Serial, Port, LastRecord From Terminales Order By Estacion");
            gcTerminales.DataSource = dtTerminales;
            // coloca el foco donde se hizo el update

            while (!gvTerminales.IsLastRow)
            {
                DataRow dr = gvTerminales.GetFocusedDataRow();
                // Unboxing with (int) requires the column value to be exactly Int32. Any other
                // numeric type or DBNull throws InvalidCastException.
                if (iEstacion == (int)dr["ESTACION"])
                {
                    break;
                }
                gvTerminales.MoveNext();
            }

        }

        /// <summary>
        /// Deletes the station shown in lblEstacion after confirmation, then shows whichever row
        /// gets focus next.
        /// </summary>
        private void btnSuprimir_Click(object sender, EventArgs e)
        {
            // An empty label, as after Nuevo, parses to the default -1 and is rejected below.
            int iEstacion = Tools.StrToIntDef(lblEstacion.Text, -1);

            if (iEstacion < 0)
            {
                XtraMessageBox.Show(LookAndFeel, "Error en los datos ", "Acceso Suprema");
                return;
            }

            // Button2 makes No the default, so pressing Enter does not delete.
            if (XtraMessageBox.Show(LookAndFeel, "¿Desea suprimir este registro?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return; // cancela

            // The database delete runs first. Then DeleteRow removes the row from the bound table
            // locally instead of reloading the whole catalogue.
            dbTerminales.DeleteEstacion(iEstacion);
            // Actualiza
            gvTerminales.DeleteRow(gvTerminales.FocusedRowHandle);

            // The newly focused row may be null when the deleted row was the only one, and
            // PoneDatos then does nothing.
            DataRow dr = gvTerminales.GetDataRow(gvTerminales.FocusedRowHandle);
            PoneDatos(dr);

        }



        #region Exportaciones

        /// <summary>
        /// Each export button hands the main grid view, a format and the base name "Terminales" to
        /// Tools.Exporta.
        /// </summary>
        private void btnExportaExcel_Click(object sender, EventArgs e)
        {
            Tools.Exporta(gvTerminales, TipoArchivo.XLS,"Terminales");
        }

        private void btnExportaPDF_Click(object sender, EventArgs e)
        {
            Tools.Exporta(gvTerminales, TipoArchivo.PDF, "Terminales");
        }

        private void btnExportaTXT_Click(object sender, EventArgs e)
        {
            Tools.Exporta(gvTerminales, TipoArchivo.TXT, "Terminales");
        }

        private void btnExportaRTF_Click(object sender, EventArgs e)
        {
            Tools.Exporta(gvTerminales, TipoArchivo.RTF, "Terminales");
        }

        private void btnExportaHTML_Click(object sender, EventArgs e)
        {
            Tools.Exporta(gvTerminales, TipoArchivo.HTML, "Terminales");
        }
        #endregion

        private void cbTipoFotoAjuste_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index maps by position onto the six combo items, 0 = Clip through 5 = Zoom.
            // Reordering the items in the designer changes the mapping, and -1 (no selection)
            // leaves the size mode unchanged.
            switch (cbTipoFotoAjuste.SelectedIndex)
            {
                case 0:
                    pbFoto.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Clip;
                    break;
                case 1:
                    pbFoto.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
                    break;
                case 2:
                    pbFoto.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
                    break;
                case 3:
                    pbFoto.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.StretchHorizontal;
                    break;
                case 4:
                    pbFoto.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.StretchVertical;
                    break;
                case 5:
                    pbFoto.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
                    break;
            }

        }

        /// <summary>
        /// Saves a user's change to the photo of the focused station. It compares the displayed
        /// image with the one stored in the database. Clearing a stored photo asks before deleting
        /// it. Replacing a stored photo asks before overwriting it. A photo for a station with none
        /// stored is saved without asking.
        /// </summary>
        private void pbFoto_EditValueChanged(object sender, EventArgs e)
        {
            if (!bCargandoFoto)
            { // Cambiaron la foto => guardarla.
                // The station comes from the grid's focused row, not from lblEstacion.
                DataRow dr = gvTerminales.GetDataRow(gvTerminales.FocusedRowHandle);

                if (dr == null)
                    return;

                // guardar la imagen
                int iEstacion = Tools.StrToInt(dr["ESTACION"].ToString());

                // Station 0 never has its photo stored, just as PoneDatos never loads one for it.
                if (iEstacion == 0) { 
                    return;
                }


                /* SE AGREGO ESTA CONDICIONAL PARA EVITAR UN ERROR AL ALEJAR EL MOUSE PORQUE EL PICTUREEDIT ME SALIA NULL !!!!!!! */

                Image img = dbTerminales.traeFoto(iEstacion);



                // Empty box with nothing stored falls through to the end and does nothing.
                if (pbFoto.Image == null) 
                {
                    /* DE CUALQUIER MODO HAY QUE COMPROBAR SI EL MOUSE AVANZO AL SIGUIENTE REGISTRO */
                    /* SI EL ANTERIOR TENIA FOTO, LA NUEVA SI ES NULL => BORRO LA FOTO */
                    if (img != null) { 
                        // Yes deletes the stored photo. No puts it back in the box.
                        if (XtraMessageBox.Show(LookAndFeel, "¿Desea suprimir la imagen de la base de datos?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // borrar la foto
                            dbTerminales.guardaFoto(iEstacion, null);
                        }
                        else
                        {
                            // si puso ACEPTAR RESTAURO LA IMAGEN
                            bCargandoFoto = true;

                            // Setting Image raises EditValueChanged again. The flag makes that
                            // nested call return at once instead of prompting a second time.
                            pbFoto.Image = img;
                            pbFoto.Refresh();

                            bCargandoFoto = false;

                        }

                        return;
                        
                    }
                }
                else
                {
                    // hubo cambio o se pone por primera vez la foto
                    if (img != null) { 
                        // Yes overwrites the stored photo with the one now shown. No restores the
                        // stored one, guarded by the flag as above.
                        if (XtraMessageBox.Show(LookAndFeel, "¿Desea sustituir la imagen?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Guarda la Foto
                            dbTerminales.guardaFoto(iEstacion, pbFoto.Image);
                        }
                        else
                        {
                            // si puso ACEPTAR RESTAURO LA IMAGEN
                            bCargandoFoto = true;

                            pbFoto.Image = img;
                            pbFoto.Refresh();

                            bCargandoFoto = false;

                        }

                        return;

                    }
                    else
                    {
                        // Guarda la Foto
                        dbTerminales.guardaFoto(iEstacion, pbFoto.Image);
                    }
                }

            }

        }

        /// <summary>
        /// Broadcasts a network search without registering listeners or connecting to any device.
        /// It reads each found device's info, builds a new selectable table and binds it to the
        /// search grid. The context is released on every exit path.
        /// </summary>
        private void btnBuscarTerminales_Click(object sender, EventArgs e)
        {
            IntPtr sdkContext = IntPtr.Zero;
            UInt32 deviceID = 0; // to save deviceID of connected device

            mmDatosBuscar.Text += Environment.NewLine + string.Format("Inicio | {0}", DateTime.Now) + Environment.NewLine;

            mmDatosBuscar.Text += Environment.NewLine + string.Format("Buscando dispositivos en la red...") + Environment.NewLine;
            // Lets the memo repaint before the blocking native calls. Other queued UI events,
            // including clicks, also run at this point.
            Application.DoEvents();
            BS2SimpleDeviceInfo deviceInfo;

            string Version = "SDK version : " + Marshal.PtrToStringAnsi(API.BS2_Version()) + Environment.NewLine;
            Application.DoEvents();
            mmDatosBuscar.Text += Version;

            // 1. Allocate context.
            sdkContext = API.BS2_AllocateContext();

            if (sdkContext == IntPtr.Zero)
            {
                mmDatosBuscar.Text += "No se puede reservar memoria para el SDK Context." + Environment.NewLine;
                return;
            }

            // 2. Initialize SDK
            var errorCode = (BS2ErrorCode)API.BS2_Initialize(sdkContext);

            if (errorCode != BS2ErrorCode.BS_SDK_SUCCESS)
            {
                mmDatosBuscar.Text += $"Inicialización del SDK fallida: {errorCode}" + Environment.NewLine;
                if (sdkContext != IntPtr.Zero)
                {
                    API.BS2_ReleaseContext(sdkContext);
                    sdkContext = IntPtr.Zero;
                }

                return;
            }

            // Buscando dispositivos
            errorCode = (BS2ErrorCode)API.BS2_SearchDevices(sdkContext);
            if (errorCode != BS2ErrorCode.BS_SDK_SUCCESS)
            {
                mmDatosBuscar.Text += $"Hubo un error: {errorCode}" + Environment.NewLine;
                // The context is known to be non-zero here, so it is released without the usual
                // check.
                API.BS2_ReleaseContext(sdkContext);
                sdkContext = IntPtr.Zero;
                return;
            }

            IntPtr deviceIDArray = IntPtr.Zero;
            UInt32 numDevices = 0;

            // On success deviceIDArray points to numDevices consecutive 32-bit device ids, which
            // the loop below reads.
            errorCode = (BS2ErrorCode)API.BS2_GetDevices(sdkContext, out deviceIDArray, out numDevices);
            if (errorCode != BS2ErrorCode.BS_SDK_SUCCESS)
            {
                mmDatosBuscar.Text += $"Hubo un error: {errorCode}" + Environment.NewLine;
                API.BS2_ReleaseContext(sdkContext);
                sdkContext = IntPtr.Zero;
                return;
            }

            mmDatosBuscar.Text += Environment.NewLine;
            mmDatosBuscar.Text += $"Dispositivos encontrados: {numDevices}" + Environment.NewLine;
            mmDatosBuscar.Text += Environment.NewLine;

            // With zero devices the table is not rebuilt, so dtBuscarTerminales and the search
            // grid keep the previous search's rows.
            if (numDevices > 0)
            {
                dtBuscarTerminales = new DataTable();
                // These names must match the search grid's FieldName values and the reads in
                // btnIntegrarAlCatalogo_Click. Sel is typed bool so it can be unboxed with (bool)
                // there.
                dtBuscarTerminales.Columns.Add("Sel", typeof(bool));
                dtBuscarTerminales.Columns.Add("Serial", typeof(string));
                dtBuscarTerminales.Columns.Add("Modelo", typeof(string));
                dtBuscarTerminales.Columns.Add("IP", typeof(string));
                dtBuscarTerminales.Columns.Add("Port", typeof(int));

                for (uint i = 0; i < numDevices; i++)
                {
                    // Reads the i-th id at byte offset i * 4. Ids of 2^31 or more read back
                    // negative, and Convert.ToUInt32 then throws OverflowException; for example
                    // 3000000000 reads as -1294967296.
                    deviceID = Convert.ToUInt32(Marshal.ReadInt32(deviceIDArray, (int)i * sizeof(int)));

                    errorCode = (BS2ErrorCode)API.BS2_GetDeviceInfo(sdkContext, deviceID, out deviceInfo);

                    // One device that fails aborts the whole search. The context is released
                    // before the table is bound, so none of the rows gathered so far are shown.
                    if (errorCode != BS2ErrorCode.BS_SDK_SUCCESS)
                    {
                        mmDatosBuscar.Text += $"No se pudo obtener informamción del dispositivo. Error: {errorCode}" + Environment.NewLine;
                        API.BS2_ReleaseContext(sdkContext);
                        sdkContext = IntPtr.Zero;
                        return;
                    }

                    mmDatosBuscar.Text += $"Serial: {deviceID}, Modelo: {API.productNameDictionary[(BS2DeviceTypeEnum)deviceInfo.type]}, IP: {new IPAddress(BitConverter.GetBytes(deviceInfo.ipv4Address)).ToString()}, Puerto: {deviceInfo.port}" + Environment.NewLine;


                    bool Sel = false;
                    // The padding is removed by Trim when the row is added, so 547 becomes "
                    // 547" and then "547" again. Modelo is handled the same way.
                    string Serial = String.Format("{0,10}", deviceID);
                    string Modelo = String.Format("{0,16}", API.productNameDictionary[(BS2DeviceTypeEnum)deviceInfo.type]);
                    string IP = new IPAddress(BitConverter.GetBytes(deviceInfo.ipv4Address)).ToString();
                    Int32 Port = deviceInfo.port;

                    dtBuscarTerminales.Rows.Add(Sel, Serial.Trim(), Modelo.Trim(), IP.Trim(), Port);
                }
                // Replaces the grid's source only after every device has been read.
                gcBuscarTerminales.DataSource = dtBuscarTerminales;
            }

            // Liberando memoria de contexto
            if (sdkContext != IntPtr.Zero)
            {
                API.BS2_ReleaseContext(sdkContext);
                sdkContext = IntPtr.Zero;
            }

            mmDatosBuscar.Text += Environment.NewLine + string.Format("Proceso concluido. | {0} ", DateTime.Now) + Environment.NewLine;
        }


        /// <summary>
        /// Merges each checked search row into the catalogue and reports per row whether it was
        /// updated or added. The button stays disabled while this runs, so the DoEvents calls
        /// cannot start a second run.
        /// </summary>
        private void btnIntegrarAlCatalogo_Click(object sender, EventArgs e)
        {
            btnIntegrarAlCatalogo.Enabled = false;

            // Before any successful search the grid has no source, so dt is null and the check
            // below returns.
            DataTable dt = (DataTable)gcBuscarTerminales.DataSource;

            if( (dt == null) || (dt.Rows.Count == 0))
            {
                mmDatosBuscar.Text += Environment.NewLine + string.Format("No hay registros por integrar. | {0} ", DateTime.Now) + Environment.NewLine;
                btnIntegrarAlCatalogo.Enabled = true;
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            mmDatosBuscar.Text += Environment.NewLine + string.Format("Integrando terminales... | {0} ", DateTime.Now) + Environment.NewLine;


            foreach (DataRow dr in dt.Rows)
            {
                // Rows are created with Sel set to false and the column is bool, so the unbox
                // holds for every row built by the search.
                bool Selecionado = (bool)dr["Sel"]; 
                if (Selecionado)
                {
                    string sSerial = dr["Serial"].ToString();
                    string sModelo = dr["Modelo"].ToString();
                    string sIP = dr["IP"].ToString();
                    // The column is typed int, which lets this unbox succeed.
                    Int32 iPort = (Int32)dr["Port"];
                    Application.DoEvents();
                    bool Updated = false;
                    // The description is "Terminal " plus the model, so a model "X" is stored as
                    // "Terminal X". The final false differs from the true passed by
                    // btnGuardar_Click.
                    dbTerminales.Update("Terminal " + sModelo.Trim(), sSerial.Trim(), sModelo.Trim(), sIP.Trim(), iPort, out Updated, false);
                    if (Updated)
                    {
                        mmDatosBuscar.Text += string.Format("Terminal: {0} : {1} se actualizó", sModelo, sSerial ) + Environment.NewLine;
                    }
                    else
                    {
                        mmDatosBuscar.Text += string.Format("Terminal: {0} : {1} se agregó", sModelo, sSerial) + Environment.NewLine;
                    }

                    Application.DoEvents();
                }
            }

            this.Cursor = Cursors.Default;
            btnIntegrarAlCatalogo.Enabled = true;

            mmDatosBuscar.Text += Environment.NewLine + string.Format("Proceso concluido. | {0} ", DateTime.Now) + Environment.NewLine;

            // Reloads the main grid so merged or updated terminals appear.
            dtTerminales = dbTerminales.Seleccionar("Select Estacion, Descripcion, IP, Modelo, Serial, Port, LastRecord From Terminales Order By Estacion");
            gcTerminales.DataSource = dtTerminales;
            Application.DoEvents();
        }

        /// <summary>
        /// Sets or clears Sel on the search rows the view shows. It returns early when no search
        /// has filled the table yet.
        /// </summary>
        private void ceSel_CheckStateChanged(object sender, EventArgs e)
        {
            if (dtBuscarTerminales == null)
                return;

            if (dtBuscarTerminales.Rows.Count == 0)
                return;

            if (ceSel.CheckState == CheckState.Checked)
            {
                // Loop indexes are used as row handles. Without grouping, handles 0 to RowCount -
                // 1 are the rows the view currently shows, so rows hidden by a filter keep their
                // Sel value.
                for (int i = 0; i < gvBuscarTerminales.RowCount; i++)
                {
                    if (!gvBuscarTerminales.IsFilterRow(i))
                    {
                        DataRow dr = gvBuscarTerminales.GetDataRow(i);
                        dr["Sel"] = true;
                    }
                }

            }
            else
            {
                for (int i = 0; i < gvBuscarTerminales.RowCount; i++)
                {
                    if (!gvBuscarTerminales.IsFilterRow(i))
                    {
                            DataRow dr = gvBuscarTerminales.GetDataRow(i);
                            dr["Sel"] = false;
                    }
                }
            }
        }

        /// <summary>
        /// Wired by the designer. Selection handling lives in gvTerminales_FocusedRowChanged.
        /// </summary>
        private void gcTerminales_Click(object sender, EventArgs e)
        {

        }

		/// <summary>
		/// Connects to the device in txtIP and edPort and reads its system configuration. It writes
		/// the PC's current UTC offset into the timezone field, sends the configuration back, then
		/// sets the device clock to the current UTC Unix time. Each failing step disconnects,
		/// releases the context and returns.
		/// </summary>
		private void btnSincronizar_Click(object sender, EventArgs e)
        {
            IntPtr sdkContext = IntPtr.Zero;
            UInt32 deviceID = 0; // to save deviceID of connected device

            mmDatos.Text += "\r\nSDK version : " + Marshal.PtrToStringAnsi(API.BS2_Version()) + Environment.NewLine;

            // 1. Allocate context.
            sdkContext = API.BS2_AllocateContext();

            if (sdkContext == IntPtr.Zero)
            {
                mmDatos.Text += "\r\nNo se puede reservar memoria para el SDK Context." + Environment.NewLine;
                return;
            }

            // 2. Initialize SDK
            var errorCode = (BS2ErrorCode)API.BS2_Initialize(sdkContext);

            if (errorCode != BS2ErrorCode.BS_SDK_SUCCESS)
            {
                mmDatos.Text += $"Inicialización del SDK fallida: {errorCode}" + Environment.NewLine;
                if (sdkContext != IntPtr.Zero)
                {
                    API.BS2_ReleaseContext(sdkContext);
                    sdkContext = IntPtr.Zero;
                }

                return;
            }
            // 3.Register callback functions related to device connection
            cbOnDeviceFound = new API.OnDeviceFound(DeviceFound);
            cbOnDeviceAccepted = new API.OnDeviceAccepted(DeviceAccepted);
            cbOnDeviceConnected = new API.OnDeviceConnected(DeviceConnected);
            cbOnDeviceDisconnected = new API.OnDeviceDisconnected(DeviceDisconnected);

            errorCode = (BS2ErrorCode)API.BS2_SetDeviceEventListener(sdkContext, cbOnDeviceFound, cbOnDeviceAccepted, cbOnDeviceConnected, cbOnDeviceDisconnected);

            if (errorCode != BS2ErrorCode.BS_SDK_SUCCESS)
            {
                mmDatos.Text += $"No fué posible registrar (function/method del SDK: {errorCode})" + Environment.NewLine;
                if (sdkContext != IntPtr.Zero)
                {
                    API.BS2_ReleaseContext(sdkContext);
                    sdkContext = IntPtr.Zero;
                }

                return;
            }

            // 4 Connect to device.
            if (!ConnectToDevice(ref deviceID, ref sdkContext))
            {
                deviceID = 0;
                if (sdkContext != IntPtr.Zero)
                {
                    API.BS2_ReleaseContext(sdkContext);
                    sdkContext = IntPtr.Zero;
                }

                cbOnDeviceFound = null;
                cbOnDeviceAccepted = null;
                cbOnDeviceConnected = null;
                cbOnDeviceDisconnected = null;

                return;
            }

            mmDatos.Text += "\r\nSincronizando..." + Environment.NewLine;
            // The offset in seconds, for example -21600 for UTC-6 or 19800 for UTC+5:30.
            double timezonevalue = TimeZoneInfo.Local.GetUtcOffset(DateTime.UtcNow).TotalSeconds;
            // Captured before the configuration round trip, so the time sent later is behind by
            // however long those calls take. Convert.ToUInt32 rounds a double and throws outside
            // the UInt32 range.
            UInt32 unixTimeStamp = Convert.ToUInt32(Util.ConvertToUnixTimestamp(DateTime.UtcNow));
            BS2SystemConfig deviceConfig;
            errorCode = (BS2ErrorCode)API.BS2_GetSystemConfig(sdkContext, deviceID, out deviceConfig);
            if (errorCode != BS2ErrorCode.BS_SDK_SUCCESS)
            {
                mmDatos.Text += $"No fué posible leer la configuración del dispositivo(errorCode : {errorCode})." + Environment.NewLine;
                errorCode = (BS2ErrorCode)API.BS2_DisconnectDevice(sdkContext, deviceID);
                deviceID = 0;

                if (errorCode != BS2ErrorCode.BS_SDK_SUCCESS)
                {
                    mmDatos.Text += $"No fué posible desconectar dispositivo(errorCode : {errorCode})." + Environment.NewLine;
                }

                if (sdkContext != IntPtr.Zero)
                {
                    API.BS2_ReleaseContext(sdkContext);
                    sdkContext = IntPtr.Zero;
                }

                cbOnDeviceFound = null;
                cbOnDeviceAccepted = null;
                cbOnDeviceConnected = null;
                cbOnDeviceDisconnected = null;

                return;
            }
            mmDatos.Text = mmDatos.Text ?? "";

            mmDatos.Text += $"Sistema (OS): UTC{TimeZoneInfo.Local.GetUtcOffset(DateTime.UtcNow).ToString()}" + Environment.NewLine;
            mmDatos.Text += $"Leyendo configuración de TimeZone del dispositivo" + Environment.NewLine;
            // Integer division truncates: -21600 gives -6, but 19800 (UTC+5:30) shows as 5.
            mmDatos.Text += $"TimeZone del dispositivo: Segundos: {deviceConfig.timezone} Horas: {(deviceConfig.timezone / 60 / 60)})." + Environment.NewLine;


            mmDatos.Text = mmDatos.Text ?? "";


            mmDatos.Text += $"Actualizando TimeZone del dispositivo a cero" + Environment.NewLine;
            // Offsets are whole seconds, so the cast drops nothing.
            deviceConfig.timezone = (Int32)timezonevalue;
            // The struct is passed by ref and written back whole. Every field except timezone
            // keeps the value just read from the device.
            errorCode = (BS2ErrorCode)API.BS2_SetSystemConfig(sdkContext, deviceID, ref deviceConfig);
            if (errorCode != BS2ErrorCode.BS_SDK_SUCCESS)
            {
                mmDatos.Text += $"No fué posible establecer la configuración del dispositivo(errorCode : {errorCode})." + Environment.NewLine;
                errorCode = (BS2ErrorCode)API.BS2_DisconnectDevice(sdkContext, deviceID);
                deviceID = 0;

                if (errorCode != BS2ErrorCode.BS_SDK_SUCCESS)
                {
                    mmDatos.Text += $"No fué posible desconectar dispositivo(errorCode : {errorCode})." + Environment.NewLine;
                }

                if (sdkContext != IntPtr.Zero)
                {
                    API.BS2_ReleaseContext(sdkContext);
                    sdkContext = IntPtr.Zero;
                }

                cbOnDeviceFound = null;
                cbOnDeviceAccepted = null;
                cbOnDeviceConnected = null;
                cbOnDeviceDisconnected = null;

                return;
            }


            mmDatos.Text += $"Se actualizó TimeZone Offset del dispositivo: Segundos: {deviceConfig.timezone} Horas: {deviceConfig.timezone / 60 / 60})." + Environment.NewLine;


            // Sends the timestamp taken before the configuration was read, not a fresh one.
            errorCode = (BS2ErrorCode)API.BS2_SetDeviceTime(sdkContext, deviceID, unixTimeStamp);

            if (errorCode != BS2ErrorCode.BS_SDK_SUCCESS)
            {
                mmDatos.Text += $"No fué posible cambiar la configuración de TimeZone Offset del dispositivo(errorCode : {errorCode})." + Environment.NewLine;
                errorCode = (BS2ErrorCode)API.BS2_DisconnectDevice(sdkContext, deviceID);
                deviceID = 0;

                if (errorCode != BS2ErrorCode.BS_SDK_SUCCESS)
                {
                    mmDatos.Text += $"No fué posible desconectar dispositivo(errorCode : {errorCode})." + Environment.NewLine;
                }

                if (sdkContext != IntPtr.Zero)
                {
                    API.BS2_ReleaseContext(sdkContext);
                    sdkContext = IntPtr.Zero;
                }

                cbOnDeviceFound = null;
                cbOnDeviceAccepted = null;
                cbOnDeviceConnected = null;
                cbOnDeviceDisconnected = null;

                return;
            }

            cbOnDeviceFound = null;
            cbOnDeviceAccepted = null;
            cbOnDeviceConnected = null;
            cbOnDeviceDisconnected = null;



            mmDatos.Text += Environment.NewLine;
            mmDatos.Text += $"Se sincronizó la Fecha y Hora del dispositivo" + Environment.NewLine;
            // The last step disconnects; the context is released only after this call, which still
            // needs it.
            errorCode = (BS2ErrorCode)API.BS2_DisconnectDevice(sdkContext, deviceID);

            if (errorCode != BS2ErrorCode.BS_SDK_SUCCESS)
            {
                mmDatos.Text += $"No fué posible desconectar dispositivo(errorCode : {errorCode})." + Environment.NewLine;
            }

            // 8.Release context.
            if (sdkContext != IntPtr.Zero)
            {
                API.BS2_ReleaseContext(sdkContext);
                sdkContext = IntPtr.Zero;

            }

        }
    }
}
