using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using DevExpress.XtraEditors;

using Suprema;
using AccesoTools;

namespace AccesoSuprema
{
    public partial class LeerUserInfo : XtraForm
    {
        // Conexión a la base de empleados
        public FBEmpleados dbEmpleados;
        // Usuarios leidos de la terminal, en el orden de los renglones de dt
        public DataTable dt;
        private BS2UserBlob[] usuarios = new BS2UserBlob[0];

        public LeerUserInfo()
        {
            InitializeComponent();
            lblEstacion.Text = lblDescripcion.Text = lblIP.Text = lblSerial.Text = lblModelo.Text = lblPort.Text = lblStatus.Text = "";

            dt = new DataTable();
            dt.Columns.Add("Sel", typeof(bool));
            dt.Columns.Add("Status", typeof(string));
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("name", typeof(string));
            dt.Columns.Add("numFingers", typeof(int));
            dt.Columns.Add("numFaces", typeof(int));
            dt.Columns.Add("numCards", typeof(int));
            dt.Columns.Add("startTime", typeof(DateTime));
            dt.Columns.Add("endTime", typeof(DateTime));
            gcUsuariosTerminal.DataSource = dt;

            dbEmpleados = new FBEmpleados();
            dbEmpleados.LookAndFeel = this.LookAndFeel;
            dbEmpleados.Conectar();
        }

        private void btnSeleccionarTerminales_Click(object sender, EventArgs e)
        {
            SeleccionarTerminales frSeleccionarT = new SeleccionarTerminales(ref this.lblEstacion, ref this.lblDescripcion, ref this.lblIP, ref this.lblSerial, ref this.lblModelo, ref this.lblPort);
            frSeleccionarT.ShowDialog();
        }

        private void ceSel_CheckedChanged(object sender, EventArgs e)
        {
            RegistroManual.SelTodos(gvUsuariosTerminal, ceSel.CheckState == CheckState.Checked);
        }

        private void btnLeerTerminal_Click(object sender, EventArgs e)
        {
            if (lblIP.Text.Trim().Length == 0)
            {
                MessageBox.Show("¡Seleccione una Terminal con una IP válida!");
                return;
            }
            // Libera los usuarios leidos antes
            foreach (BS2UserBlob b in usuarios)
            {
                API.BS2_ReleaseObject(b.cardObjs);
                API.BS2_ReleaseObject(b.fingerObjs);
                API.BS2_ReleaseObject(b.faceObjs);
            }
            usuarios = new BS2UserBlob[0];
            dt.Rows.Clear();

            if (!RegistroManual.ConnectDevice(mmInfo, out IntPtr sdkContext, out UInt32 deviceID, lblIP.Text, (ushort)Tools.StrToIntDef(lblPort.Text, 51211), out BS2ErrorCode result))
            {
                MessageBox.Show("No fué posible conectar con el dispositivo", "Acceso | Suprema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            result = (BS2ErrorCode)API.BS2_GetUserList(sdkContext, deviceID, out IntPtr uids, out UInt32 numUsers, null);
            if (result == BS2ErrorCode.BS_SDK_SUCCESS && numUsers > 0)
            {
                usuarios = new BS2UserBlob[numUsers];
                result = (BS2ErrorCode)API.BS2_GetUserInfos(sdkContext, deviceID, uids, numUsers, usuarios);
                API.BS2_ReleaseObject(uids);
            }
            if (result != BS2ErrorCode.BS_SDK_SUCCESS)
            {
                mmInfo.Text += string.Format("\r\nNo fué posible leer los usuarios (errorCode : {0}).", result) + Environment.NewLine;
                usuarios = new BS2UserBlob[0];
            }
            foreach (BS2UserBlob b in usuarios)
                dt.Rows.Add(false, "", Tools.StrToIntDef(Encoding.UTF8.GetString(b.user.userID).TrimEnd('\0').Trim(), 0), Encoding.UTF8.GetString(b.name).TrimEnd('\0').Trim(),
                    b.user.numFingers, b.user.numFaces, b.user.numCards, Tools.UnixTimeStampToDateTime(b.setting.startTime), Tools.UnixTimeStampToDateTime(b.setting.endTime));
            RegistroManual.DisconnectDevice(mmInfo, sdkContext, deviceID);
            gvUsuariosTerminal.BestFitColumns();
            lblStatus.Text = string.Format("Usuarios en la terminal: {0}", usuarios.Length);
        }

        private void btnGuardarUsuarios_Click(object sender, EventArgs e)
        {
            lblStatus.Text = "";
            if (dt.Rows.Count == 0)
                return;
            if (MessageBox.Show("¡ Los datos de la DB de los usuarios seleccionados serán sustituidos con los de la terminal ! " + Environment.NewLine + "¿Desea continuar?",
                    "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;

            this.Cursor = Cursors.WaitCursor;
            btnGuardarUsuarios.Enabled = false;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if ((bool)dt.Rows[i]["Sel"] == false)
                    continue;
                dt.Rows[i]["Status"] = GuardaUsuario((int)dt.Rows[i]["ID"], dt.Rows[i]["name"].ToString(), ref usuarios[i]) ? "Ok" : "Error";
                Application.DoEvents();
            }
            gvUsuariosTerminal.BestFitColumns();
            this.Cursor = Cursors.Default;
            btnGuardarUsuarios.Enabled = true;
            lblStatus.Text = "Proceso concluido";
        }

        /// <summary>
        /// Guarda en la DB el usuario leido de la terminal (como Enrolar.btnLeeDatosTerminal_Click)
        /// </summary>
        private bool GuardaUsuario(int ID, string nombre, ref BS2UserBlob b)
        {
            if (ID <= 0)
                return false;
            if (!dbEmpleados.ExisteClaveEmpleado(ID) && !dbEmpleados.Insert(ID, nombre, "", "", "", "", "", "", DateTime.Today, DateTime.Today))
                return false;
            if (!(dbEmpleados.ExisteUser(ID) ? dbEmpleados.UpdateUser(ID, nombre) : dbEmpleados.InsertUser(ID, nombre)))
                return false;
            if (!dbEmpleados.SaveBS2UserName(ID, nombre) || !dbEmpleados.SaveBS2User(ID, b.user.numCards, b.user.numFingers, 0, ref b.user))
                return false;
            if (!dbEmpleados.SaveBS2UserSetting(ID, Tools.UnixTimeStampToDateTime(b.setting.startTime), Tools.UnixTimeStampToDateTime(b.setting.endTime),
                    b.setting.startTime, b.setting.endTime, b.setting.fingerAuthMode, b.setting.cardAuthMode, b.setting.idAuthMode, b.setting.securityLevel, 0))
                return false;

            if (b.user.numCards > 0)
            {
                BS2CSNCard userCard = (BS2CSNCard)Marshal.PtrToStructure(b.cardObjs, typeof(BS2CSNCard));
                dbEmpleados.DeleteBS2Card(ID);
                if (!dbEmpleados.SaveBS2Card(ID, ref userCard))
                    return false;
            }
            if (b.pin[0] != 0x00)
            {
                dbEmpleados.DeleteBS2PinCode(ID);
                if (!dbEmpleados.SaveBS2PinCode(ID, ref b.pin, 0))
                    return false;
            }
            if (b.user.numFingers > 0)
            {
                dbEmpleados.DeleteBS2AllFingerprint(ID);
                for (int i = 0; i < b.user.numFingers; ++i)
                {
                    BS2Fingerprint userFinger = (BS2Fingerprint)Marshal.PtrToStructure(b.fingerObjs + i * Marshal.SizeOf(typeof(BS2Fingerprint)), typeof(BS2Fingerprint));
                    if (!dbEmpleados.SaveBS2Fingerprint(ID, ref userFinger, userFinger.index, BS2FingerprintTemplateFormatEnum.FORMAT_SUPREMA))
                        return false;
                }
            }
            return true;
        }
    }
}
