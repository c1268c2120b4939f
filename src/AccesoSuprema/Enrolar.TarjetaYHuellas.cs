/*
 * Lets an operator enrol an employee on a networked biometric terminal through the Suprema BS2
 * SDK: read an access card, capture a fingerprint for one of ten fingers, or write the employee's
 * stored record to the terminal. Each of the three actions runs the same sequence: check that the
 * ID is positive, check that the user and employee rows exist in the database, check that a
 * station is selected, then connect, read the device info, do the work and disconnect.
 * ConnectDevice and DisconnectDevice own the SDK context for one action, so every exit after a
 * successful connect must pass through DisconnectDevice. Scan callbacks and Application.DoEvents
 * keep the status labels repainting while the SDK calls block the UI thread. The capability flags,
 * the card fields and the per-finger arrays are form-level state shared with the rest of the
 * partial class.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Net;

using AccesoTools;
using Suprema;
using DevExpress.XtraEditors;

namespace AccesoSuprema
{
    public partial class Enrolar : DevExpress.XtraEditors.XtraForm
    {
        #region Card
        /// <summary>
        /// Reads one card from the terminal into the form's card field and sets bCard only when a
        /// usable CSN card was read.
        /// </summary>
        private void btnLeerCard_Click(object sender, EventArgs e)
        {
            // Text that is not a number falls back to -1, so the check below treats it like a zero
            // or negative ID.
            int ID = Tools.StrToIntDef(txtID.Text, -1);

            if (ID <= 0)
            {
                MessageBox.Show("El ID no es válido. Oprima el botón Nuevo o seleccione un empleado", "Acceso | Suprema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Both checks must pass, so an ID that exists in only one of the two tables is still
            // rejected.
            bool existeUsuario = dbEmpleados.ExisteUser(ID);
            bool existeEmpleado = dbEmpleados.ExisteClaveEmpleado(ID);

            if (!existeUsuario || !existeEmpleado)
            {
                MessageBox.Show("Oprimar el botón Guardar antes de iniciar el registro de Huellas", "Acceso | Suprema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (lblEstacion.Text.Trim().Length == 0)
            {
                MessageBox.Show("Necesita seleccionar una Estación o Terminal", "Acceso | Suprema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The locals start out empty and are filled by ConnectDevice through ref, then handed
            // to DisconnectDevice on every exit.
            IntPtr sdkContext = IntPtr.Zero;
            uint deviceID = 0;
            BS2ErrorCode result = BS2ErrorCode.BS_SDK_SUCCESS;
            // ConnectDevice releases the context itself when it fails, so this branch only shows a
            // message and does not disconnect.
            if (!ConnectDevice(ref sdkContext, ref deviceID, ref result))
            {
                MessageBox.Show("No fué posible conectar con el dispositivo", "Acceso | Suprema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Get device information
            BS2SimpleDeviceInfo deviceInfo;
            result = (BS2ErrorCode)API.BS2_GetDeviceInfo(sdkContext, deviceID, out deviceInfo);
            if (result != BS2ErrorCode.BS_SDK_SUCCESS)
            {
                // Reading the device info failed after the connect succeeded, so the connection
                // still has to be closed before returning.
                mmStatus.Text += string.Format("\r\nNo fué posible obtener la información del dispositivo(errorCode : {0}).", result) + Environment.NewLine;
                DisconnectDevice(ref sdkContext, ref deviceID, ref result);
                return;
            }

            // The SDK reports the capability flags as numbers; any nonzero value becomes true. The
            // values are kept in shared fields, so each action refreshes them from whichever
            // device it last connected to.
            cardSupported = Convert.ToBoolean(deviceInfo.cardSupported);
            fingerSupported = Convert.ToBoolean(deviceInfo.fingerSupported);
            pinSupported = Convert.ToBoolean(deviceInfo.pinSupported);
            faceSupported = Convert.ToBoolean(deviceInfo.faceSupported);

            // A device without card support skips straight to the final disconnect and leaves
            // bCard and txtCard unchanged.
            if (cardSupported)
            {
                BS2Card deviceCard = Util.AllocateStructure<BS2Card>();
                // The delegate is held in a local so it stays reachable while the native scan call
                // can still invoke it.
                API.OnReadyToScan scanDelegate = ReadyToScanForCard;

                // Cleared before scanning, so a failed or rejected read leaves bCard false rather
                // than reporting an earlier card.
                bCard = false;
                // Start card scan
                result = (BS2ErrorCode)API.BS2_ScanCard(sdkContext, deviceID, out deviceCard, scanDelegate);
                if (result != BS2ErrorCode.BS_SDK_SUCCESS)
                {
                    txtCard.Text = string.Format("Error: {0}", result);
                    DisconnectDevice(ref sdkContext, ref deviceID, ref result);
                    return;
                }

                // Smart cards are turned away and only CSN cards get past this point, because the
                // union is read below as a BS2CSNCard.
                if (Convert.ToBoolean(deviceCard.isSmartCard))
                {
                    txtCard.Text = "Solo tarjeta inteligente CSN. Pruebe de nuevo";
                    DisconnectDevice(ref sdkContext, ref deviceID, ref result);
                    return;
                }

                // The raw card union is reinterpreted as the CSN layout; its type and size feed
                // the summary shown to the user.
                card = Util.ConvertTo<BS2CSNCard>(deviceCard.cardUnion);
                txtCard.Text = string.Format("Tarjeta leida. Tipo: {0}  Tamaño:{1,2}", (BS2CardTypeEnum)card.type, card.size);
                bCard = true;
                scanDelegate = null;
            }

            // Runs after both the supported and the unsupported branch, so the context is released
            // either way.
            DisconnectDevice(ref sdkContext, ref deviceID, ref result);
        }

        /// <summary>
        /// Allocates an SDK context, initialises it and connects to the address in lblIP and the
        /// port in lblPort. It returns true with sdkContext and deviceID ready for use. On any
        /// failure it logs to mmStatus, releases the context and returns false.
        /// </summary>
        bool ConnectDevice(ref IntPtr sdkContext, ref uint deviceID, ref BS2ErrorCode result)
        {
            sdkContext = API.BS2_AllocateContext();
            // A zero handle means the SDK could not allocate a context, so there is nothing to
            // release yet.
            if (sdkContext == IntPtr.Zero)
            {
                mmStatus.Text += "No fué posible reservar memoria para el SDK." + Environment.NewLine;
                return false;
            }

            result = (BS2ErrorCode)API.BS2_Initialize(sdkContext);
            if (result != BS2ErrorCode.BS_SDK_SUCCESS)
            {
                mmStatus.Text += string.Format("SDK Inicialización falló con: {0}", result) + Environment.NewLine;
                // The context was allocated, so it is released here before returning false;
                // callers rely on this.
                if (sdkContext != IntPtr.Zero) API.BS2_ReleaseContext(sdkContext);
                return false;
            }

            string deviceIP = lblIP.Text;
            IPAddress ip;
            // The text must parse as an IP address; the original string, not the parsed value, is
            // what is passed to the SDK.
            if (!IPAddress.TryParse(deviceIP, out ip))
            {
                mmStatus.Text += "\r\nIP Inválida : " + deviceIP + Environment.NewLine;
                if (sdkContext != IntPtr.Zero) API.BS2_ReleaseContext(sdkContext);
                return false;
            }
            // A non-numeric label falls back to 51211. The cast keeps only the low 16 bits, so a
            // value such as 65537 would become port 1.
            UInt16 port = (UInt16)Tools.StrToIntDef(lblPort.Text, 51211);

            mmStatus.Text += string.Format("\r\nIntentando conectar al dispositivo [ip :{0}, port : {1}]...", deviceIP, port) + Environment.NewLine;
            // On success deviceID receives the SDK's identifier for this connection; every later
            // call in the action uses it.
            result = (BS2ErrorCode)API.BS2_ConnectDeviceViaIP(sdkContext, deviceIP, port, out deviceID);

            if (result != BS2ErrorCode.BS_SDK_SUCCESS)
            {
                mmStatus.Text += string.Format("\r\nNo es posible conectar al dispositivo (errorCode : {0}).", result) + Environment.NewLine;
                if (sdkContext != IntPtr.Zero) API.BS2_ReleaseContext(sdkContext);
                return false;
            }

            mmStatus.Text += string.Format("\r\nConectado al dispositivo!") + Environment.NewLine;
            return true;
        }

        /// <summary>
        /// Closes the connection and then releases the context whether or not the disconnect
        /// succeeded. The result is written back through ref, so callers see the disconnect status
        /// and not the status of the earlier error.
        /// </summary>
        void DisconnectDevice(ref IntPtr sdkContext, ref uint deviceID, ref BS2ErrorCode result)
        {
            result = (BS2ErrorCode)API.BS2_DisconnectDevice(sdkContext, deviceID);

            if (result != BS2ErrorCode.BS_SDK_SUCCESS)
            {
                mmStatus.Text += string.Format("\r\nNo fué posible desconectar dispositivo(errorCode : {0}).", result) + Environment.NewLine;
            }
            else
            {
                mmStatus.Text += string.Format("\r\nDesconectado del dispositivo") + Environment.NewLine;
            }

            if (sdkContext != IntPtr.Zero) API.BS2_ReleaseContext(sdkContext);
        }

        /// <summary>
        /// The SDK calls this when the terminal is ready to read a card. The sequence argument is
        /// ignored because a card is read only once.
        /// </summary>
        void ReadyToScanForCard(uint deviceID, uint sequence)
        {
            txtCard.Text = "Coloque la tarjeta sobre el dispositivo...";

            // The scan call is still blocking the UI thread, so DoEvents lets the new text paint
            // before the card is presented.
            Application.DoEvents();
        }
        #endregion

        #region Huellas
        private void btnIniciarEnroll_Click(object sender, EventArgs e)
        {
            InitEnroll();
        }

        /// <summary>
        /// Captures two samples of the finger chosen in cbDedo into fingerprint[index], asks the
        /// device to confirm that both samples match, then marks that finger as enrolled in dedo
        /// and on its shape. Any failure leaves dedo for that finger false.
        /// </summary>
        private void InitEnroll()
        {
            // Default template format; it is replaced with the device's configured format once the
            // fingerprint config is read.
            BS2FingerprintTemplateFormatEnum templateFormat = BS2FingerprintTemplateFormatEnum.FORMAT_SUPREMA;

            int ID = Tools.StrToIntDef(txtID.Text, -1);

            if (ID <= 0)
            {
                MessageBox.Show("El ID no es válido. Oprima el botón Nuevo o seleccione un empleado", "Acceso | Suprema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            bool existeUsuario = dbEmpleados.ExisteUser(ID);
            bool existeEmpleado = dbEmpleados.ExisteClaveEmpleado(ID);

            if (!existeUsuario || !existeEmpleado)
            {
                MessageBox.Show("Oprimar el botón Guardar antes de iniciar el registro de Huellas", "Acceso | Suprema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (lblEstacion.Text.Trim().Length == 0)
            {
                MessageBox.Show("Necesita seleccionar una Estación o Terminal", "Acceso | Suprema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }



            IntPtr sdkContext = IntPtr.Zero;
            uint deviceID = 0;
            BS2ErrorCode result = BS2ErrorCode.BS_SDK_SUCCESS;
            if (!ConnectDevice(ref sdkContext, ref deviceID, ref result))
            {
                MessageBox.Show("No fué posible conectar con el dispositivo", "Acceso | Suprema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            BS2SimpleDeviceInfo deviceInfo;
            API.OnReadyToScan scanDelegate = null;

            // Refreshes the finger shapes before the blocking SDK calls start, so the current
            // selection is visible during the capture.
            MarcaEnrolado();
            Application.DoEvents();
            // Get device information
            result = (BS2ErrorCode)API.BS2_GetDeviceInfo(sdkContext, deviceID, out deviceInfo);
            if (result != BS2ErrorCode.BS_SDK_SUCCESS)
            {
                mmStatus.Text += string.Format("\r\nNo fué posible obtener la información del dispositivo(errorCode : {0}).", result) + Environment.NewLine;
                DisconnectDevice(ref sdkContext, ref deviceID, ref result);
                return;
            }

            cardSupported = Convert.ToBoolean(deviceInfo.cardSupported);
            fingerSupported = Convert.ToBoolean(deviceInfo.fingerSupported);
            pinSupported = Convert.ToBoolean(deviceInfo.pinSupported);
            faceSupported = Convert.ToBoolean(deviceInfo.faceSupported);

            // A device without fingerprint support skips the capture and is simply disconnected at
            // the end.
            if (fingerSupported)
            {
                // The combo index is used both as the array slot and as the finger index stored in
                // the template, so item order in cbDedo must match shape0 to shape9.
                int id = cbDedo.SelectedIndex;

                lblStatusHuella.ForeColor = Color.Black;
                try
                {
                    lblStatusHuella.Text = "Obteniendo configuración...";
                    Application.DoEvents();
                    BS2FingerprintConfig fingerConfig;
                    result = (BS2ErrorCode)API.BS2_GetFingerprintConfig(sdkContext, deviceID, out fingerConfig);
                    if (result != BS2ErrorCode.BS_SDK_SUCCESS)
                    {
                        lblStatusHuella.ForeColor = Color.Red;
                        lblStatusHuella.Text = "Error al activar el dispotitivo, intentelo nuevamente.";
                        Bitacora.Add(string.Format("Error: {0}.", result), false);
                        DisconnectDevice(ref sdkContext, ref deviceID, ref result);
                        return;
                    }

                    // Capturing in the device's own configured format keeps the templates
                    // consistent with what that terminal uses.
                    templateFormat = (BS2FingerprintTemplateFormatEnum)fingerConfig.templateFormat;

                    // A fresh structure is allocated for each attempt, so a retry does not mix
                    // samples with an earlier capture.
                    fingerprint[id] = Util.AllocateStructure<BS2Fingerprint>();

                    // Cleared before capture, so a failed attempt shows this finger as not
                    // enrolled even if it was enrolled before.
                    dedo[id] = false;
                    scanDelegate = ReadyToScanForFinger;

                    lblStatusHuella.Text = string.Format("Obteniendo Huella {0}.", cbDedo.Properties.Items[id]);
                    Application.DoEvents();

                    // Capture two times
                    uint fingerIndex;
                    // Both passes write into the same fingerprint structure; i selects the
                    // template slot (0, then 1) and reaches ReadyToScanForFinger as its sequence,
                    // which picks the first or second prompt.
                    for (uint i = 0; i < 2; ++i)
                    {
                        result = (BS2ErrorCode)API.BS2_ScanFingerprintEx(sdkContext, deviceID, ref fingerprint[id], i, 40, (byte)templateFormat, out fingerIndex, scanDelegate);
                        if (result != BS2ErrorCode.BS_SDK_SUCCESS)
                        {
                            // Low-quality capture or extraction gets its own retry message; any
                            // other error is also written to Bitacora.
                            if (result == BS2ErrorCode.BS_SDK_ERROR_EXTRACTION_LOW_QUALITY || result == BS2ErrorCode.BS_SDK_ERROR_CAPTURE_LOW_QUALITY)
                            {
                                lblStatusHuella.ForeColor = Color.Red;
                                lblStatusHuella.Text = "Mala calidad de la muestra. Intente otra vez.";
                            }
                            else
                            {
                                lblStatusHuella.ForeColor = Color.Red;

                                lblStatusHuella.Text = String.Format("Error, intente nuevamente ");
                                Bitacora.Add(string.Format("Error {0}.", result), false);
                            }
                            Application.DoEvents();
                            // Every failure path disconnects before returning, because the catch
                            // below covers only exceptions and not error codes.
                            DisconnectDevice(ref sdkContext, ref deviceID, ref result);
                            return;
                        }
                        Application.DoEvents();
                    }
                    
                    lblStatusHuella.ForeColor = Color.Black;
                    lblStatusHuella.Text = "Verificando las muestras...";
                    Application.DoEvents();

                    // The device checks that the two captured templates belong to the same finger;
                    // only success lets the finger be marked enrolled.
                    result = (BS2ErrorCode)API.BS2_VerifyFingerprint(sdkContext, deviceID, ref fingerprint[id]);
                    if (result != BS2ErrorCode.BS_SDK_SUCCESS)
                    {
                        // A mismatch is a normal user outcome, so it is not logged; any other
                        // error code is written to Bitacora.
                        if (result == BS2ErrorCode.BS_SDK_ERROR_NOT_SAME_FINGERPRINT)
                        {
                            lblStatusHuella.ForeColor = Color.Red;
                            lblStatusHuella.Text = "Las muestras no machan. Intente otra vez.";
                            DisconnectDevice(ref sdkContext, ref deviceID, ref result);
                            return;
                        }
                        lblStatusHuella.ForeColor = Color.Red;
                        lblStatusHuella.Text = "Error las muestras no corresponden, intente nuevamente";
                        Bitacora.Add(string.Format("Error {0}.", result), false);
                        DisconnectDevice(ref sdkContext, ref deviceID, ref result);
                        return;
                    }

                    // Records which finger the templates belong to, using the combo index from
                    // above; the flag is reset to 0.
                    fingerprint[id].index = (byte)id;
                    fingerprint[id].flag = 0;
                }
                catch (Exception ex)
                {
                    mmStatus.Text += "Error al obtener la huella, intente nuevamente" + Environment.NewLine;
                    Bitacora.Add(string.Format("Error al obtener la huella: {0}", ex.ToString()) + Environment.NewLine, false);

                    DisconnectDevice(ref sdkContext, ref deviceID, ref result);
                    return;
                }

                scanDelegate = null;

                // Reached only after two captures and a successful verify; MarcaEnrolado then
                // shows this finger's shape in gray.
                dedo[id] = true;
                lblStatusHuella.ForeColor = Color.Black;
                lblStatusHuella.Text = string.Format("Se tomó la muestra de la Huella del {0} correctamente.", cbDedo.Properties.Items[id]);

                MarcaEnrolado();
            }

            DisconnectDevice(ref sdkContext, ref deviceID, ref result);
        }

        /// <summary>
        /// The SDK calls this before each capture. Sequence 0 shows the first-sample prompt and any
        /// other value shows the second, with the finger name taken from the current combo
        /// selection.
        /// </summary>
        void ReadyToScanForFinger(uint deviceID, uint sequence)
        {
            if (sequence == 0)
            {
                lblStatusHuella.Text = string.Format("Coloque su dedo sobre el dispositivo. Primera muestra del {0}.", cbDedo.Properties.Items[cbDedo.SelectedIndex]);
            }
            else
            {
                lblStatusHuella.Text = string.Format("Coloque su dedo sobre el dispositivo.  Segunda muestra del {0}.", cbDedo.Properties.Items[cbDedo.SelectedIndex]);
            }

            Application.DoEvents();
        }

        private void cbDedo_SelectedIndexChanged(object sender, EventArgs e)
        {
            MarcaEnrolado();
        }

        /// <summary>
        /// Repaints the ten finger shapes from dedo: gray when enrolled, translucent blue
        /// otherwise. All borders are reset to blue, then the border of the shape matching
        /// cbDedo.SelectedIndex turns dark. It reads dedo[0] to dedo[9], so dedo needs at least ten
        /// entries.
        /// </summary>
        private void MarcaEnrolado()
        {
            if (dedo[0])
            {
                shape0.BackColor = Color.Gray;
            }
            else
            {
                shape0.BackColor = Color.FromArgb(95, 107, 164, 255);
            }
            if (dedo[1])
            {
                shape1.BackColor = Color.Gray;
            }
            else
            {
                shape1.BackColor = Color.FromArgb(95, 107, 164, 255);
            }
            if (dedo[2])
            {
                shape2.BackColor = Color.Gray;
            }
            else
            {
                shape2.BackColor = Color.FromArgb(95, 107, 164, 255);
            }
            if (dedo[3])
            {
                shape3.BackColor = Color.Gray;
            }
            else
            {
                shape3.BackColor = Color.FromArgb(95, 107, 164, 255);
            }
            if (dedo[4])
            {
                shape4.BackColor = Color.Gray;
            }
            else
            {
                shape4.BackColor = Color.FromArgb(95, 107, 164, 255);
            }
            if (dedo[5])
            {
                shape5.BackColor = Color.Gray;
            }
            else
            {
                shape5.BackColor = Color.FromArgb(95, 107, 164, 255);
            }
            if (dedo[6])
            {
                shape6.BackColor = Color.Gray;
            }
            else
            {
                shape6.BackColor = Color.FromArgb(95, 107, 164, 255);
            }
            if (dedo[7])
            {
                shape7.BackColor = Color.Gray;
            }
            else
            {
                shape7.BackColor = Color.FromArgb(95, 107, 164, 255);
            }
            if (dedo[8])
            {
                shape8.BackColor = Color.Gray;
            }
            else
            {
                shape8.BackColor = Color.FromArgb(95, 107, 164, 255);
            }
            if (dedo[9])
            {
                shape9.BackColor = Color.Gray;
            }
            else
            {
                shape9.BackColor = Color.FromArgb(95, 107, 164, 255);
            }

            shape0.BorderColor = Color.FromArgb(95, 107, 164, 255);
            shape1.BorderColor = Color.FromArgb(95, 107, 164, 255);
            shape2.BorderColor = Color.FromArgb(95, 107, 164, 255);
            shape3.BorderColor = Color.FromArgb(95, 107, 164, 255);
            shape4.BorderColor = Color.FromArgb(95, 107, 164, 255);
            shape5.BorderColor = Color.FromArgb(95, 107, 164, 255);
            shape6.BorderColor = Color.FromArgb(95, 107, 164, 255);
            shape7.BorderColor = Color.FromArgb(95, 107, 164, 255);
            shape8.BorderColor = Color.FromArgb(95, 107, 164, 255);
            shape9.BorderColor = Color.FromArgb(95, 107, 164, 255);

            // A SelectedIndex outside 0–9, such as -1 with nothing selected, matches no branch and
            // leaves every border blue.
            if (cbDedo.SelectedIndex == 0)
            {
                shape0.BorderColor = Color.FromArgb(95, 0, 0, 0);
            }
            if (cbDedo.SelectedIndex == 1)
            {
                shape1.BorderColor = Color.FromArgb(95, 0, 0, 0);
            }
            if (cbDedo.SelectedIndex == 2)
            {
                shape2.BorderColor = Color.FromArgb(95, 0, 0, 0);
            }
            if (cbDedo.SelectedIndex == 3)
            {
                shape3.BorderColor = Color.FromArgb(95, 0, 0, 0);
            }
            if (cbDedo.SelectedIndex == 4)
            {
                shape4.BorderColor = Color.FromArgb(95, 0, 0, 0);
            }
            if (cbDedo.SelectedIndex == 5)
            {
                shape5.BorderColor = Color.FromArgb(95, 0, 0, 0);
            }
            if (cbDedo.SelectedIndex == 6)
            {
                shape6.BorderColor = Color.FromArgb(95, 0, 0, 0);
            }
            if (cbDedo.SelectedIndex == 7)
            {
                shape7.BorderColor = Color.FromArgb(95, 0, 0, 0);
            }
            if (cbDedo.SelectedIndex == 8)
            {
                shape8.BorderColor = Color.FromArgb(95, 0, 0, 0);
            }
            if (cbDedo.SelectedIndex == 9)
            {
                shape9.BorderColor = Color.FromArgb(95, 0, 0, 0);
            }
        }
        #endregion

        /// <summary>
        /// Checks the PIN text against the SDK's hash size and reports problems on the console
        /// only, not in the form.
        /// </summary>
        private void SavePin()
        {
            string pin = txtPIN.Text;
            // An empty PIN and a PIN longer than BS2_PIN_HASH_SIZE characters both stop here; a
            // PIN exactly that long passes.
            if (pin.Length == 0)
            {
                Console.WriteLine("Pin code can not be empty.");
                return;
            }
            else if (pin.Length > API.BS2_PIN_HASH_SIZE)
            {
                Console.WriteLine("Pin code should less than {0} words.", API.BS2_PIN_HASH_SIZE);
                return;
            }

            IntPtr ptr = Marshal.AllocHGlobal(API.BS2_PIN_HASH_SIZE);
            Marshal.FreeHGlobal(ptr);
        }

        #region *** eventos varios de la forma ***

        /// <summary>
        /// Reads the finger index from the clicked shape's Tag, so this one handler can serve any
        /// shape whose Tag holds its index as text. It then starts a capture for that finger.
        /// </summary>
        private void shape1_DoubleClick(object sender, EventArgs e)
        {
            int id = Tools.StrToInt(((ShapeControl.ShapeControl)sender).Tag.ToString());

            // Changing the selection raises cbDedo_SelectedIndexChanged, which redraws the
            // borders; DoEvents paints that before InitEnroll blocks.
            cbDedo.SelectedIndex = id;
            Application.DoEvents();
            InitEnroll();
        }

        #endregion

        #region *** Escribir datos en la terminal ***

        /// <summary>
        /// Loads the employee's user record and user blob from the database and enrols them on the
        /// selected terminal in one SDK call, then reports the outcome in a message box.
        /// </summary>
        private void btnEscribeDatosTerminal_Click(object sender, EventArgs e)
        {
            int ID = Tools.StrToIntDef(txtID.Text, -1);

            if (ID <= 0)
            {
                MessageBox.Show("El ID no es válido. Oprima el botón Nuevo o seleccione un empleado", 
                                "Acceso | Suprema", 
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            bool existeUsuario = dbEmpleados.ExisteUser(ID);
            bool existeEmpleado = dbEmpleados.ExisteClaveEmpleado(ID);

            if (!existeUsuario || !existeEmpleado)
            {
                MessageBox.Show("Oprimar el botón Guardar antes de escribir los datos a la terminal", "Acceso | Suprema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (lblEstacion.Text.Trim().Length == 0)
            {
                MessageBox.Show("Necesita seleccionar una Estación o Terminal", "Acceso | Suprema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            IntPtr sdkContext = IntPtr.Zero;
            uint deviceID = 0;
            BS2ErrorCode result = BS2ErrorCode.BS_SDK_SUCCESS;
            if (!ConnectDevice(ref sdkContext, ref deviceID, ref result))
            {
                MessageBox.Show("No fué posible conectar con el dispositivo", "Acceso | Suprema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Get device information
            BS2SimpleDeviceInfo deviceInfo;
            // Allocated before the device info is read, so it is ready to be filled by
            // dbEmpleados.GetUser below.
            BS2User bs2User = Util.AllocateStructure<BS2User>();
            result = (BS2ErrorCode)API.BS2_GetDeviceInfo(sdkContext, deviceID, out deviceInfo);
            if (result != BS2ErrorCode.BS_SDK_SUCCESS)
            {
                mmStatus.Text += string.Format("\r\nNo fué posible obtener la información del dispositivo(errorCode : {0}).", result) + Environment.NewLine;
                DisconnectDevice(ref sdkContext, ref deviceID, ref result);
                return;
            }

            cardSupported = Convert.ToBoolean(deviceInfo.cardSupported);
            fingerSupported = Convert.ToBoolean(deviceInfo.fingerSupported);
            pinSupported = Convert.ToBoolean(deviceInfo.pinSupported);
            faceSupported = Convert.ToBoolean(deviceInfo.faceSupported);

            // GetUser receives the device info, so what it builds can depend on the connected
            // terminal; a false return skips enrolment and reports a data error.
            if (dbEmpleados.GetUser(ref deviceInfo, ref bs2User, ID))
            {
                // A one-element array, because the enrol call takes an array of blobs along with a
                // count.
                BS2UserBlob[] userBlob = Util.AllocateStructureArray<BS2UserBlob>(1);

                // Get user info for this device ID from DB
                if (dbEmpleados.GetUserBlob(ref deviceInfo, ref bs2User, ref userBlob[0], ID))
                {
                    // Every space byte (32) in the user ID buffer becomes a zero byte; for example
                    // "15" followed by spaces ends as "15" followed by zeros.
                    for (int i = 0; i < bs2User.userID.Length; i++)
                    {
                        if (bs2User.userID[i] == 32)
                            bs2User.userID[i] = 0;
                    }
                    // Enroll user blob(no raw data)
                    result = (BS2ErrorCode)API.BS2_EnrolUser(sdkContext, deviceID, userBlob, 1, 1);

                    if (result != BS2ErrorCode.BS_SDK_SUCCESS)
                    {
                        MessageBox.Show(string.Format("Error al registrar al usuario en la terminal: ({0}).", result), "Error",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("Se registro con éxito al usuario en la terminal", "Acceso - Suprema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    // Free unmanaged memory
                    if (userBlob[0].cardObjs != IntPtr.Zero) Marshal.FreeHGlobal(userBlob[0].cardObjs);
                    // The card, finger and face buffers in the blob are released with FreeHGlobal,
                    // so whatever fills them must allocate them with AllocHGlobal; zero pointers
                    // are skipped.
                    if (userBlob[0].fingerObjs != IntPtr.Zero) Marshal.FreeHGlobal(userBlob[0].fingerObjs);
                    if (userBlob[0].faceObjs != IntPtr.Zero) Marshal.FreeHGlobal(userBlob[0].faceObjs);
                }
                else
                {
                    MessageBox.Show("Error al obtener los datos biometricos del Empleado", "Error",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("Error al obtener los datos del Empleado", "Error",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Reached from the success path and from both database-error branches, so the context
            // is released in every case after a successful connect.
            DisconnectDevice(ref sdkContext, ref deviceID, ref result);
        }
        #endregion
    }
}
