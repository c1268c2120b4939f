using System;
using System.IO;
using System.Data;
using System.Text;
using System.Drawing;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using Suprema;

namespace AccesoTools
{
    /// <summary>
    /// Empleados, usuarios de las terminales y sus datos biométricos en la base de datos
    /// </summary>
    public class FBEmpleados
    {
        private FbConnection conn;
        public UserLookAndFeel LookAndFeel { get; set; }

        // Nombre completo del empleado (alias E)
        private const string NombreCompleto = "Trim(Coalesce(E.Nombre, '') || ' ' || Coalesce(E.ApellidoPaterno, '') || ' ' || Coalesce(E.ApellidoMaterno, ''))";

        public bool Conectar()
        {
            string vINIFileName = Tools.Directorio() + "\\Acceso.ini";
            if (!File.Exists(vINIFileName))
            {
                XtraMessageBox.Show(LookAndFeel, "El archivo de configuración " + Environment.NewLine + vINIFileName + Environment.NewLine + "ha sido borrado o no se encuentra en la ruta", "Error",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            INIFile vINIFile = new INIFile(vINIFileName);

            // Leemos la configuración
            string servidor = vINIFile.Read("FireBird", "Server");
            string baseDeDatos = vINIFile.Read("FireBird", "DataBase");
            string userName = vINIFile.Read("FireBird", "UserName");
            string serverPassWD = Tools.SP(vINIFile.Read("FireBird", "SP"));
            int puerto = Tools.StrToInt(vINIFile.Read("FireBird", "Port"));

            if (servidor.Length == 0 || baseDeDatos.Length == 0 || userName.Length == 0 ||
                serverPassWD.Length == 0 || puerto == 0)
            {
                XtraMessageBox.Show(LookAndFeel, "¡Faltan parámetros!", "Error",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            FbConnectionStringBuilder cs = new FbConnectionStringBuilder();
            cs.DataSource = servidor;
            cs.Database = baseDeDatos;
            cs.UserID = userName;
            cs.Password = serverPassWD;
            cs.Port = puerto;
            cs.Dialect = 3;
            try
            {
                conn = new FbConnection(cs.ToString());
                conn.Open();
                conn.Close();
                return true;
            }
            catch (FbException e)
            {
                XtraMessageBox.Show(LookAndFeel, e.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        #region Acceso a la base de datos

        // Comando con sus parámetros dados en pares nombre, valor
        private FbCommand Comando(string query, object[] parametros)
        {
            FbCommand cmd = new FbCommand(query, conn);
            for (int i = 0; i < parametros.Length; i += 2)
            {
                string nombre = (string)parametros[i];
                object valor = parametros[i + 1];
                if (valor is byte) valor = (int)(byte)valor;
                if (valor is uint) valor = (long)(uint)valor;
                cmd.Parameters.Add(nombre, valor is byte[] ? DbType.Binary : valor is DateTime ? DbType.DateTime :
                                           valor is string ? DbType.String : valor is long ? DbType.Int64 : DbType.Int32);
                cmd.Parameters[nombre].Value = valor;
            }
            return cmd;
        }

        private bool Ejecuta(string query, params object[] parametros)
        {
            try
            {
                if (conn.State == ConnectionState.Closed)
                    conn.Open();
                Comando(query, parametros).ExecuteNonQuery();
                return true;
            }
            catch (FbException e)
            {
                XtraMessageBox.Show(LookAndFeel, "Error: " + e + Environment.NewLine + query, "Acceso");
                return false;
            }
            finally
            {
                conn.Close();
            }
        }

        // Resultado de la consulta (null si hubo error)
        private DataTable Consulta(string query, params object[] parametros)
        {
            try
            {
                if (conn.State == ConnectionState.Closed)
                    conn.Open();
                DataTable dt = new DataTable();
                new FbDataAdapter(Comando(query, parametros)).Fill(dt);
                return dt;
            }
            catch (FbException e)
            {
                XtraMessageBox.Show(LookAndFeel, "Error: " + e + Environment.NewLine + query, "Acceso");
                return null;
            }
            finally
            {
                conn.Close();
            }
        }

        private bool Existe(string tabla, string campo, int clave)
        {
            DataTable dt = Consulta("Select Count(*) From " + tabla + " Where " + campo + " = @Clave", "@Clave", clave);
            return dt != null && Convert.ToInt32(dt.Rows[0][0]) > 0;
        }

        private bool Borra(string tabla, int ClaveEmpleado)
        {
            return Ejecuta("Delete From " + tabla + " Where ClaveEmpleado = @ClaveEmpleado", "@ClaveEmpleado", ClaveEmpleado);
        }

        private static byte[] Relleno(byte[] datos, int tamano)
        {
            byte[] res = new byte[tamano];
            if (datos != null)
                Array.Copy(datos, res, Math.Min(tamano, datos.Length));
            return res;
        }

        #endregion

        #region Empleados

        public bool ExisteClaveEmpleado(int ClaveEmpleado)
        {
            return Existe("Empleados", "ClaveEmpleado", ClaveEmpleado);
        }

        // Siguiente clave libre entre empleados y usuarios de terminal
        public int maxClaveEmpleado()
        {
            DataTable dt = Consulta("Select Coalesce(Max(Clave), 0) + 1 From (Select ClaveEmpleado As Clave From Empleados Union All Select ID From UsuariosTerminal)");
            return dt == null ? 0 : Convert.ToInt32(dt.Rows[0][0]);
        }

        public bool Insert(int ClaveEmpleado, string Nombre, string ApellidoPaterno, string ApellidoMaterno, string Referencia, string RFC, string CURP, string SeguroSocial, DateTime FechaContrato, DateTime FechaNacimiento)
        {
            return Ejecuta("Insert Into Empleados (ClaveEmpleado, Nombre, ApellidoPaterno, ApellidoMaterno, Referencia, RFC, CURP, SeguroSocial, FechaContrato, FechaNacimiento) " +
                           "Values (@ClaveEmpleado, @Nombre, @ApellidoPaterno, @ApellidoMaterno, @Referencia, @RFC, @CURP, @SeguroSocial, @FechaContrato, @FechaNacimiento)",
                           "@ClaveEmpleado", ClaveEmpleado, "@Nombre", Nombre, "@ApellidoPaterno", ApellidoPaterno, "@ApellidoMaterno", ApellidoMaterno, "@Referencia", Referencia,
                           "@RFC", RFC, "@CURP", CURP, "@SeguroSocial", SeguroSocial, "@FechaContrato", FechaContrato, "@FechaNacimiento", FechaNacimiento);
        }

        public bool Update(int ClaveEmpleado, string Nombre, string ApellidoPaterno, string ApellidoMaterno, string Referencia, string RFC, string CURP, string SeguroSocial, DateTime FechaContrato, DateTime FechaNacimiento)
        {
            return Ejecuta("Update Empleados Set Nombre = @Nombre, ApellidoPaterno = @ApellidoPaterno, ApellidoMaterno = @ApellidoMaterno, Referencia = @Referencia, RFC = @RFC, " +
                           "CURP = @CURP, SeguroSocial = @SeguroSocial, FechaContrato = @FechaContrato, FechaNacimiento = @FechaNacimiento Where ClaveEmpleado = @ClaveEmpleado",
                           "@ClaveEmpleado", ClaveEmpleado, "@Nombre", Nombre, "@ApellidoPaterno", ApellidoPaterno, "@ApellidoMaterno", ApellidoMaterno, "@Referencia", Referencia,
                           "@RFC", RFC, "@CURP", CURP, "@SeguroSocial", SeguroSocial, "@FechaContrato", FechaContrato, "@FechaNacimiento", FechaNacimiento);
        }

        // Pone los datos del empleado en los controles; false si no existe
        public bool TraeEmpleado(int ClaveEmpleado, ref LabelControl lblClaveEmpleado, ref LabelControl lblNombre, ref TextEdit txtID, ref TextEdit txtNombre,
                                 ref TextEdit txtApellidoPaterno, ref TextEdit txtApellidoMaterno, ref TextEdit txtReferencia, ref TextEdit txtRFC, ref TextEdit txtCURP,
                                 ref TextEdit txtSeguroSocial, ref DateEdit dtFechaContrato, ref DateEdit dtFechaNacimiento)
        {
            DataTable dt = Consulta("Select E.*, " + NombreCompleto + " As NombreCompleto From Empleados E Where E.ClaveEmpleado = @ClaveEmpleado", "@ClaveEmpleado", ClaveEmpleado);
            if (dt == null || dt.Rows.Count == 0)
                return false;
            DataRow r = dt.Rows[0];
            lblClaveEmpleado.Text = ClaveEmpleado.ToString();
            lblNombre.Text = r["NOMBRECOMPLETO"].ToString();
            txtID.Text = ClaveEmpleado.ToString();
            txtNombre.Text = r["NOMBRE"].ToString();
            txtApellidoPaterno.Text = r["APELLIDOPATERNO"].ToString();
            txtApellidoMaterno.Text = r["APELLIDOMATERNO"].ToString();
            txtReferencia.Text = r["REFERENCIA"].ToString();
            txtRFC.Text = r["RFC"].ToString();
            txtCURP.Text = r["CURP"].ToString();
            txtSeguroSocial.Text = r["SEGUROSOCIAL"].ToString();
            dtFechaContrato.DateTime = r["FECHACONTRATO"] as DateTime? ?? DateTime.Today;
            dtFechaNacimiento.DateTime = r["FECHANACIMIENTO"] as DateTime? ?? DateTime.Today;
            return true;
        }

        // Empleados cuyo nombre contiene el texto dado ("" = todos)
        public DataTable SeleccionarEmpleados(string Nombre)
        {
            return Consulta("Select E.ClaveEmpleado, " + NombreCompleto + " As Nombre, E.Referencia, E.ClaveDepartamento, D.DescripcionDepartamento, " +
                            "E.ClavePuesto, P.DescripcionPuesto, E.ClaveSucursal, S.DescripcionSucursal From Empleados E " +
                            "Left Join Departamentos D On (E.ClaveDepartamento = D.ClaveDepartamento) " +
                            "Left Join Puestos P On (E.ClavePuesto = P.ClavePuesto) " +
                            "Left Join Sucursales S On (E.ClaveSucursal = S.ClaveSucursal) " +
                            "Where " + NombreCompleto + " Containing @Nombre Order By E.ClaveEmpleado", "@Nombre", Nombre) ?? new DataTable();
        }

        public bool Delete(int ClaveEmpleado)
        {
            return Borra("Empleados", ClaveEmpleado);
        }

        public bool DeleteAsistencia(int ClaveEmpleado)
        {
            return Borra("Asistencia", ClaveEmpleado);
        }

        public bool DeleteIncidencias(int ClaveEmpleado)
        {
            return Borra("Incidencias", ClaveEmpleado);
        }

        public bool DeleteChecadas(int ClaveEmpleado)
        {
            return Ejecuta("Delete From Checadas Where ID = @ID", "@ID", ClaveEmpleado);
        }

        #endregion

        #region Usuario de la terminal y fotografías

        public bool ExisteUser(int ClaveEmpleado)
        {
            return Existe("UsuariosTerminal", "ID", ClaveEmpleado);
        }

        public bool InsertUser(int ClaveEmpleado, string Nombre)
        {
            return Ejecuta("Insert Into UsuariosTerminal (ID, Nombre) Values (@ID, @Nombre)", "@ID", ClaveEmpleado, "@Nombre", Nombre);
        }

        public bool UpdateUser(int ClaveEmpleado, string Nombre)
        {
            return Ejecuta("Update UsuariosTerminal Set Nombre = @Nombre Where ID = @ID", "@ID", ClaveEmpleado, "@Nombre", Nombre);
        }

        public bool DeleteUsuariosTerminal(int ClaveEmpleado)
        {
            return Ejecuta("Delete From UsuariosTerminal Where ID = @ID", "@ID", ClaveEmpleado);
        }

        // Foto n (1 a 3) del usuario; null si no tiene
        public Image traeFoto(int ClaveEmpleado, int n, out bool activa)
        {
            activa = false;
            DataTable dt = Consulta("Select Foto" + n + " As Foto, FotoActiva From UsuariosTerminal Where ID = @ID", "@ID", ClaveEmpleado);
            if (dt == null || dt.Rows.Count == 0)
                return null;
            activa = Convert.ToString(dt.Rows[0]["FOTOACTIVA"]) == n.ToString();
            byte[] foto = dt.Rows[0]["FOTO"] as byte[];
            return foto == null ? null : Image.FromStream(new MemoryStream(foto));
        }

        public bool guardaFoto(int ClaveEmpleado, int n, bool activa, Image img)
        {
            byte[] foto = null;
            if (img != null)
            {
                MemoryStream ms = new MemoryStream();
                using (Bitmap copia = new Bitmap(img)) copia.Save(ms, ImageFormat.Jpeg);
                foto = ms.ToArray();
            }
            return Ejecuta("Update UsuariosTerminal Set Foto" + n + " = @Foto" + (activa ? ", FotoActiva = " + n : "") + " Where ID = @ID",
                           "@ID", ClaveEmpleado, "@Foto", foto);
        }

        public bool guardaFotoActiva(int ClaveEmpleado, int n)
        {
            return Ejecuta("Update UsuariosTerminal Set FotoActiva = @FotoActiva Where ID = @ID", "@ID", ClaveEmpleado, "@FotoActiva", n);
        }

        #endregion

        #region Datos biométricos (BS2)

        public bool SaveBS2User(int ClaveEmpleado, int numCards, int numFingers, int numFaces, ref BS2User user)
        {
            return Ejecuta("Update Or Insert Into BS2User (ClaveEmpleado, NumCards, NumFingers, NumFaces) Values (@ClaveEmpleado, @NumCards, @NumFingers, @NumFaces) Matching (ClaveEmpleado)",
                           "@ClaveEmpleado", ClaveEmpleado, "@NumCards", numCards, "@NumFingers", numFingers, "@NumFaces", numFaces);
        }

        public bool SaveBS2UserName(int ClaveEmpleado, string Nombre)
        {
            return Ejecuta("Update Or Insert Into BS2UserName (ClaveEmpleado, Nombre) Values (@ClaveEmpleado, @Nombre) Matching (ClaveEmpleado)",
                           "@ClaveEmpleado", ClaveEmpleado, "@Nombre", Nombre);
        }

        public bool SaveBS2UserSetting(int ClaveEmpleado, DateTime FechaInicio, DateTime FechaFin, UInt32 startTime, UInt32 endTime,
                                       byte fingerAuthMode, byte cardAuthMode, byte idAuthMode, byte securityLevel, int userLevel)
        {
            return Ejecuta("Update Or Insert Into BS2UserSetting (ClaveEmpleado, FechaInicio, FechaFin, StartTime, EndTime, FingerAuthMode, CardAuthMode, IDAuthMode, SecurityLevel, UserLevel) " +
                           "Values (@ClaveEmpleado, @FechaInicio, @FechaFin, @StartTime, @EndTime, @FingerAuthMode, @CardAuthMode, @IDAuthMode, @SecurityLevel, @UserLevel) Matching (ClaveEmpleado)",
                           "@ClaveEmpleado", ClaveEmpleado, "@FechaInicio", FechaInicio, "@FechaFin", FechaFin, "@StartTime", startTime, "@EndTime", endTime,
                           "@FingerAuthMode", fingerAuthMode, "@CardAuthMode", cardAuthMode, "@IDAuthMode", idAuthMode, "@SecurityLevel", securityLevel, "@UserLevel", userLevel);
        }

        public bool SaveBS2Card(int ClaveEmpleado, ref BS2CSNCard card)
        {
            return Ejecuta("Update Or Insert Into BS2Card (ClaveEmpleado, Tipo, Tamano, Datos) Values (@ClaveEmpleado, @Tipo, @Tamano, @Datos) Matching (ClaveEmpleado)",
                           "@ClaveEmpleado", ClaveEmpleado, "@Tipo", card.type, "@Tamano", card.size, "@Datos", Relleno(card.data, 32));
        }

        public bool SaveBS2PinCode(int ClaveEmpleado, ref byte[] hash, int tipo)
        {
            return Ejecuta("Update Or Insert Into BS2PinCode (ClaveEmpleado, Pin) Values (@ClaveEmpleado, @Pin) Matching (ClaveEmpleado)",
                           "@ClaveEmpleado", ClaveEmpleado, "@Pin", Relleno(hash, API.BS2_PIN_HASH_SIZE));
        }

        // Un renglón por dedo (0 a 9)
        public bool SaveBS2Fingerprint(int ClaveEmpleado, ref BS2Fingerprint huella, int dedo, BS2FingerprintTemplateFormatEnum formato)
        {
            return Ejecuta("Update Or Insert Into BS2Fingerprint (ClaveEmpleado, Dedo, Indice, Flag, Formato, Datos) Values (@ClaveEmpleado, @Dedo, @Indice, @Flag, @Formato, @Datos) Matching (ClaveEmpleado, Dedo)",
                           "@ClaveEmpleado", ClaveEmpleado, "@Dedo", dedo, "@Indice", huella.index, "@Flag", huella.flag, "@Formato", (int)formato, "@Datos", Relleno(huella.data, 768));
        }

        public bool DeleteBS2User(int ClaveEmpleado)
        {
            return Borra("BS2User", ClaveEmpleado);
        }

        public bool DeleteBS2UserName(int ClaveEmpleado)
        {
            return Borra("BS2UserName", ClaveEmpleado);
        }

        public bool DeleteBS2UserSetting(int ClaveEmpleado)
        {
            return Borra("BS2UserSetting", ClaveEmpleado);
        }

        public bool DeleteBS2Card(int ClaveEmpleado)
        {
            return Borra("BS2Card", ClaveEmpleado);
        }

        public bool DeleteBS2PinCode(int ClaveEmpleado)
        {
            return Borra("BS2PinCode", ClaveEmpleado);
        }

        public bool DeleteBS2AllFingerprint(int ClaveEmpleado)
        {
            return Borra("BS2Fingerprint", ClaveEmpleado);
        }

        public bool DeleteBS2Fingerprint(int ClaveEmpleado, int dedo)
        {
            return Ejecuta("Delete From BS2Fingerprint Where ClaveEmpleado = @ClaveEmpleado And Dedo = @Dedo", "@ClaveEmpleado", ClaveEmpleado, "@Dedo", dedo);
        }

        // Un renglón con usuario, nombre, perfil, tarjeta y PIN (nulos los que falten) y las huellas por dedo
        private DataRow Biometricos(int ClaveEmpleado, out DataTable huellas)
        {
            huellas = Consulta("Select * From BS2Fingerprint Where ClaveEmpleado = @ClaveEmpleado Order By Dedo", "@ClaveEmpleado", ClaveEmpleado);
            DataTable dt = Consulta("Select U.ClaveEmpleado As Usuario, N.Nombre, S.*, C.Tipo, C.Tamano, C.Datos As Tarjeta, P.Pin From Rdb$Database " +
                                    "Left Join BS2User U On (U.ClaveEmpleado = @ClaveEmpleado) " +
                                    "Left Join BS2UserName N On (N.ClaveEmpleado = @ClaveEmpleado) " +
                                    "Left Join BS2UserSetting S On (S.ClaveEmpleado = @ClaveEmpleado) " +
                                    "Left Join BS2Card C On (C.ClaveEmpleado = @ClaveEmpleado) " +
                                    "Left Join BS2PinCode P On (P.ClaveEmpleado = @ClaveEmpleado)", "@ClaveEmpleado", ClaveEmpleado);
            return dt == null || huellas == null ? null : dt.Rows[0];
        }

        private static BS2CSNCard Tarjeta(DataRow r)
        {
            return new BS2CSNCard { type = Convert.ToByte(r["TIPO"]), size = Convert.ToByte(r["TAMANO"]), data = Relleno(r["TARJETA"] as byte[], 32) };
        }

        private static BS2Fingerprint Huella(DataRow h)
        {
            return new BS2Fingerprint { index = Convert.ToByte(h["INDICE"]), flag = Convert.ToByte(h["FLAG"]), data = Relleno(h["DATOS"] as byte[], 768) };
        }

        // ID del usuario: los dígitos de la clave en UTF-8, rellenos con ceros
        private static void Usuario(ref BS2User user, int ClaveEmpleado, int numCards, int numFingers)
        {
            user.userID = Relleno(Encoding.UTF8.GetBytes(ClaveEmpleado.ToString()), 32);
            user.numCards = (byte)numCards;
            user.numFingers = (byte)numFingers;
            user.numFaces = 0;
        }

        // Datos del empleado para la forma de enrolamiento; false solo si hubo error en la base de datos
        public bool GetUser(int ClaveEmpleado, ref BS2Fingerprint[] fingerprint, ref bool[] dedo, ref bool bCard, ref BS2CSNCard card, ref bool pin,
                            ref DateTime StartDateTime, ref DateTime ExpirationDateTime, ref byte ModoHuella, ref byte ModoTarjeta, ref byte ModoID,
                            ref byte SecurityLevel, ref byte UserLevel, ref string Nombre, ref BS2User user)
        {
            DataTable huellas;
            DataRow r = Biometricos(ClaveEmpleado, out huellas);
            if (r == null)
                return false;

            for (int i = 0; i < dedo.Length; i++)
                dedo[i] = false;
            foreach (DataRow h in huellas.Rows)
            {
                int d = Convert.ToInt32(h["DEDO"]);
                dedo[d] = true;
                fingerprint[d] = Huella(h);
            }

            bCard = r["TARJETA"] != DBNull.Value;
            if (bCard)
                card = Tarjeta(r);
            pin = r["PIN"] != DBNull.Value;
            if (r["NOMBRE"] != DBNull.Value)
                Nombre = r["NOMBRE"].ToString();
            if (r["STARTTIME"] != DBNull.Value)
            {
                StartDateTime = (DateTime)r["FECHAINICIO"];
                ExpirationDateTime = (DateTime)r["FECHAFIN"];
                ModoHuella = Convert.ToByte(r["FINGERAUTHMODE"]);
                ModoTarjeta = Convert.ToByte(r["CARDAUTHMODE"]);
                ModoID = Convert.ToByte(r["IDAUTHMODE"]);
                SecurityLevel = Convert.ToByte(r["SECURITYLEVEL"]);
                UserLevel = Convert.ToByte(r["USERLEVEL"]);
            }
            Usuario(ref user, ClaveEmpleado, bCard ? 1 : 0, huellas.Rows.Count);
            return true;
        }

        // Usuario con lo que la terminal admite; false si no existe
        private bool Usuario(ref BS2SimpleDeviceInfo deviceInfo, ref BS2User user, int id, out DataRow r, out DataTable huellas)
        {
            r = Biometricos(id, out huellas);
            if (r == null || r["USUARIO"] == DBNull.Value)
                return false;
            Usuario(ref user, id, deviceInfo.cardSupported != 0 && r["TARJETA"] != DBNull.Value ? 1 : 0,
                    deviceInfo.fingerSupported != 0 ? huellas.Rows.Count : 0);
            return true;
        }

        public bool GetUser(ref BS2SimpleDeviceInfo deviceInfo, ref BS2User user, int id)
        {
            DataRow r;
            DataTable huellas;
            return Usuario(ref deviceInfo, ref user, id, out r, out huellas);
        }

        // Blob que se envía a la terminal; tarjetas y huellas en memoria que el llamador libera con Marshal.FreeHGlobal
        public bool GetUserBlob(ref BS2SimpleDeviceInfo deviceInfo, ref BS2User user, ref BS2UserBlob userBlob, int id)
        {
            DataRow r;
            DataTable huellas;
            if (!Usuario(ref deviceInfo, ref user, id, out r, out huellas))
                return false;

            userBlob.user = user;
            userBlob.name = Relleno(Encoding.UTF8.GetBytes(r["NOMBRE"].ToString()), 192);
            userBlob.pin = Relleno(deviceInfo.pinSupported != 0 ? r["PIN"] as byte[] : null, API.BS2_PIN_HASH_SIZE);
            if (r["STARTTIME"] != DBNull.Value)
                userBlob.setting = new BS2UserSetting
                {
                    startTime = Convert.ToUInt32(r["STARTTIME"]),
                    endTime = Convert.ToUInt32(r["ENDTIME"]),
                    fingerAuthMode = Convert.ToByte(r["FINGERAUTHMODE"]),
                    cardAuthMode = Convert.ToByte(r["CARDAUTHMODE"]),
                    idAuthMode = Convert.ToByte(r["IDAUTHMODE"]),
                    securityLevel = Convert.ToByte(r["SECURITYLEVEL"])
                };

            List<BS2CSNCard> tarjetas = new List<BS2CSNCard>();
            if (user.numCards > 0)
                tarjetas.Add(Tarjeta(r));
            List<BS2Fingerprint> dedos = new List<BS2Fingerprint>();
            for (int i = 0; i < user.numFingers; i++)
                dedos.Add(Huella(huellas.Rows[i]));
            userBlob.cardObjs = Memoria(tarjetas);
            userBlob.fingerObjs = Memoria(dedos);
            userBlob.faceObjs = IntPtr.Zero;
            return true;
        }

        // Estructuras consecutivas en memoria no administrada
        private static IntPtr Memoria<T>(List<T> objetos)
        {
            if (objetos.Count == 0)
                return IntPtr.Zero;
            int tamano = Marshal.SizeOf(typeof(T));
            IntPtr p = Marshal.AllocHGlobal(tamano * objetos.Count);
            for (int i = 0; i < objetos.Count; i++)
                Marshal.StructureToPtr(objetos[i], p + i * tamano, false);
            return p;
        }

        #endregion
    }
}
