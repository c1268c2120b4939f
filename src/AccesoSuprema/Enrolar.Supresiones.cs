/*
 * Event handlers of the employee enrollment form that remove an employee's data or pull it from a
 * Suprema terminal: removing the user from the selected terminal, copying the terminal's record
 * for that user into the database, hashing and saving a PIN, and deleting a PIN, card, fingerprint
 * or the whole employee. Each handler follows the same order: parse the ID from txtID, require
 * both dbEmpleados existence checks to pass, ask the operator where needed, then act. Handlers
 * that reach a terminal go through ConnectDevice and call DisconnectDevice on every exit after a
 * successful connect. Storage goes through dbEmpleados, and the form is then refreshed with
 * traeEmpleado or Nuevo.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Data;

using Ionic.Zip;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;


using Suprema;
using AccesoTools;

namespace AccesoSuprema
{
    public partial class Enrolar : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Removes the selected employee from the connected terminal only; no database rows are
        /// touched here. Success depends solely on the code returned by BS2_RemoveUser.
        /// </summary>
        private void btnBorraDatosTerminal_Click(object sender, EventArgs e)
        {
            // The -1 passed as default, together with the <= 0 test, rejects zero, negative and
            // unparsable IDs before any lookup or device work.
            int iClaveEmpleado = Tools.StrToIntDef(txtID.Text, -1);
            if (iClaveEmpleado <= 0)
            {
                MessageBox.Show("El ID no es válido. Seleccione al usuario que desea suprimir", "Acceso | Suprema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Both lookups must succeed; if either the user row or the employee key is missing,
            // the employee is treated as removed from the DB.
            bool userOk = dbEmpleados.ExisteUser(iClaveEmpleado);
            bool claveOk = dbEmpleados.ExisteClaveEmpleado(iClaveEmpleado);
            if (!userOk || !claveOk)
            {
                MessageBox.Show("El Empleado ha sido dado de baja de la DB", "Acceso | Suprema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // An empty station label means no terminal has been chosen, so the handler stops
            // before trying to connect.
            if (lblEstacion.Text.Trim().Length == 0)
            {
                MessageBox.Show("Necesita seleccionar una Estación o Terminal", "Acceso | Suprema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Button2 (Cancel) is the default, so pressing Enter does not remove the user.
            if (MessageBox.Show("¿Desea suprimir de la terminal al empleado  " + iClaveEmpleado.ToString() + "  " + txtName.Text.Trim() + "?", "Acceso - Suprema", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                return;

            IntPtr context = IntPtr.Zero;
            UInt32 deviceID = 0;
            Suprema.BS2ErrorCode result = Suprema.BS2ErrorCode.BS_SDK_SUCCESS;
            // ConnectDevice fills context, deviceID and result by ref. When it fails there is no
            // session to close, so this path returns without calling DisconnectDevice.
            if (!ConnectDevice(ref context, ref deviceID, ref result))
            {
                MessageBox.Show("No fué posible conectar con el dispositivo", "Acceso | Suprema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The ID goes to the terminal as text in a 32-byte field, hence the length limit. A
            // positive int has at most 10 digits (2147483647), so it fits.
            string userID = iClaveEmpleado.ToString();
            if (userID.Length == 0)
            {
                MessageBox.Show("El ID no es válido.", "Acceso | Suprema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DisconnectDevice(ref context, ref deviceID, ref result);
                return;
            }
            else if (userID.Length > 32)
            {
                MessageBox.Show(string.Format("El ID debe ser menor de {0}.", 32),
                    "Acceso - Suprema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DisconnectDevice(ref context, ref deviceID, ref result);
                return;
            }

            // Builds one zero-padded 32-byte ID record in unmanaged memory. For ID 1234 the block
            // holds the UTF-8 bytes of "1234" followed by 28 zero bytes. The count 1 passed to
            // BS2_RemoveUser says the block holds one ID.
            byte[] userIDStr = new byte[32];
            byte[] UTF8UserID = Encoding.UTF8.GetBytes(userID);
            IntPtr userIDPtrs = Marshal.AllocHGlobal(32);
            Array.Clear(userIDStr, 0, 32);
            Array.Copy(UTF8UserID, 0, userIDStr, 0, UTF8UserID.Length);
            Marshal.Copy(userIDStr, 0, userIDPtrs, 32);
            result = (Suprema.BS2ErrorCode)Suprema.API.BS2_RemoveUser(context, deviceID, userIDPtrs, 1);
            // Freed straight after the call and before the result is checked, so the buffer is
            // released on both the success and the error path.
            Marshal.FreeHGlobal(userIDPtrs);
            if (result != Suprema.BS2ErrorCode.BS_SDK_SUCCESS)
            {
                MessageBox.Show(string.Format("Hubo un error al intentar suprimir al usuario {0}.", result),
                    "Acceso - Suprema", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                DisconnectDevice(ref context, ref deviceID, ref result);
                return;
            }

            DisconnectDevice(ref context, ref deviceID, ref result);
            MessageBox.Show("Se suprimio de la terminal al empleado  " + iClaveEmpleado.ToString() + " " + txtName.Text.Trim(), "Acceso - Suprema", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Overwrites the DB copy of the selected employee with the terminal's record, in this
        /// order: name, user header, settings, card, PIN and fingerprints. It then disconnects and
        /// reloads the form. The first failed save stops the handler, and the saves already made
        /// are kept.
        /// </summary>
        private void btnLeeDatosTerminal_Click(object sender, EventArgs e)
        {
            int iClaveEmpleado = Tools.StrToIntDef(txtID.Text, -1);
            if (iClaveEmpleado <= 0)
            {
                MessageBox.Show("El ID no es válido. Seleccione un usuario dado de alta.", "Acceso | Suprema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            bool userOk = dbEmpleados.ExisteUser(iClaveEmpleado);
            bool claveOk = dbEmpleados.ExisteClaveEmpleado(iClaveEmpleado);
            if (!userOk || !claveOk)
            {
                MessageBox.Show("El Empleado ha siudo dado de baja de la DB", "Acceso | Suprema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (lblEstacion.Text.Trim().Length == 0)
            {
                MessageBox.Show("Necesita seleccionar una Estación o Terminal", "Acceso | Suprema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (MessageBox.Show("Desea sustituir los datos de la DB con los de esta terminal",
                "Acceso - Suprema", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                return;

            IntPtr context = IntPtr.Zero;
            UInt32 deviceID = 0;
            Suprema.BS2ErrorCode result = Suprema.BS2ErrorCode.BS_SDK_SUCCESS;
            if (!ConnectDevice(ref context, ref deviceID, ref result))
            {
                MessageBox.Show("No fué posible conectar con el dispositivo", "Acceso | Suprema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string userID = iClaveEmpleado.ToString();
            if (userID.Length == 0)
            {
                MessageBox.Show("El ID no es válido.", "Acceso | Suprema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DisconnectDevice(ref context, ref deviceID, ref result);
                return;
            }
            else if (userID.Length > 32)
            {
                MessageBox.Show(string.Format("El ID debe ser menor de {0}.", 32),
                    "Acceso - Suprema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DisconnectDevice(ref context, ref deviceID, ref result);
                return;
            }

            // One blob for the single requested ID. tmplFormat is stored with each fingerprint
            // saved below.
            Suprema.BS2UserBlob[] userBlob = Suprema.Util.AllocateStructureArray<Suprema.BS2UserBlob>(1);
            Suprema.BS2FingerprintTemplateFormatEnum tmplFormat = Suprema.BS2FingerprintTemplateFormatEnum.FORMAT_SUPREMA;

            byte[] userIDStr = new byte[32];
            byte[] UTF8UserID = Encoding.UTF8.GetBytes(userID);
            IntPtr userIDPtrs = Marshal.AllocHGlobal(32);
            Array.Clear(userIDStr, 0, 32);
            Array.Copy(UTF8UserID, 0, userIDStr, 0, UTF8UserID.Length);
            Marshal.Copy(userIDStr, 0, userIDPtrs, 32);
            // The same 32-byte zero-padded ID buffer as in the removal handler, but it is used to
            // read the user. On success userBlob[0] carries the user header, setting, name, pin,
            // and the cardObjs and fingerObjs pointers used below.
            result = (Suprema.BS2ErrorCode)Suprema.API.BS2_GetUserInfos(context, deviceID, userIDPtrs, 1, userBlob);
            Marshal.FreeHGlobal(userIDPtrs);
            if (result != Suprema.BS2ErrorCode.BS_SDK_SUCCESS)
            {
                MessageBox.Show(string.Format("Hubo un error al intentar leer los datos del usuario {0}.", result),
                    "Acceso - Suprema", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                DisconnectDevice(ref context, ref deviceID, ref result);
                return;
            }

            // The name arrives as UTF-8 bytes with trailing NUL padding. TrimEnd removes the
            // padding so it is not stored in the DB.
            string userName = Encoding.UTF8.GetString(userBlob[0].name).TrimEnd('\0');

            txtName.Text = userName.Trim();
            if (!dbEmpleados.SaveBS2UserName(iClaveEmpleado, txtName.Text.Trim()))
            {
                MessageBox.Show("Error al guardar el Nombre del Usuario en la DB");
                DisconnectDevice(ref context, ref deviceID, ref result);
                return;
            }

            if (!dbEmpleados.SaveBS2User(iClaveEmpleado, userBlob[0].user.numCards, userBlob[0].user.numFingers, 0, ref userBlob[0].user ))
            {
                MessageBox.Show("Error al guardar los datos del Usuario en la DB");
                DisconnectDevice(ref context, ref deviceID, ref result);
                return;
            }

            // The start and end times are saved twice, as converted DateTime values and as the raw
            // terminal timestamps. The user level does not come from the terminal but from the
            // form's cbUserLevel selection.
            DateTime startTime = Tools.UnixTimeStampToDateTime(userBlob[0].setting.startTime);
            DateTime endTime = Tools.UnixTimeStampToDateTime(userBlob[0].setting.endTime);
            int userLevel = cbUserLevel.SelectedIndex;

            if (!dbEmpleados.SaveBS2UserSetting(iClaveEmpleado, startTime, endTime, 
                userBlob[0].setting.startTime, userBlob[0].setting.endTime,
                userBlob[0].setting.fingerAuthMode, userBlob[0].setting.cardAuthMode, userBlob[0].setting.idAuthMode, userBlob[0].setting.securityLevel,
                userLevel ))
            {
                MessageBox.Show("Error al guardar el perfil del Usuario en la DB");
                DisconnectDevice(ref context, ref deviceID, ref result);
                return;
            }

            // Only one BS2CSNCard is read from cardObjs, even when numCards is larger. The
            // existing card rows are deleted first, and that delete's result is not checked.
            if (userBlob[0].user.numCards > 0)
            {
                Suprema.BS2CSNCard userCard;
                Type typeCard = typeof(Suprema.BS2CSNCard);
                userCard = (Suprema.BS2CSNCard)Marshal.PtrToStructure(userBlob[0].cardObjs, typeCard);

                dbEmpleados.DeleteBS2Card(iClaveEmpleado);
                if (!dbEmpleados.SaveBS2Card(iClaveEmpleado, ref userCard))
                {
                    MessageBox.Show("Error al guardar los datos de la tarjeta del Usuario en la DB");
                    DisconnectDevice(ref context, ref deviceID, ref result);
                    return;
                }
            }

            bool bBlank;

            // The PIN counts as present when the first byte of the hash is nonzero. When it is
            // blank, any PIN already in the DB is left unchanged rather than cleared.
            bBlank = true;
            if (userBlob[0].pin[0] != 0x00) bBlank = false;

            if ( !bBlank )
            {
                dbEmpleados.DeleteBS2PinCode(iClaveEmpleado);

                if (!dbEmpleados.SaveBS2PinCode(iClaveEmpleado, ref userBlob[0].pin, 0))
                {
                    MessageBox.Show("Error al guardar el PIN del Usuario en la DB");
                    DisconnectDevice(ref context, ref deviceID, ref result);
                    return;
                }
            }

            // Walks the unmanaged fingerprint array by moving the pointer forward by the marshaled
            // size of BS2Fingerprint each time. With 3 fingers the reads are at fingerObjs,
            // fingerObjs+size and fingerObjs+2*size. All stored fingerprints are deleted first, so
            // a failed save mid-loop leaves only the ones saved before it.
            if (userBlob[0].user.numFingers > 0)
            {
                Int32 fingerSize = Marshal.SizeOf(typeof(Suprema.BS2Fingerprint));
                Type typeFinger = typeof(Suprema.BS2Fingerprint);
                IntPtr fingers = userBlob[0].fingerObjs;

                dbEmpleados.DeleteBS2AllFingerprint(iClaveEmpleado);

                for (byte i = 0; i < userBlob[0].user.numFingers; ++i)
                {
                    Suprema.BS2Fingerprint userFinger;
                    userFinger = (Suprema.BS2Fingerprint)Marshal.PtrToStructure(fingers, typeFinger);

                    // userFinger.index records which finger the template belongs to, so the stored
                    // row matches the terminal's finger slot.
                    if (!dbEmpleados.SaveBS2Fingerprint(iClaveEmpleado, ref userFinger, userFinger.index, tmplFormat))
                    {
                        MessageBox.Show("Error al guardar la Huella del Usuario en la DB");
                        DisconnectDevice(ref context, ref deviceID, ref result);
                        return;
                    }
                    fingers += fingerSize;
                }
            }

            // The device is released before traeEmpleado refreshes the form from the just-saved
            // ID.
            DisconnectDevice(ref context, ref deviceID, ref result);

            traeEmpleado(iClaveEmpleado);
            MessageBox.Show("Se actualizó la DB con los datos de la terminal");
        }

        /// <summary>
        /// Hashes the typed PIN with BS2_MakePinCode and stores only the hash, never the PIN text.
        /// It needs an SDK context (allocate, then initialize) but no device connection. imgPIN is
        /// shown only after a successful save.
        /// </summary>
        private void btnGuardaPIN_Click(object sender, EventArgs e)
        {
            IntPtr context = IntPtr.Zero;
            BS2ErrorCode result = BS2ErrorCode.BS_SDK_SUCCESS;

            int iClaveEmpleado = Tools.StrToIntDef(txtID.Text, -1);
            if (iClaveEmpleado <= 0)
            {
                MessageBox.Show("El ID no es válido. Oprima el botón Nuevo o seleccione un empleado", "Acceso | Suprema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            bool userOk = dbEmpleados.ExisteUser(iClaveEmpleado);
            bool claveOk = dbEmpleados.ExisteClaveEmpleado(iClaveEmpleado);
            if (!userOk || !claveOk)
            {
                MessageBox.Show("De de alta al empleado antes de guardar su PIN", "Acceso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The PIN must parse to an int of at least 1, so "0000" and non-digit text are
            // rejected. The trimmed text is what gets hashed, not the parsed number, so "0123"
            // keeps its leading zero.
            if (Tools.StrToIntDef(txtPIN.Text.Trim(), 0) < 1)
            {
                MessageBox.Show("El PIN no es válido", "Acceso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string userPIN = txtPIN.Text.Trim();

            // Status messages are appended to mmStatus rather than shown in a dialog. Once
            // allocated, the context is released on every exit path below.
            context = Suprema.API.BS2_AllocateContext();
            if (context == IntPtr.Zero)
            {
                mmStatus.Text += "No fué posible reservar memoria para el SDK." + Environment.NewLine;
                return;
            }
            result = (BS2ErrorCode)Suprema.API.BS2_Initialize(context);

            if (result != BS2ErrorCode.BS_SDK_SUCCESS)
            {
                mmStatus.Text += string.Format("SDK Inicialización falló con: {0}", result) + Environment.NewLine;
                if (context != IntPtr.Zero)
                    Suprema.API.BS2_ReleaseContext(context);
                return;
            }

            // The old PIN is removed and imgPIN hidden before hashing. If hashing or saving fails,
            // the employee is left with no stored PIN.
            dbEmpleados.DeleteBS2PinCode(iClaveEmpleado);

            imgPIN.Visible = false;

            // The PIN text can be at most BS2_PIN_HASH_SIZE characters long. Longer input takes
            // the else branch, which only repeats the delete.
            if ( userPIN.Length > 0 && userPIN.Length <= API.BS2_PIN_HASH_SIZE )
            {
                IntPtr hash = Marshal.AllocHGlobal(API.BS2_PIN_HASH_SIZE);
                result = (BS2ErrorCode)Suprema.API.BS2_MakePinCode(context, userPIN, hash);
                if (result == BS2ErrorCode.BS_SDK_SUCCESS)
                {
                    // The hash is copied into the form's hash field before saving, so the field
                    // holds the last hash produced here.
                    this.hash = new byte[API.BS2_PIN_HASH_SIZE];
                    Marshal.Copy(hash, this.hash, 0, API.BS2_PIN_HASH_SIZE);

                    if (!dbEmpleados.SaveBS2PinCode(iClaveEmpleado, ref this.hash, 0))
                    {
                        // This early return still frees the unmanaged hash buffer and the SDK
                        // context; the success path frees the hash at the end of the block.
                        Marshal.FreeHGlobal(hash);
                        if (context != IntPtr.Zero)
                            Suprema.API.BS2_ReleaseContext(context);
                        return;
                    }

                    txtPIN.Text = "";
                    imgPIN.Visible = true;

                    Marshal.FreeHGlobal(hash);
                }
                else
                    Marshal.FreeHGlobal(hash);
            }
            else
            {
                if (!dbEmpleados.DeleteBS2PinCode(iClaveEmpleado))
                {
                    if (context != IntPtr.Zero)
                        Suprema.API.BS2_ReleaseContext(context);
                    return;
                }
            }
            if (context != IntPtr.Zero)
                Suprema.API.BS2_ReleaseContext(context);
       }

        /// <summary>
        /// Removes the PIN from the DB only; the terminal is not contacted. The delete's result is
        /// not checked, and imgPIN is hidden either way.
        /// </summary>
        private void btnSuprimePIN_Click(object sender, EventArgs e)
        {
            int iClaveEmpleado = Tools.StrToIntDef(txtID.Text, -1);
            if (iClaveEmpleado <= 0)
            {
                MessageBox.Show("El ID no es válido. Oprima el botón Nuevo o seleccione un empleado", "Acceso | Suprema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            bool userOk = dbEmpleados.ExisteUser(iClaveEmpleado);
            bool claveOk = dbEmpleados.ExisteClaveEmpleado(iClaveEmpleado);
            if (!userOk || !claveOk)
            {
                MessageBox.Show("De de alta al empleado", "Acceso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            dbEmpleados.DeleteBS2PinCode(iClaveEmpleado);
            imgPIN.Visible = false;
        }

        /// <summary>
        /// Deletes the employee and their history from every listed table in a fixed order, ending
        /// with the terminal-related rows. The first failed delete ends the handler with no
        /// message, and the tables after it keep their rows. The terminal itself is not contacted.
        /// </summary>
        private void btnSuprimir_Click(object sender, EventArgs e)
        {
            int iClaveEmpleado = Tools.StrToIntDef(txtID.Text, -1);
            if (iClaveEmpleado <= 0)
            {
                MessageBox.Show("Seleccione un empleado", "Acceso | Suprema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            bool userOk = dbEmpleados.ExisteUser(iClaveEmpleado);
            bool claveOk = dbEmpleados.ExisteClaveEmpleado(iClaveEmpleado);
            if (!userOk || !claveOk)
            {
                MessageBox.Show("No existe el empleado a suprimir", "Acceso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Yes/No with No as the default; anything but an explicit Yes cancels.
            if (MessageBox.Show("Esta opción borrará el historial del Empleado, Registro de Asistencia, Checadas, Incidencias, Registro Biométrico, etc."
                + Environment.NewLine + Environment.NewLine +
                "Si desea conservar el historial, solo cambie el estatus a baja o baja temporal."
                + Environment.NewLine + Environment.NewLine +
                "¿Esta seguro de suprimir este registro?", "Confirmación",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;

            if (!dbEmpleados.Delete(iClaveEmpleado))
                return;

            if (!dbEmpleados.DeleteAsistencia(iClaveEmpleado))
                return;

            if (!dbEmpleados.DeleteChecadas(iClaveEmpleado))
                return;

            if (!dbEmpleados.DeleteIncidencias(iClaveEmpleado))
                return;

            if (!dbEmpleados.DeleteUsuariosTerminal(iClaveEmpleado))
                return;

            if (!dbEmpleados.DeleteBS2User(iClaveEmpleado))
                return;

            if (!dbEmpleados.DeleteBS2UserName(iClaveEmpleado))
                return;

            if (!dbEmpleados.DeleteBS2UserSetting(iClaveEmpleado))
                return;

            if (!dbEmpleados.DeleteBS2Card(iClaveEmpleado))
                return;

            if (!dbEmpleados.DeleteBS2AllFingerprint(iClaveEmpleado))
                return;

            if (!dbEmpleados.DeleteBS2PinCode(iClaveEmpleado))
                return;

            MessageBox.Show("¡El registro ha sido suprimido!", "Acceso | Suprema", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // After deletion, txtID is set to the highest remaining employee key before Nuevo
            // resets the form.
            UInt32 ultimaClave = (UInt32)dbEmpleados.maxClaveEmpleado();
            txtID.Text = ultimaClave.ToString();
            Nuevo();
        }

        /// <summary>
        /// Deletes the card row from the DB. The empty-card check on txtCard runs before the ID
        /// check, so it decides which message is shown when both fail.
        /// </summary>
        private void btnSuprimeCard_Click(object sender, EventArgs e)
        {
            int iClaveEmpleado = Tools.StrToIntDef(txtID.Text, -1);

            if (txtCard.Text.Trim().Length == 0)
            {
                MessageBox.Show("No hay registro de trajeta por suprimir", "Acceso | Suprema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (iClaveEmpleado <= 0)
            {
                MessageBox.Show("El ID no es válido. Oprima el botón Nuevo o seleccione un empleado", "Acceso | Suprema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            bool userOk = dbEmpleados.ExisteUser(iClaveEmpleado);
            bool claveOk = dbEmpleados.ExisteClaveEmpleado(iClaveEmpleado);
            if (!userOk || !claveOk)
            {
                MessageBox.Show("De de alta al empleado", "Acceso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (MessageBox.Show("¿Suprimir el registro de la Tarjeta?", "Confirmación",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;

            // The delete's result is not checked; the text box and the bCard flag are cleared so
            // the form shows no card.
            dbEmpleados.DeleteBS2Card(iClaveEmpleado);
            txtCard.Text = "";
            bCard = false;
        }

        private void btnSuprimirHuella_Click(object sender, EventArgs e)
        {
            int iClaveEmpleado = Tools.StrToIntDef(txtID.Text, -1);
            if (iClaveEmpleado <= 0)
            {
                MessageBox.Show("El ID no es válido. Oprima el botón Nuevo o seleccione un empleado", "Acceso | Suprema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            bool userOk = dbEmpleados.ExisteUser(iClaveEmpleado);
            bool claveOk = dbEmpleados.ExisteClaveEmpleado(iClaveEmpleado);
            if (!userOk || !claveOk)
            {
                MessageBox.Show("De de alta al empleado", "Acceso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // cbDedo.SelectedIndex indexes the dedo array, the combo's item list and the finger
            // number passed to DeleteBS2Fingerprint, so all three must use the same finger order.
            int dedo = cbDedo.SelectedIndex;

            if (!this.dedo[dedo])
            {
                MessageBox.Show("No hay registro de huella para este dedo", "Acceso | Suprema", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (MessageBox.Show("¿Suprimir la Huella del " + cbDedo.Properties.Items[dedo] + "? ", "Confirmación",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;

            // Only the selected finger's template is deleted from the DB. traeEmpleado then
            // reloads the employee, which resets the per-finger state shown on the form.
            dbEmpleados.DeleteBS2Fingerprint(iClaveEmpleado, dedo);
            txtCard.Text = "";
            traeEmpleado(iClaveEmpleado);
        }

        /// <summary>
        /// The components container is disposed only on explicit disposal, not from a finalizer;
        /// the base form then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
