using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

using Suprema;
using AccesoTools;

namespace AccesoSuprema
{
    public partial class RegistroManual : XtraForm
    {
        // Datos de las terminales
        private DataTable dtTerminales;
        // Procesos y checadas
        private FBProgramas dbProgramas;
        private FBChecadas dbChecadas;

        public RegistroManual()
        {
            InitializeComponent();
            lblStatus.Text = "";

            // Selecciona terminales
            FBTerminales dbTerminales = new FBTerminales();
            dbTerminales.Conectar();
            dtTerminales = dbTerminales.Seleccionar("Select Estacion as \"Estacion\", Descripcion as \"Descripcion\", IP, Modelo as \"Modelo\", Serial as \"Serial\", Port as \"Port\", LastRecord as \"LastRecord\" From Terminales Order By Estacion");
            foreach (DataColumn col in dtTerminales.Columns)
                col.ReadOnly = true;
            dtTerminales.Columns.Add("Status", typeof(string));
            dtTerminales.Columns.Add("Sel", typeof(bool));
            foreach (DataRow row in dtTerminales.Rows)
                row["Sel"] = false;
            gcTerminales.DataSource = dtTerminales;
            gvTerminales.BestFitColumns();

            dbProgramas = new FBProgramas();
            dbProgramas.LookAndFeel = this.LookAndFeel;
            dbProgramas.Conectar();
            dbChecadas = new FBChecadas();
            dbChecadas.LookAndFeel = this.LookAndFeel;
            dbChecadas.Conectar();
        }

        private void ceSelTerminales_CheckedChanged(object sender, EventArgs e)
        {
            SelTodos(gvTerminales, ceSelTerminales.CheckState == CheckState.Checked);
        }

        private void btnLeerRegistros_Click(object sender, EventArgs e)
        {
            lblStatus.Text = "";
            this.Cursor = Cursors.WaitCursor;
            btnLeerRegistros.Enabled = false;
            foreach (DataRow row in dtTerminales.Rows)
            {
                if ((bool)row["Sel"] == false)
                    continue;
                row["Status"] = "Leyendo...";
                Application.DoEvents();
                row["Status"] = LeeTerminal(row);
                mmInfo.Text += "\r\nEstación " + row["Estacion"] + " (" + row["IP"] + "): " + row["Status"] + Environment.NewLine;
                gvTerminales.BestFitColumns();
                Application.DoEvents();
            }
            this.Cursor = Cursors.Default;
            btnLeerRegistros.Enabled = true;
            lblStatus.Text = "Proceso concluido";
        }

        /// <summary>
        /// Lee los registros de la terminal, guarda los que no existen y devuelve el resultado
        /// </summary>
        private string LeeTerminal(DataRow row)
        {
            int estacion = Tools.StrToIntDef(row["Estacion"].ToString(), 0);
            string IP = row["IP"].ToString(), modelo = row["Modelo"].ToString(), serial = row["Serial"].ToString();
            int idProceso = dbProgramas.maxID_Proceso();
            dbProgramas.InsertProceso(0, 0, idProceso, estacion, IP, modelo, serial, TipoProceso.Registros, TipoEjecucion.Manual);

            string status;
            bool ok = false;
            if (!ConnectDevice(mmInfo, out IntPtr sdkContext, out UInt32 deviceID, IP, (ushort)Tools.StrToIntDef(row["Port"].ToString(), 51211), out BS2ErrorCode result))
                status = string.Format("No fué posible conectar (errorCode : {0})", result);
            else
            {
                result = (BS2ErrorCode)API.BS2_GetLog(sdkContext, deviceID, 0, 0, out IntPtr logs, out UInt32 numLogs);
                if (result != BS2ErrorCode.BS_SDK_SUCCESS)
                    status = string.Format("No fué posible leer los registros (errorCode : {0})", result);
                else
                {
                    int tamano = Marshal.SizeOf(typeof(BS2Event)), guardados = 0, errores = 0;
                    for (int i = 0; i < numLogs; i++)
                    {
                        BS2Event ev = (BS2Event)Marshal.PtrToStructure(logs + i * tamano, typeof(BS2Event));
                        int id = Tools.StrToIntDef(Encoding.UTF8.GetString(ev.userID).TrimEnd('\0').Trim(), 0);
                        DateTime fecha = Tools.UnixTimeStampToDateTime(ev.dateTime);
                        if (dbChecadas.existeChecada(id, fecha))
                            continue;
                        if (dbChecadas.Insert(id, fecha, ev.tnaKey, ev.code & 0xFF, 0, estacion, serial, modelo, IP, 0, 0, idProceso) < 0)
                            errores++;
                        else
                            guardados++;
                    }
                    API.BS2_ReleaseObject(logs);
                    ok = errores == 0;
                    status = string.Format("Leídos {0}, guardados {1}", numLogs, guardados) + (ok ? "" : string.Format(", con error {0}", errores));
                }
                DisconnectDevice(mmInfo, sdkContext, deviceID);
            }
            dbProgramas.UpdateProceso(idProceso, 1, ok ? StatusProceso.Ok : StatusProceso.ConErrores);
            return status;
        }

        /// <summary>
        /// Marca o desmarca todos los renglones visibles de la vista
        /// </summary>
        internal static void SelTodos(GridView vista, bool sel)
        {
            for (int i = 0; i < vista.RowCount; i++)
                if (!vista.IsFilterRow(i))
                    vista.GetDataRow(i)["Sel"] = sel;
        }

        /// <summary>
        /// Realiza la conexión a la terminal, informando en mmInfo
        /// </summary>
        internal static bool ConnectDevice(MemoEdit mmInfo, out IntPtr sdkContext, out UInt32 deviceID, string IP, ushort port, out BS2ErrorCode result)
        {
            deviceID = 0;
            sdkContext = API.BS2_AllocateContext();
            result = (BS2ErrorCode)API.BS2_Initialize(sdkContext);
            if (result == BS2ErrorCode.BS_SDK_SUCCESS)
            {
                mmInfo.Text += string.Format("\r\nIntentando conectar al dispositivo [ip :{0}, port : {1}]...", IP, port) + Environment.NewLine;
                result = (BS2ErrorCode)API.BS2_ConnectDeviceViaIP(sdkContext, IP, port, out deviceID);
            }
            if (result != BS2ErrorCode.BS_SDK_SUCCESS)
            {
                mmInfo.Text += string.Format("\r\nNo es posible conectar al dispositivo (errorCode : {0}).", result) + Environment.NewLine;
                API.BS2_ReleaseContext(sdkContext);
                return false;
            }
            mmInfo.Text += "\r\nConectado al dispositivo!" + Environment.NewLine;
            return true;
        }

        /// <summary>
        /// Desconecta de la terminal y libera el contexto del SDK
        /// </summary>
        internal static void DisconnectDevice(MemoEdit mmInfo, IntPtr sdkContext, UInt32 deviceID)
        {
            BS2ErrorCode result = (BS2ErrorCode)API.BS2_DisconnectDevice(sdkContext, deviceID);
            if (result != BS2ErrorCode.BS_SDK_SUCCESS)
                mmInfo.Text += string.Format("\r\nNo fué posible desconectar dispositivo (errorCode : {0}).", result) + Environment.NewLine;
            else
                mmInfo.Text += "\r\nDesconectado del dispositivo" + Environment.NewLine;
            API.BS2_ReleaseContext(sdkContext);
        }
    }
}
