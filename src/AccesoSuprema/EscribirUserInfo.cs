/*
 * Builds a form that copies employee records from the employee database to Suprema terminals
 * listed in the terminal database. The constructor loads both tables into grids and adds an
 * editable boolean Sel column to each, plus a Status column for terminals. The two Sel check boxes
 * set or clear Sel on every visible row of their grid. The update button walks the selected
 * terminals, and for each one EscribeTerminal connects through the SDK, enrols each selected
 * employee with EscribeDatosTerminal, and disconnects. Progress goes to lblStatus, the terminal's
 * Status cell and the mmInfo log.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Net;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

using Suprema;

namespace AccesoSuprema
{
	/// <summary>
	/// Holds the two database connections and their tables for the life of the form, and runs every
	/// SDK call on the UI thread, with Application.DoEvents keeping the screen updated.
	/// </summary>
	public class EscribirUserInfo : XtraForm
	{
		// Conexión a la base de terminales
		public AccesoTools.FBTerminales dbTerminales;
		// Datos de la terminal
		private DataTable dtTerminales;

		// Conexión a la base de empleados
		public AccesoTools.FBEmpleados dbEmpleados;
		/// <summary>
		/// Employee rows returned by SeleccionarEmpleados; the update code reads CLAVEEMPLEADO and
		/// the added Sel column from it.
		/// </summary>
		private DataTable dtEmpleados;
		// Mensaje
		public Label lblMensaje;

		/// <summary>
		/// Designer container; Dispose releases it together with the form.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.PanelControl pnlBottom;
		/// <summary>
		/// One-line progress text, cleared at the start of each update run and rewritten once for
		/// each employee sent.
		/// </summary>
		public DevExpress.XtraEditors.LabelControl lblStatus;
		private DevExpress.XtraEditors.PanelControl pnlDataBase;
		public DevExpress.XtraGrid.GridControl gcEmpleados;
		public DevExpress.XtraGrid.Views.Grid.GridView gvEmpleados;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
		private DevExpress.XtraEditors.PanelControl panelControl4;
		private DevExpress.XtraEditors.CheckEdit ceSelEmpleados;
		private System.Windows.Forms.PictureBox pictureBox1;
		private DevExpress.XtraEditors.SplitterControl splitterControl1;
		private DevExpress.XtraEditors.PanelControl panelControl5;
		private DevExpress.XtraEditors.SimpleButton btnActualizarTerminales;
		private DevExpress.XtraEditors.PanelControl pnlTerminales;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraEditors.CheckEdit ceSelTerminales;
		private System.Windows.Forms.PictureBox pictureBox2;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage tpInfo;
		/// <summary>
		/// Read-only log memo on the Info tab; the SDK helpers append connection and error messages
		/// to it and never clear it.
		/// </summary>
		private DevExpress.XtraEditors.MemoEdit mmInfo;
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
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;

		/// <summary>
		/// Connects to both databases and loads their rows, so construction fails if either
		/// connection or query fails.
		/// </summary>
		public EscribirUserInfo()
		{
			InitializeComponent();
            // Abrir la conexión a la base de Terminales
            dbTerminales = new AccesoTools.FBTerminales();
            dbTerminales.Conectar();

            // Selecciona terminales
            dtTerminales = dbTerminales.Seleccionar("Select Estacion as \"Estacion\", Descripcion as \"Descripcion\", IP, Modelo as \"Modelo\", Serial as \"Serial\", Port as \"Port\", LastRecord as \"LastRecord\" From Terminales Order By Estacion");
			// Locks the queried columns before Status and Sel are added, so only those two added
			// columns accept writes from code or the grid.
			foreach (DataColumn col in dtTerminales.Columns) {
				col.ReadOnly = true;
			}
            dtTerminales.Columns.Add("Status", typeof(string));
            dtTerminales.Columns.Add("Sel", typeof(bool));
            foreach (DataRow row in dtTerminales.Rows)
            {
                // New terminals start unselected, which matches ceSelTerminales having no initial
                // check in the designer.
                row["Sel"] = false;
            }

            // Binding after the columns are added lets the designer's Sel and Status grid columns
            // find their fields by FieldName.
            gcTerminales.DataSource = dtTerminales;
            gvTerminales.BestFitColumns();

            // Lista de empleados:
            // Pluagr lista de empleados
            dbEmpleados = new AccesoTools.FBEmpleados();
            // Shares the form's skin with the employee helper before it connects.
            dbEmpleados.LookAndFeel = this.LookAndFeel;
            dbEmpleados.Conectar();
            // An empty filter string is passed, and every returned employee is listed.
            dtEmpleados = dbEmpleados.SeleccionarEmpleados("");
            dtEmpleados.Columns.Add("Sel", typeof(bool));
            foreach (DataRow row in dtEmpleados.Rows)
            {
                // Employees start selected, which matches ceSelEmpleados having EditValue true in
                // the designer.
                row["Sel"] = true;
            }

            gcEmpleados.DataSource = dtEmpleados;

            gvEmpleados.BestFitColumns();


		}

        /// <summary>
        /// Sets Sel on the view's row handles rather than on the DataTable, so with a grid filter
        /// active only the rows currently shown change and hidden rows keep their value.
        /// </summary>
        private void ceSelEmpleados_CheckedChanged(object sender, EventArgs e)
        {
            if (dtEmpleados == null)
                return;
            if (dtEmpleados.Rows.Count == 0)
                return;
			if (ceSelEmpleados.CheckState==CheckState.Checked)
            {
                for (int i = 0; i < gvEmpleados.RowCount; i++)
                {
                    // Skips the auto-filter row handle, which has no DataRow behind it.
                    if (gvEmpleados.IsFilterRow(i))
                        continue;
                    gvEmpleados.GetDataRow(i)["Sel"] = true;
                }
            } else
            {
                for (int i = 0; i < gvEmpleados.RowCount; i++)
                {
                    if (gvEmpleados.IsFilterRow(i))
                        continue;
                    gvEmpleados.GetDataRow(i)["Sel"] = false;
                }
            }
        }

        /// <summary>
        /// Same logic as the employee check box, applied to the terminal grid.
        /// </summary>
        private void ceSelTerminales_CheckedChanged(object sender, EventArgs e)
        {
            if (dtTerminales == null)
                return;
            if (dtTerminales.Rows.Count == 0)
                return;
            if (ceSelTerminales.CheckState == CheckState.Checked)
            {
                for (int i = 0; i < gvTerminales.RowCount; i++)
                {
                    if (gvTerminales.IsFilterRow(i))
                        continue;
                    gvTerminales.GetDataRow(i)["Sel"] = true;
                }
            }
            else
            {
                for (int i = 0; i < gvTerminales.RowCount; i++)
                {
                    if (gvTerminales.IsFilterRow(i))
                        continue;
                    gvTerminales.GetDataRow(i)["Sel"] = false;
                }
            }

        }

		/// <summary>
		/// Runs the whole update synchronously: after confirmation it visits every terminal row
		/// with Sel true and records "Actualizada" or "Proceso inconcluso" in Status from
		/// EscribeTerminal's result.
		/// </summary>
		private void BtnActualizarTerminales_Click(object sender, EventArgs e)
		{
            lblStatus.Text = "";
			// Only the employee grid is checked here; with no terminals selected, the loop below
			// does nothing and still reports completion.
			if (gvEmpleados == null)
				return;
			if (gvEmpleados.RowCount == 0)
				return;
            DialogResult confirm = MessageBox.Show("¡ Los datos de las terminales seleccionadas serán sustituidos ! " + Environment.NewLine + "¿Desea continuar?", "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (confirm != System.Windows.Forms.DialogResult.Yes)
                return;

            // DoEvents lets the wait cursor paint before the long blocking loop starts.
            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();
            // Disabling the button stops a second click from re-entering this handler while
            // DoEvents pumps messages.
            btnActualizarTerminales.Enabled = false;
            // Iterates the DataTable itself, so a terminal hidden by a grid filter is still
            // updated if its Sel is true.
            foreach (DataRow rowT in (gcTerminales.DataSource as DataTable).Rows)
            {
                if ((Boolean)rowT["Sel"] == false)
                    continue;
                rowT["Status"] = "Actualizando...";
                gvTerminales.BestFitColumns();

                Application.DoEvents();

                string IP = rowT["IP"].ToString();
                // An unchecked cast to ushort wraps values above 65535, for example 70000 becomes
                // 4464.
                ushort port = (ushort) AccesoTools.Tools.StrToIntDef(rowT["Port"].ToString(), 51211);
                // A true result means the device connected and no exception escaped; individual
                // enrolment errors only reach the log, so the terminal can still show
                // "Actualizada".
                if (EscribeTerminal(IP, port)==true)
                    rowT["Status"] = "Actualizada";
                else
                    rowT["Status"] = "Proceso inconcluso";
                Application.DoEvents();
            }
			this.Cursor = Cursors.Default;
            lblStatus.Text = "Proceso concluido";
            btnActualizarTerminales.Enabled = true;
            Application.DoEvents();
        }

        /// <summary>
        /// Escribe en la terminal y devuelve true/false según haya podido o no conectarse enviar información a la terinal
        /// </summary>
        /// <param name="IP"></param>
        /// <returns></returns>
        private bool EscribeTerminal(string IP, ushort port)
        {
            // sdkContext and deviceID are filled by ConnectDevice and then reused for every
            // enrolment on this terminal.
            IntPtr sdkContext = IntPtr.Zero;
            UInt32 deviceID = 0;
            Suprema.BS2SimpleDeviceInfo deviceInfo = new BS2SimpleDeviceInfo();
            Suprema.BS2ErrorCode result = BS2ErrorCode.BS_SDK_SUCCESS;
            
			// Obtener la versión del SDK
			mmInfo.Text += "\r\nSDK version : " + Marshal.PtrToStringAnsi(API.BS2_Version());

            // Conectar a la terminal
            if (port < 1)
                port = 51211;

            // On failure ConnectDevice has already released the context, so no disconnect is done
            // here.
            if (ConnectDevice(ref sdkContext, ref deviceID, IP, port, ref result) == false)
            {
                MessageBox.Show("No fué posible conectar con el dispositivo", "Acceso | Suprema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            };

			// Obtener información del dispositivo
			result = (BS2ErrorCode)API.BS2_GetDeviceInfo(sdkContext, deviceID, out deviceInfo);
			// The connection is open at this point, so DisconnectDevice is called to close it and
			// release the context before returning.
			if (result != BS2ErrorCode.BS_SDK_SUCCESS)
			{
				this.mmInfo.Text += string.Format("\r\nNo fué posible obtener la información del dispositivo(errorCode : {0}).", result) + Environment.NewLine;
				BS2ErrorCode disconnectResult = BS2ErrorCode.BS_SDK_SUCCESS;
				DisconnectDevice(ref sdkContext, ref deviceID, ref disconnectResult);
				return false;
			}


            // Recorrer la lista de empleado y propagar cada uno de ellos a la terminal de la que se seleccionó
            DataTable tbl = gcEmpleados.DataSource as DataTable;
            // total counts all employee rows, not only selected ones; with 10 rows and 3 selected,
            // the label shows "1 de 10" through "3 de 10".
            int total = tbl.Rows.Count;
            int cont = 0;
            foreach (DataRow row in tbl.Rows)
            {
                if ((Boolean)row["Sel"] == false)
                    continue;
                cont++;
                // Indicar que esta escribiendo usuario.....
                lblStatus.Text = "Escribiendo usuario " + row["CLAVEEMPLEADO"].ToString() + " en " + IP + "   ( " + cont.ToString() + " de " + total.ToString() + " )";
                Application.DoEvents();

                // The unboxing cast requires CLAVEEMPLEADO to hold an Int32; any other stored type
                // throws before the try block.
                int id = (int)row["CLAVEEMPLEADO"];
                // An exception from one employee disconnects the terminal and skips the remaining
                // employees.
                try
                {
                    EscribeDatosTerminal(id, ref sdkContext, ref deviceID, ref deviceInfo);
                }
                catch
                {
                    DisconnectDevice(ref sdkContext, ref deviceID, ref result);
                    MessageBox.Show("Error al escribir datos en la terminal");
                    return false;
                }
            }
            // Desconectar dispositivo
            DisconnectDevice(ref sdkContext, ref deviceID, ref result);
            return true;
       }

		/// <summary>
		/// Realiza la conexión a la terminal
		/// </summary>
		/// <param name="sdkContext"></param>
		/// <param name="deviceID"></param>
		/// <param name="deviceIpAddress"></param>
		/// <param name="port"></param>
		/// <param name="result"></param>
		/// <returns></returns>
		private bool ConnectDevice(ref IntPtr sdkContext, ref UInt32 deviceID, string deviceIpAddress, ushort port, ref Suprema.BS2ErrorCode result)
		{
			// Allocate memory for BS2_Context
			sdkContext = API.BS2_AllocateContext();
			if (sdkContext == IntPtr.Zero)
			{
				mmInfo.Text += "No fué posible reservar memoria para el SDK." + Environment.NewLine;
				return false;
			}

			// Prepare use of SDK
			result = (BS2ErrorCode)API.BS2_Initialize(sdkContext);
			if (result != BS2ErrorCode.BS_SDK_SUCCESS)
			{
				mmInfo.Text += string.Format("SDK Inicialización falló con: {0}", result) + Environment.NewLine;
				if (sdkContext != IntPtr.Zero)
				{
					API.BS2_ReleaseContext(sdkContext);
				}
				return false;
			}

			// Validar la dirección IP
			IPAddress ipAddress;
			// IPAddress.TryParse rejects the text before any network call, for example "10.0.0" or
			// an empty IP cell.
			if (!IPAddress.TryParse(deviceIpAddress, out ipAddress))
			{
				mmInfo.Text += "\r\nIP Inválida : " + deviceIpAddress + Environment.NewLine;
				if (sdkContext != IntPtr.Zero)
				{
					API.BS2_ReleaseContext(sdkContext);
				}
				return false;
			}

			// Conectar con el dispositivo
			if (port < 1)
				port = 51211;

			mmInfo.Text += string.Format("\r\nIntentando conectar al dispositivo [ip :{0}, port : {1}]...",
				deviceIpAddress, port) + Environment.NewLine;

            // deviceID is written by the SDK only here and identifies the device in later calls on
            // the same context.
            result = (BS2ErrorCode)API.BS2_ConnectDeviceViaIP(sdkContext, deviceIpAddress, port, out deviceID);
			if (result != BS2ErrorCode.BS_SDK_SUCCESS)
			{
				mmInfo.Text += string.Format("\r\nNo es posible conectar al dispositivo (errorCode : {0}).",
					result) + Environment.NewLine;
				if (sdkContext != IntPtr.Zero)
				{
					API.BS2_ReleaseContext(sdkContext);
				}
				return false;
			}

			mmInfo.Text += string.Format("\r\nConectado al dispositivo!") + Environment.NewLine;
            return true;
        }

		/// <summary>
		/// Desconectar de terminal
		/// </summary>
		/// <param name="sdkContext"></param>
		/// <param name="deviceID"></param>
		/// <param name="result"></param>
		private void DisconnectDevice(ref IntPtr sdkContext, ref UInt32 deviceID, ref Suprema.BS2ErrorCode result)
		{
			result = (BS2ErrorCode)API.BS2_DisconnectDevice(sdkContext, deviceID);
			if (result != Suprema.BS2ErrorCode.BS_SDK_SUCCESS)
				mmInfo.Text += string.Format("\r\nNo fué posible desconectar dispositivo(errorCode : {0}).", result) + Environment.NewLine;
			else
				mmInfo.Text += string.Format("\r\nDesconectado del dispositivo") + Environment.NewLine;

			// Liberar memoria
			if (sdkContext != IntPtr.Zero)
			{
				API.BS2_ReleaseContext(sdkContext);
			}
		}

        /// <summary>
        /// Escribe los datos del empleado en la terminal 
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="sdkContext"></param>
        /// <param name="deviceID"></param>
        private void EscribeDatosTerminal(int ID, ref IntPtr sdkContext, ref UInt32 deviceID, ref Suprema.BS2SimpleDeviceInfo deviceInfo)
        {
            // Nueva instancia de usuario
            BS2User user = Suprema.Util.AllocateStructure<BS2User>();
            
            // Obtenemos los datos del registro
            if(dbEmpleados.GetUser(ref deviceInfo, ref user, ID) == false)
            {
                mmInfo.Text += string.Format("Error al propagar datos en la terminal ") + Environment.NewLine;
                return;
            }

            // Almacén de datos biométricos del empleado
            try
            {
                // BS2_EnrolUser takes an array and a count, so the one blob goes into a
                // one-element array.
                BS2UserBlob[] userBlobs = Util.AllocateStructureArray<BS2UserBlob>(1);
                if (dbEmpleados.GetUserBlob(ref deviceInfo, ref user, ref userBlobs[0], ID) == false)
                {
                    mmInfo.Text += string.Format("Error al obtener los datos biometricos del Empleado") + Environment.NewLine;
                }
                else
                {
                    // Remove space between the ID
                    for (Int32 i = 0; i < user.userID.Length; ++i)
                    {
                        // Each space byte in userID becomes zero, for example the bytes of "42  "
                        // become "42" followed by two zero bytes.
                        if (user.userID[i] == 0x20)
                        {
                            user.userID[i] = 0x00;
                        }
                    }

                    // Upload
                    BS2ErrorCode result = (BS2ErrorCode)API.BS2_EnrolUser(sdkContext, deviceID, userBlobs, 1, 1);

                    // A failed enrolment is only logged, and the caller moves on to the next
                    // employee.
                    if (result != BS2ErrorCode.BS_SDK_SUCCESS)
                    {
                        mmInfo.Text += string.Format("Error al registrar al usuario {0} en la terminal: ({1}).", ID, result) + Environment.NewLine;
                    }

                    // Free memory
                    if (userBlobs[0].cardObjs != IntPtr.Zero)
                        Marshal.FreeHGlobal(userBlobs[0].cardObjs);
                    // The card, finger and face buffers in the blob are freed after enrolment
                    // whether it succeeded or not; any zero pointer is skipped.
                    if (userBlobs[0].fingerObjs != IntPtr.Zero)
                        Marshal.FreeHGlobal(userBlobs[0].fingerObjs);
                    if (userBlobs[0].faceObjs != IntPtr.Zero)
                        Marshal.FreeHGlobal(userBlobs[0].faceObjs);
                }
            }
            catch(Exception exc)
            {
                // Writes the full exception to the Bitacora log and rethrows so EscribeTerminal
                // can disconnect and mark the terminal incomplete.
                AccesoTools.Bitacora.Add(string.Format("Error: {0}", exc.ToString()) + Environment.NewLine, false);
                throw;
            }
        }

		/// <summary>
		/// Standard form disposal; the database connections are not closed here.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: the employee grid sits on the left, the update button in a narrow
		/// middle strip, and on the right a tab control holding the terminal grid and the Info log.
		/// Sel and Status columns bind by FieldName to the columns the constructor adds.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EscribirUserInfo));
			this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
			this.lblStatus = new DevExpress.XtraEditors.LabelControl();
			this.pnlDataBase = new DevExpress.XtraEditors.PanelControl();
			this.gcEmpleados = new DevExpress.XtraGrid.GridControl();
			this.gvEmpleados = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
			this.ceSelEmpleados = new DevExpress.XtraEditors.CheckEdit();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
			this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
			this.btnActualizarTerminales = new DevExpress.XtraEditors.SimpleButton();
			this.pnlTerminales = new DevExpress.XtraEditors.PanelControl();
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
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.ceSelTerminales = new DevExpress.XtraEditors.CheckEdit();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
			this.pnlBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlDataBase)).BeginInit();
			this.pnlDataBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcEmpleados)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvEmpleados)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
			this.panelControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ceSelEmpleados.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
			this.panelControl5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlTerminales)).BeginInit();
			this.pnlTerminales.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.tbTerminales.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcTerminales)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvTerminales)).BeginInit();
			this.tpInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mmInfo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ceSelTerminales.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlBottom
			// 
			this.pnlBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pnlBottom.Controls.Add(this.lblStatus);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Location = new System.Drawing.Point(10, 411);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Padding = new System.Windows.Forms.Padding(10, 8, 10, 8);
			this.pnlBottom.Size = new System.Drawing.Size(782, 29);
			this.pnlBottom.TabIndex = 19;
			// 
			// lblStatus
			// 
			this.lblStatus.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStatus.Appearance.Options.UseFont = true;
			this.lblStatus.Appearance.Options.UseTextOptions = true;
			this.lblStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lblStatus.Location = new System.Drawing.Point(10, 8);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(762, 13);
			this.lblStatus.TabIndex = 32;
			this.lblStatus.Text = "lblStatus";
			// 
			// pnlDataBase
			// 
			this.pnlDataBase.Controls.Add(this.gcEmpleados);
			this.pnlDataBase.Controls.Add(this.panelControl4);
			this.pnlDataBase.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlDataBase.Location = new System.Drawing.Point(10, 10);
			this.pnlDataBase.Name = "pnlDataBase";
			this.pnlDataBase.Size = new System.Drawing.Size(362, 401);
			this.pnlDataBase.TabIndex = 21;
			// 
			// gcEmpleados
			// 
			this.gcEmpleados.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcEmpleados.Location = new System.Drawing.Point(2, 58);
			this.gcEmpleados.LookAndFeel.SkinName = "Blue";
			this.gcEmpleados.MainView = this.gvEmpleados;
			this.gcEmpleados.Name = "gcEmpleados";
			this.gcEmpleados.Size = new System.Drawing.Size(358, 341);
			this.gcEmpleados.TabIndex = 12;
			this.gcEmpleados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEmpleados});
			// 
			// gvEmpleados
			// 
			this.gvEmpleados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn2});
			this.gvEmpleados.GridControl = this.gcEmpleados;
			this.gvEmpleados.Name = "gvEmpleados";
			this.gvEmpleados.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvEmpleados.OptionsView.ColumnAutoWidth = false;
			this.gvEmpleados.OptionsView.ShowGroupPanel = false;
			// 
			// gridColumn1
			// 
			this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn1.Caption = "Sel ";
			this.gridColumn1.FieldName = "Sel";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 0;
			this.gridColumn1.Width = 39;
			// 
			// gridColumn3
			// 
			this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
			this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn3.Caption = "Clave";
			this.gridColumn3.FieldName = "CLAVEEMPLEADO";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.OptionsColumn.AllowEdit = false;
			this.gridColumn3.OptionsColumn.ReadOnly = true;
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 1;
			this.gridColumn3.Width = 68;
			// 
			// gridColumn4
			// 
			this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn4.Caption = "Nombre";
			this.gridColumn4.FieldName = "NOMBRE";
			this.gridColumn4.Name = "gridColumn4";
			this.gridColumn4.OptionsColumn.AllowEdit = false;
			this.gridColumn4.OptionsColumn.ReadOnly = true;
			this.gridColumn4.Visible = true;
			this.gridColumn4.VisibleIndex = 2;
			this.gridColumn4.Width = 155;
			// 
			// gridColumn5
			// 
			this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn5.Caption = "Clave Depto.";
			this.gridColumn5.FieldName = "CLAVEDEPARTAMENTO";
			this.gridColumn5.Name = "gridColumn5";
			this.gridColumn5.OptionsColumn.AllowEdit = false;
			this.gridColumn5.OptionsColumn.ReadOnly = true;
			this.gridColumn5.Visible = true;
			this.gridColumn5.VisibleIndex = 3;
			// 
			// gridColumn6
			// 
			this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn6.Caption = "Departamento";
			this.gridColumn6.FieldName = "DESCRIPCIONDEPARTAMENTO";
			this.gridColumn6.Name = "gridColumn6";
			this.gridColumn6.OptionsColumn.AllowEdit = false;
			this.gridColumn6.OptionsColumn.ReadOnly = true;
			this.gridColumn6.Visible = true;
			this.gridColumn6.VisibleIndex = 4;
			// 
			// gridColumn7
			// 
			this.gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn7.Caption = "Clave Puesto";
			this.gridColumn7.FieldName = "CLAVEPUESTO";
			this.gridColumn7.Name = "gridColumn7";
			this.gridColumn7.OptionsColumn.AllowEdit = false;
			this.gridColumn7.OptionsColumn.ReadOnly = true;
			this.gridColumn7.Visible = true;
			this.gridColumn7.VisibleIndex = 5;
			// 
			// gridColumn8
			// 
			this.gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
			this.gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridColumn8.Caption = "Puesto";
			this.gridColumn8.FieldName = "DESCRIPCIONPUESTO";
			this.gridColumn8.Name = "gridColumn8";
			this.gridColumn8.OptionsColumn.AllowEdit = false;
			this.gridColumn8.OptionsColumn.ReadOnly = true;
			this.gridColumn8.Visible = true;
			this.gridColumn8.VisibleIndex = 6;
			// 
			// gridColumn9
			// 
			this.gridColumn9.Caption = "Clave Suc.";
			this.gridColumn9.FieldName = "CLAVESUCURSAL";
			this.gridColumn9.Name = "gridColumn9";
			this.gridColumn9.OptionsColumn.AllowEdit = false;
			this.gridColumn9.OptionsColumn.ReadOnly = true;
			this.gridColumn9.Visible = true;
			this.gridColumn9.VisibleIndex = 7;
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = "Sucursal";
			this.gridColumn2.FieldName = "DESCRIPCIONSUCURSAL";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 8;
			// 
			// panelControl4
			// 
			this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl4.Controls.Add(this.ceSelEmpleados);
			this.panelControl4.Controls.Add(this.pictureBox1);
			this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl4.Location = new System.Drawing.Point(2, 2);
			this.panelControl4.Name = "panelControl4";
			this.panelControl4.Size = new System.Drawing.Size(358, 56);
			this.panelControl4.TabIndex = 1;
			// 
			// ceSelEmpleados
			// 
			this.ceSelEmpleados.EditValue = true;
			this.ceSelEmpleados.Location = new System.Drawing.Point(58, 20);
			this.ceSelEmpleados.Name = "ceSelEmpleados";
			this.ceSelEmpleados.Properties.Caption = "Sel";
			this.ceSelEmpleados.Size = new System.Drawing.Size(46, 19);
			this.ceSelEmpleados.TabIndex = 63;
			this.ceSelEmpleados.CheckedChanged += new System.EventHandler(this.ceSelEmpleados_CheckedChanged);
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(3, 3);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(49, 50);
			this.pictureBox1.TabIndex = 62;
			this.pictureBox1.TabStop = false;
			// 
			// splitterControl1
			// 
			this.splitterControl1.Location = new System.Drawing.Point(372, 10);
			this.splitterControl1.Name = "splitterControl1";
			this.splitterControl1.Size = new System.Drawing.Size(6, 401);
			this.splitterControl1.TabIndex = 22;
			this.splitterControl1.TabStop = false;
			// 
			// panelControl5
			// 
			this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl5.Controls.Add(this.btnActualizarTerminales);
			this.panelControl5.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelControl5.Location = new System.Drawing.Point(378, 10);
			this.panelControl5.Name = "panelControl5";
			this.panelControl5.Size = new System.Drawing.Size(54, 401);
			this.panelControl5.TabIndex = 23;
			// 
			// btnActualizarTerminales
			// 
			this.btnActualizarTerminales.Image = ((System.Drawing.Image)(resources.GetObject("btnActualizarTerminales.Image")));
			this.btnActualizarTerminales.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btnActualizarTerminales.Location = new System.Drawing.Point(6, 118);
			this.btnActualizarTerminales.Name = "btnActualizarTerminales";
			this.btnActualizarTerminales.Size = new System.Drawing.Size(40, 61);
			this.btnActualizarTerminales.TabIndex = 61;
			this.btnActualizarTerminales.ToolTip = "Actuliza las terminales seleccionadas con la información de la base de datos";
			this.btnActualizarTerminales.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
			this.btnActualizarTerminales.ToolTipTitle = "Actualizar Terminales";
			this.btnActualizarTerminales.Click += new System.EventHandler(this.BtnActualizarTerminales_Click);
			// 
			// pnlTerminales
			// 
			this.pnlTerminales.Controls.Add(this.xtraTabControl1);
			this.pnlTerminales.Controls.Add(this.panelControl2);
			this.pnlTerminales.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlTerminales.Location = new System.Drawing.Point(432, 10);
			this.pnlTerminales.Name = "pnlTerminales";
			this.pnlTerminales.Size = new System.Drawing.Size(360, 401);
			this.pnlTerminales.TabIndex = 24;
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControl1.Location = new System.Drawing.Point(2, 58);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.tbTerminales;
			this.xtraTabControl1.Size = new System.Drawing.Size(356, 341);
			this.xtraTabControl1.TabIndex = 27;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbTerminales,
            this.tpInfo});
			// 
			// tbTerminales
			// 
			this.tbTerminales.Controls.Add(this.gcTerminales);
			this.tbTerminales.Name = "tbTerminales";
			this.tbTerminales.Size = new System.Drawing.Size(349, 312);
			this.tbTerminales.Text = "Terminales";
			// 
			// gcTerminales
			// 
			this.gcTerminales.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcTerminales.Location = new System.Drawing.Point(0, 0);
			this.gcTerminales.LookAndFeel.SkinName = "Blue";
			this.gcTerminales.MainView = this.gvTerminales;
			this.gcTerminales.Name = "gcTerminales";
			this.gcTerminales.Size = new System.Drawing.Size(349, 312);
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
			this.tpInfo.Size = new System.Drawing.Size(349, 312);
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
			this.mmInfo.Size = new System.Drawing.Size(349, 312);
			this.mmInfo.TabIndex = 12;
			// 
			// panelControl2
			// 
			this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl2.Controls.Add(this.ceSelTerminales);
			this.panelControl2.Controls.Add(this.pictureBox2);
			this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl2.Location = new System.Drawing.Point(2, 2);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new System.Drawing.Size(356, 56);
			this.panelControl2.TabIndex = 1;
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
			// EscribirUserInfo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(802, 450);
			this.Controls.Add(this.pnlTerminales);
			this.Controls.Add(this.panelControl5);
			this.Controls.Add(this.splitterControl1);
			this.Controls.Add(this.pnlDataBase);
			this.Controls.Add(this.pnlBottom);
			this.Name = "EscribirUserInfo";
			this.Padding = new System.Windows.Forms.Padding(10);
			this.Text = "EscribirUserInfo";
			((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
			this.pnlBottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlDataBase)).EndInit();
			this.pnlDataBase.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gcEmpleados)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvEmpleados)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
			this.panelControl4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ceSelEmpleados.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
			this.panelControl5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlTerminales)).EndInit();
			this.pnlTerminales.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.tbTerminales.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gcTerminales)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvTerminales)).EndInit();
			this.tpInfo.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mmInfo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ceSelTerminales.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.ResumeLayout(false);
		}

    }
}
