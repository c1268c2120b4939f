/*
 * Provides a form that lists the users stored on a Suprema terminal and deletes the ones the
 * operator ticks. The operator picks a terminal through a dialog that receives the header labels;
 * the IP and port for every connection are then read back from lblIP and lblPort. LeerTerminal
 * opens an SDK context, rebuilds the shared table dt from the device's user list in pages, binds
 * it to the grid and closes the connection. The delete handler opens its own connection, removes
 * each row whose Sel is true one ID at a time, writes Ok or Error into that row's Status, then
 * calls LeerTerminal again so the grid shows what remains. SDK progress and error codes are
 * appended to the read-only mmInfo memo.
 */
namespace AccesoSuprema
{
    using DevExpress.XtraEditors;
    using System;
    using System.Data;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;

    using AccesoTools;
    using SystemEx;

    public class SuprimirUserInfo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Largest number of users fetched per BS2_GetUserInfos call, and the length of the
        /// reusable blob buffer in listUserFromDevice.
        /// </summary>
        private const int USER_PAGE_SIZE = 1024; 
       
        /// <summary>
        /// Shared by all handlers: LeerTerminal replaces it with a fresh table, listUserFromDevice
        /// appends one row per user, and the Sel toggle and delete handler read and write its Sel
        /// and Status columns. It stays null until the first successful device-info read.
        /// </summary>
        public DataTable dt;

        public FBEmpleados dbEmpleados;
        private DataTable dtEmpleados;

        #region codigodiseñador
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
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevExpress.XtraEditors.SimpleButton btnLeerTerminal;
        private DevExpress.XtraEditors.CheckEdit ceSel;
        private DevExpress.XtraEditors.SimpleButton btnSuprimirUsuarios;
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
        #endregion codigodiseñador
        public SuprimirUserInfo()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Clears the designer placeholder texts. An empty lblIP then means no terminal has been
        /// chosen, which LeerTerminal rejects before touching the SDK.
        /// </summary>
        private void SuprimirUserInfo_Load(object sender, EventArgs e)
        {
           this.lblEstacion.Text = "";
           this.lblDescripcion.Text = "";
           this.lblIP.Text = "";
           this.lblSerial.Text = "";
           this.lblModelo.Text = "";
           this.lblStatus.Text = "";
           this.lblPort.Text = "";

        }

        private void btnSeleccionarTerminales_Click(object sender, EventArgs e)
        {
            // The dialog receives the six header labels by reference. Nothing else on this form
            // sets lblIP or lblPort.
            SeleccionarTerminales frSeleccionarT = new SeleccionarTerminales(ref this.lblEstacion, ref this.lblDescripcion, ref this.lblIP, ref this.lblSerial, ref this.lblModelo, ref this.lblPort);
            frSeleccionarT.ShowDialog();
        }

        /// <summary>
        /// Runs allocate, initialize, IP check, connect in that order, stopping at the first
        /// failure. Each failure path releases the context itself and returns false, so a caller
        /// must not disconnect after false. After true, the caller owns sdkContext and deviceID and
        /// must close them. result keeps the last SDK code for the caller.
        /// </summary>
        private bool ConnectDevice(ref IntPtr sdkContext, ref uint deviceID,  string deviceIpAddress, ushort port, ref Suprema.BS2ErrorCode result)
        {
            // Allocate memory for SDK context
            sdkContext = Suprema.API.BS2_AllocateContext();
            if (sdkContext == IntPtr.Zero)
            {
                mmInfo.Text += "No fué posible reservar memoria para el SDK." + Environment.NewLine;
                return false;
            }

            // Initialize SDK
            result = (Suprema.BS2ErrorCode)Suprema.API.BS2_Initialize(sdkContext);
            if (result != Suprema.BS2ErrorCode.BS_SDK_SUCCESS)
            {
                mmInfo.Text += $"SDK Inicialización falló con: {result}" + Environment.NewLine;

                if (sdkContext != IntPtr.Zero)
                {
                    Suprema.API.BS2_ReleaseContext(sdkContext);
                }
                return false;
            }

            // The address is only parsed to validate it; the SDK call below still receives the
            // original string.
            if (!System.Net.IPAddress.TryParse(deviceIpAddress, out System.Net.IPAddress ip))
            {
                mmInfo.Text += $"\r\nIP Inválida : {deviceIpAddress}" + Environment.NewLine;

                if (sdkContext != IntPtr.Zero)
                {
                    Suprema.API.BS2_ReleaseContext(sdkContext);
                }
                return false;
            }
            
            // Connect to the device
            if (port < 1)
            {
                port = 51211;
            }
            
            mmInfo.Text += $"\r\nIntentando conectar al dispositivo [ip :{deviceIpAddress}, port : {port}]..." + Environment.NewLine;
            
            result = (Suprema.BS2ErrorCode)Suprema.API.BS2_ConnectDeviceViaIP(sdkContext, deviceIpAddress, port, out deviceID);
            if (result != Suprema.BS2ErrorCode.BS_SDK_SUCCESS)
            {
                mmInfo.Text += $"\r\nNo es posible conectar al dispositivo (errorCode : {result})." + Environment.NewLine;
                if (sdkContext != IntPtr.Zero)
                {
                    Suprema.API.BS2_ReleaseContext(sdkContext);
                }
                return false;
            }
            mmInfo.Text += $"\r\nConectado al dispositivo!" + Environment.NewLine;
            return true;
        }

        /// <summary>
        /// Releases the context even when the disconnect itself reports an error, so the handle is
        /// not used again after this call.
        /// </summary>
        private void DisconnectDevice(ref IntPtr sdkContext, ref uint deviceID,ref Suprema.BS2ErrorCode result)
        {
            result = (Suprema.BS2ErrorCode)Suprema.API.BS2_DisconnectDevice(sdkContext, deviceID);
            if (result != Suprema.BS2ErrorCode.BS_SDK_SUCCESS)
            {
                mmInfo.Text += $"\r\nNo fué posible desconectar dispositivo(errorCode : {result})." + Environment.NewLine;
            }
            else
            {
                mmInfo.Text += $"\r\nDesconectado del dispositivo" + Environment.NewLine;
            }
            if (sdkContext != IntPtr.Zero)
            {
                Suprema.API.BS2_ReleaseContext(sdkContext);
            }
        }

        private void btnLeerTerminal_Click(object sender, EventArgs e)
        {
            LeerTerminal();
        }

        /// <summary>
        /// Reads the selected terminal's device info and user list into a new dt and binds it to
        /// the grid. Any earlier ticks and Status texts are discarded because the table is rebuilt
        /// on every call.
        /// </summary>
        private void LeerTerminal()
        {
            if (this.lblIP.Text.Trim().Length == 0)
            {
                MessageBox.Show("¡Selecciene una Terminal con una IP válida!");
                return;
            }

            IntPtr sdkContext = IntPtr.Zero;
            uint deviceID = 0;
            string serial = "";

            Suprema.BS2ErrorCode result = Suprema.BS2ErrorCode.BS_SDK_SUCCESS;
            this.mmInfo.Text += "\r\nSDK version : " + Marshal.PtrToStringAnsi(Suprema.API.BS2_Version());
            string deviceIP = this.lblIP.Text;
            // 51211 is passed as the fallback when lblPort's text does not convert.
            ushort portIP = (ushort)Tools.StrToIntDef(this.lblPort.Text, 51211);
            
            try
            {
                if (!this.ConnectDevice(ref sdkContext, ref deviceID, deviceIP, portIP, ref result))
                {
                    MessageBox.Show("No fué posible conectar con el dispositivo", "Acceso | Suprema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // The serial and model reported here are only written to the memo; the header
                // labels are not changed.
                result = (Suprema.BS2ErrorCode)Suprema.API.BS2_GetDeviceInfo(sdkContext, deviceID, out Suprema.BS2SimpleDeviceInfo deviceInfo);
            
                if (result != Suprema.BS2ErrorCode.BS_SDK_SUCCESS)
                {
                    mmInfo.Text += $"\r\nNo fué posible obtener la información del dispositivo(errorCode : {result})." + Environment.NewLine;
                    this.DisconnectDevice(ref sdkContext, ref deviceID, ref result);
                    return;
                }
                mmInfo.Text += $"\r\nSerial\t{deviceInfo.id}";
                mmInfo.Text += $"\r\nModelo\t {Suprema.API.productNameDictionary[(Suprema.BS2DeviceTypeEnum)deviceInfo.type]}({deviceInfo.type})";
                serial = $"{deviceInfo.id}";

                dt = new DataTable();

                // Sel is the only column created without a type shortcut, and it is marked
                // writable so grid checkboxes and the Sel toggle can change it.
                DataColumn oColumn = new DataColumn();
                oColumn.ReadOnly = false;
                oColumn.DataType = typeof(bool);
                oColumn.ColumnName = "Sel";
                dt.Columns.Add(oColumn);

                dt.Columns.Add("Status", typeof(string));
                dt.Columns.Add("ID", typeof(int));
                dt.Columns.Add("name", typeof(string));
                dt.Columns.Add("numFingers", typeof(int));
                dt.Columns.Add("numFaces", typeof(int));
                dt.Columns.Add("numCards", typeof(int));
                dt.Columns.Add("startTime", typeof(DateTime));
                dt.Columns.Add("endTime", typeof(DateTime));

                   // False is passed as isMasterDevice; listUserFromDevice does not read that
                   // argument.
                   this.listUserFromDevice(sdkContext, deviceID,  false);
                this.gcUsuariosTerminal.DataSource = this.dt;

                // Here the success path disconnects and releases the context directly.
                // DisconnectDevice is used only on the early-failure and exception paths.
                result = (Suprema.BS2ErrorCode)Suprema.API.BS2_DisconnectDevice(sdkContext, deviceID);
                if (result != Suprema.BS2ErrorCode.BS_SDK_SUCCESS)
                {
                    mmInfo.Text += $"\r\nNo fué posible desconectar dispositivo (errorCode : {result}) IP: {deviceIP} Serial: {serial}.";
                }
                else
                {
                   
                    mmInfo.Text += $"\r\nDispositivo Desconectado | IP: {deviceIP} | Serial: {serial}" + Environment.NewLine;
                    
                }
                Suprema.API.BS2_ReleaseContext(sdkContext);
            }
            catch (Exception ex)
            {
                // Any exception, including one raised while filling rows, is logged, then the
                // connection is closed and the user is told. The grid keeps whatever data source
                // it had before.
                Bitacora.Add($"Error (Leer Datos e Información Biometrica): {ex.ToString()}" + Environment.NewLine, false);
                this.DisconnectDevice(ref sdkContext, ref deviceID, ref result);
                MessageBox.Show($"Error al leer los datos de la terminal: {ex.Message}");
                return;
            } 


            Application.DoEvents();
        }

        
        /// <summary>
        /// Gets the device's list of user IDs, then fetches full records in pages of at most
        /// USER_PAGE_SIZE and appends one row per user to dt. dt must already have the nine columns
        /// that LeerTerminal creates.
        /// </summary>
        public void listUserFromDevice(IntPtr sdkContext, uint deviceID,  bool isMasterDevice)
        {
            IntPtr users = IntPtr.Zero;
            uint numUsers = 0;
            Suprema.API.IsAcceptableUserID isAcceptableUserID = null;
            
            Console.WriteLine("Trying to get user list.");
            // Passing a null filter delegate asks the SDK for every user on the device.
            Suprema.BS2ErrorCode res = (Suprema.BS2ErrorCode)Suprema.API.BS2_GetUserList(sdkContext, deviceID, out users, out numUsers, isAcceptableUserID);
            if (res == Suprema.BS2ErrorCode.BS_SDK_SUCCESS)
            {
                if (numUsers > 0)
                {
                    IntPtr curUser = users;

                    Suprema.BS2UserBlob[] userlist = new Suprema.BS2UserBlob[USER_PAGE_SIZE];
                    Console.WriteLine("Number of users : ({0}).", numUsers);

                    uint remain = numUsers;
                    // Pages are sized as min(remain, 1024). For example, 2500 users are fetched as
                    // 1024, 1024 and 452, and remain reaches 0 after the third page.
                    while (remain > 0)
                    {
                        uint userCount;
                        if (remain > USER_PAGE_SIZE)
                        {
                            userCount = USER_PAGE_SIZE;
                        }
                        else
                        {
                            userCount = remain;
                        }
                        // curUser points at the first ID of the current page, and userlist is
                        // overwritten by each page.
                        res = (Suprema.BS2ErrorCode)Suprema.API.BS2_GetUserInfos(sdkContext, deviceID, curUser, userCount, userlist);
                        if (res == Suprema.BS2ErrorCode.BS_SDK_SUCCESS)
                        {
                            for (uint i = 0; i < userCount; i++)
                            {
                                bool sel = false;
                                // IDs and names arrive as fixed-size byte fields padded with NUL
                                // bytes. Those are trimmed before the ID is parsed.
                                string userID= Encoding.UTF8.GetString(userlist[i].user.userID).TrimEnd('\0');
                                string name= Encoding.UTF8.GetString(userlist[i].name).TrimEnd('\0');
                                int numFingers   = userlist[i].user.numFingers;
                                int numFaces   = userlist[i].user.numFaces;
                                int numCards   = userlist[i].user.numCards;
                                DateTime startTime = Tools.UnixTimeStampToDateTime(userlist[i].setting.startTime);
                                DateTime endTime = Tools.UnixTimeStampToDateTime(userlist[i].setting.endTime);

                                // An ID that does not convert is stored as 0. SuprimeUsuario
                                // answers Error for such rows instead of sending a removal.
                                dt.Rows.Add(new object[] { sel,"", Tools.StrToIntDef(userID.Trim(),0), name.Trim(), numFingers, numFaces, numCards, startTime, endTime });

                                // Only the counts are kept, so the card, finger and face objects
                                // the SDK attached to each record are released immediately.
                                if (userlist[i].cardObjs != IntPtr.Zero)
                                {
                                    Suprema.API.BS2_ReleaseObject(userlist[i].cardObjs);
                                }
                                if (userlist[i].fingerObjs != IntPtr.Zero)
                                {
                                    Suprema.API.BS2_ReleaseObject(userlist[i].fingerObjs);
                                }
                                if (userlist[i].faceObjs != IntPtr.Zero)
                                {
                                    Suprema.API.BS2_ReleaseObject(userlist[i].faceObjs);
                                }
                            }
                            remain -= userCount;
                            // Moves the cursor past this page's IDs at 32 bytes each, the same
                            // width SuprimeUsuario uses for one ID. For example, a 1024-user page
                            // advances it by 32768 bytes.
                            curUser += (int)userCount * 32;
                        }
                        else
                        {
                            mmInfo.Text += $"\r\nNo fué posible leer los usuarios (errorCode : {res})." + Environment.NewLine;
                            // On a failed page, the loop stops and only the rows from earlier
                            // pages stay in dt.
                            break;
                        }
                    }
                    // The ID list is released once, after paging ends or breaks. It is not
                    // released when numUsers is 0.
                    Suprema.API.BS2_ReleaseObject(users);
                }
            }
            else
            {
                mmInfo.Text += $"\r\nNo fué posible leer los usuarios (errorCode : {res})." + Environment.NewLine;
            }
        }

        /// <summary>
        /// Sets Sel on every row the grid view currently shows, skipping the auto-filter row. Rows
        /// hidden by a grid filter keep their previous value.
        /// </summary>
        private void ceSel_CheckedChanged(object sender, EventArgs e)
        {
           
            if (dt == null)
            {
                return;
            }
            if (dt.Rows.Count == 0)
            {
                return;
            }
            if (this.ceSel.CheckState == CheckState.Checked)
            {
                for (int i = 0; i < this.gvUsuariosTerminal.RowCount; i++)
                {
                    if (!gvUsuariosTerminal.IsFilterRow(i))
                    {
                        this.gvUsuariosTerminal.GetDataRow(i)["Sel"] = true;
                    }
                }
            }
            else
            {
                for (int i = 0; i < this.gvUsuariosTerminal.RowCount; i++)
                {
                    if (!gvUsuariosTerminal.IsFilterRow(i))
                    {
                        this.gvUsuariosTerminal.GetDataRow(i)["Sel"] = false;
                    }
                }
            }
        }

        private void btnSuprimirUsuarios_Click(object sender, EventArgs e)
        {
            this.lblStatus.Text = "";
            if (this.gvUsuariosTerminal == null)
            {
                return;
            }
            if (this.gvUsuariosTerminal.RowCount == 0)
            {
                return;
            }
            // The second button, No, is the default, so pressing Enter does not start the
            // deletion.
            if (MessageBox.Show($"¡ Los datos de los usuarios seleccionadas serán suprimidos de la Terminal! " + Environment.NewLine + "¿Desea continuar?",
                    "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
            {
                return;
            }

            IntPtr sdkContext = IntPtr.Zero;
            uint deviceID = 0;

            Suprema.BS2ErrorCode result = Suprema.BS2ErrorCode.BS_SDK_SUCCESS;
            this.mmInfo.Text += "\r\nSDK version : " + Marshal.PtrToStringAnsi(Suprema.API.BS2_Version());
            string deviceIP = this.lblIP.Text;
            ushort portIP = (ushort)Tools.StrToIntDef(this.lblPort.Text, 51211);
            if (!this.ConnectDevice(ref sdkContext, ref deviceID, deviceIP, portIP, ref result))
            {
                MessageBox.Show("No fué posible conectar con el dispositivo", "Acceso | Suprema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // All selected users are removed over this one connection. The cursor and the disabled
            // button block a second click while DoEvents lets the grid repaint.
            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();
            this.btnSuprimirUsuarios.Enabled = false;
            foreach (DataRow row in dt.Rows)
            {
                if ((bool)row["Sel"])
                {
                    // The temporary status is shown before the SDK call so the operator can see
                    // which row is in progress.
                    row["Status"] = "Actualizando...";
                    gvUsuariosTerminal.BestFitColumns();

                    Application.DoEvents();
                    int ID = (int)row["ID"];
                    string status = "Error";
                    try
                    {
                        status = this.SuprimeUsuario(ID, ref sdkContext, ref deviceID, ref result);
                    }
                    catch (Exception ex)
                    {
                        // An exception closes the connection and restores the cursor and button.
                        // The method then returns without re-reading, so remaining rows keep their
                        // old Status.
                        this.DisconnectDevice(ref sdkContext, ref deviceID, ref result);
                        MessageBox.Show($"Error al suprimir los datos de la terminal: {ex.Message}");
                        this.Cursor = Cursors.Default;
                        this.btnSuprimirUsuarios.Enabled = true;
                        return;
                    }
                    row["Status"] = status;
                    Application.DoEvents();

                }
            }
            // Closes the deletion connection before LeerTerminal opens a new one and rebuilds dt.
            // The rebuilt list no longer shows removed users, and all Status values reset to
            // empty.
            this.DisconnectDevice(ref sdkContext, ref deviceID, ref result);

            MessageBox.Show($"Se suprimieron los datos de la terminal");

            this.Cursor  = Cursors.Default;
            this.lblStatus.Text = "Proceso concluido";
            this.btnSuprimirUsuarios.Enabled = true;
            Application.DoEvents();
            LeerTerminal();
        }

        /// <summary>
        /// Removes one user by ID and returns the text shown in the Status column. Ok means
        /// BS2_RemoveUser succeeded; Error covers a non-positive ID, an over-long ID string or a
        /// failed SDK call.
        /// </summary>
        private string SuprimeUsuario(int ID, ref IntPtr sdkContext, ref uint deviceID, ref Suprema.BS2ErrorCode result)
        {

            // This also covers rows whose device ID did not convert and were stored as 0.
            if (ID <= 0)
            {
                return "Error";
            }

            string userID = $"{ID}";
            if (userID.Length > 32)
            {
                MessageBox.Show("El ID debe ser menor de 32.", "Acceso - Suprema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DisconnectDevice(ref sdkContext, ref deviceID, ref result);
                return "Error";
            }

            // The SDK takes each ID as a 32-byte field. For ID 1507, the four UTF-8 bytes of
            // "1507" fill the start, and the remaining 28 bytes stay zero as a terminator.
            var userIDStr = new byte[32];
            Array.Clear(userIDStr, 0, 32);

            byte[] UTF8UserID = Encoding.UTF8.GetBytes(userID);
            // The unmanaged copy is freed right after the call, before the result is checked, so
            // nothing leaks on failure.
            IntPtr userIDPtrs = Marshal.AllocHGlobal(32);
            Array.Copy(UTF8UserID, 0, userIDStr, 0, UTF8UserID.Length);
            Marshal.Copy(userIDStr, 0, userIDPtrs, 32);
            // The final argument 1 is the number of IDs in the buffer.
            result = (Suprema.BS2ErrorCode)Suprema.API.BS2_RemoveUser(sdkContext, deviceID, userIDPtrs, 1);
            Marshal.FreeHGlobal(userIDPtrs);


            if (result != Suprema.BS2ErrorCode.BS_SDK_SUCCESS)
            {
                return "Error";
            }

             return "Ok";
        }
       
        /// <summary>
        /// Disposes the designer container's components before the base form cleans up its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        
        /// <summary>
        /// Builds the layout from top to bottom: a header group with the terminal labels, a button
        /// row, a tab control with the user grid and info memo, and a status label at the bottom.
        /// The grid's column FieldNames match the dt column names built in LeerTerminal, and the ID
        /// column is sorted ascending.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SuprimirUserInfo));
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
            this.btnSuprimirUsuarios = new DevExpress.XtraEditors.SimpleButton();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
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
            this.panelControl2.Controls.Add(this.btnSuprimirUsuarios);
            this.panelControl2.Controls.Add(this.pictureBox2);
            this.panelControl2.Controls.Add(this.btnLeerTerminal);
            this.panelControl2.Controls.Add(this.ceSel);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 78);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(800, 56);
            this.panelControl2.TabIndex = 12;
            // 
            // btnSuprimirUsuarios
            // 
            this.btnSuprimirUsuarios.Location = new System.Drawing.Point(339, 14);
            this.btnSuprimirUsuarios.Name = "btnSuprimirUsuarios";
            this.btnSuprimirUsuarios.Size = new System.Drawing.Size(208, 31);
            this.btnSuprimirUsuarios.TabIndex = 65;
            this.btnSuprimirUsuarios.Text = "Suprimir Usuarios de la terminal";
            this.btnSuprimirUsuarios.ToolTip = "Lee los datos y la información biometrica almacenada en la terminal";
            this.btnSuprimirUsuarios.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            this.btnSuprimirUsuarios.ToolTipTitle = "Leer de la terminal";
            this.btnSuprimirUsuarios.Click += new System.EventHandler(this.btnSuprimirUsuarios_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(3, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(49, 50);
            this.pictureBox2.TabIndex = 64;
            this.pictureBox2.TabStop = false;
            // 
            // btnLeerTerminal
            // 
            this.btnLeerTerminal.Location = new System.Drawing.Point(131, 14);
            this.btnLeerTerminal.Name = "btnLeerTerminal";
            this.btnLeerTerminal.Size = new System.Drawing.Size(179, 31);
            this.btnLeerTerminal.TabIndex = 63;
            this.btnLeerTerminal.Text = "Leer Usuaros de la terminal";
            this.btnLeerTerminal.ToolTip = "Lee los datos y la información biometrica almacenada en la terminal";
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
            // SuprimirUserInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.gcTop);
            this.Name = "SuprimirUserInfo";
            this.Text = "Suprimir Usuarios de la Terminal";
            this.Load += new System.EventHandler(this.SuprimirUserInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcTop)).EndInit();
            this.gcTop.ResumeLayout(false);
            this.gcTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnSeleccionarTerminales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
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

    }
}
