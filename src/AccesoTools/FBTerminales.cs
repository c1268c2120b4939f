/*
 * Keeps a Firebird table of terminals keyed by an integer station number, plus one log table of
 * licence requests. Conectar reads server settings from Acceso.ini in the application directory,
 * test-opens a connection and keeps it in conn. Every later method reopens that shared connection
 * if it is closed, runs one statement and closes it again in finally, so Conectar must have run
 * first. Consultar fills a shared DataTable whose RowDeleting handler deletes the matching
 * database row by serial. Update assigns station numbers: a known serial keeps its station, and a
 * new one takes the lowest free number through hayHuecos, traeHueco and maxEstacion.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using FirebirdSql.Data.FirebirdClient;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using System.Security.Cryptography;

namespace AccesoTools
{
    public class FBTerminales
    {
        /// <summary>
        /// Created by Conectar and shared by every method. Before Conectar runs it is null, so any
        /// query method called first fails on conn.State. Each method opens it on demand and closes
        /// it in finally, so no connection stays open between calls.
        /// </summary>
        FbConnection conn;
        /// <summary>
        /// Refers to the same object as dtTerminales, which the constructor assigns. Rows in it
        /// therefore change whenever Consultar refills that table.
        /// </summary>
        public DataTable DTTerminales { get; set; }
        FbDataAdapter daTerminales;
        /// <summary>
        /// Refers to the same object as dtSeleccionaTerminales, refilled by each Seleccionar call.
        /// </summary>
        public DataTable DTSeleccionaTerminales { get; set; }
        FbDataAdapter daSeleccionaTerminales;
        /// <summary>
        /// Created once and then cleared and refilled by Consultar, never replaced, so references
        /// that callers already hold keep seeing current rows.
        /// </summary>
        public DataTable dtTerminales = new DataTable();
        public DataTable dtSeleccionaTerminales = new DataTable();
        /// <summary>
        /// Set to true only after Conectar's test open succeeds, and reset to false at the start of
        /// every Conectar call.
        /// </summary>
        bool _conectado;

        /// <summary>
        /// No database work happens here. The connection exists only after Conectar, so the query
        /// methods depend on Conectar returning true first.
        /// </summary>
        public FBTerminales()
        {
            DTTerminales = dtTerminales;
            DTSeleccionaTerminales = dtSeleccionaTerminales;            
            _conectado = false;
        }

        public bool Conectado
        {
            get { return _conectado; }
        }

        /// <summary>
        /// Returns false and shows a message box when the INI file is missing, when any required
        /// value is empty, when the port is 0, or when Firebird rejects the test open.
        /// </summary>
        public bool Conectar()
        {
            _conectado = false;

            string file = Tools.Directorio() + @"\Acceso.ini";
            if (!File.Exists(file))
            {
                MessageBox.Show("El archivo de configuración " + Environment.NewLine +
                    file + Environment.NewLine + "ha sido borrado o no se encuentra en la ruta", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            INIFile ini = new INIFile(file);
            string Server = ini.Read("FireBird", "Server");
            string DataBase = ini.Read("FireBird", "DataBase");
            string UserName = ini.Read("FireBird", "UserName");
            // The stored SP entry is passed through Tools.SP, and the result becomes the
            // connection password.
            string SP = Tools.SP(ini.Read("FireBird", "SP"));
            int Port = Tools.StrToInt(ini.Read("FireBird", "Port"));
            // A port that reads as 0 counts as a missing parameter, as does an empty server,
            // database, user name or password.
            if (Server.Length == 0 || DataBase.Length == 0 || UserName.Length == 0 || SP.Length == 0 || Port == 0)
            {
                MessageBox.Show("¡Faltan parámetros!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            FbConnectionStringBuilder cs = new FbConnectionStringBuilder();
            cs.DataSource = Server;
            cs.Database = DataBase;
            cs.UserID = UserName;
            cs.Password = SP;
            cs.Port = Port;
            // Dialect 3 is Firebird's current SQL dialect, and the quoted aliases used in the
            // queries below rely on it.
            cs.Dialect = 3;
            string strConn = cs.ToString();
            try
            {
                conn = new FbConnection(strConn);
                // Opening and then closing at once only checks that the server accepts these
                // settings. The FbConnection object stays in conn for later calls.
                conn.Open();
                conn.Close();
                _conectado = true;
                return true;
            }
            catch (FbException ex)
            {
                MessageBox.Show(ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        public DataTable Consultar()
        {
            try
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                
                // The quoted aliases keep mixed-case column names, because Firebird upper-cases
                // unquoted identifiers. The code below looks columns up by exactly these names.
                // PasswordFB is exposed under the name Password.
                string SQL = "Select IP as \"IP\", Modelo as \"Modelo\", Serial as \"Serial\", Host as \"Host\", PasswordFB as \"Password\", Estacion as \"Estacion\" " +
                    " From Terminales ";
                daTerminales = new FbDataAdapter(SQL, conn);
                // Clearing before Fill makes each call replace the rows instead of adding to those
                // already loaded.
                dtTerminales.Clear();
                daTerminales.Fill(dtTerminales);
                // The handler is removed before it is added again, so repeated Consultar calls
                // attach it only once. Otherwise one row deletion would run Delete several times.
                dtTerminales.RowDeleting -= delegateSuprimir;
                dtTerminales.Columns["IP"].ReadOnly = true;
                dtTerminales.Columns["Modelo"].ReadOnly = true;
                dtTerminales.Columns["Serial"].ReadOnly = true;
                dtTerminales.Columns["Host"].ReadOnly = true;
                // Password is the only column that bound editors may change; the other five
                // columns are locked.
                dtTerminales.Columns["Password"].ReadOnly = false;
                dtTerminales.Columns["Estacion"].ReadOnly = true;
                // From here on, deleting a row in this table deletes the database record with that
                // serial straight away, without any adapter Update call.
                dtTerminales.RowDeleting += delegateSuprimir;

                conn.Close();
            }
            catch (System.Exception r)
            {
                // Any exception, not only a Firebird one, is shown here. The table is still
                // returned, possibly empty after the Clear.
                MessageBox.Show("Error: " + r, "Acceso");
            }
            finally
            {
                conn.Close();
            }
            return dtTerminales;
        }

        /// <summary>
        /// Runs the caller's SQL text unchanged and loads the result into the shared selection
        /// table, clearing it first. On error a message is shown and the table is returned as it
        /// stands.
        /// </summary>
        public DataTable Seleccionar(string SQL)
        {
            try
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }

                string sqlStatement = SQL;
                daSeleccionaTerminales = new FbDataAdapter(sqlStatement, conn);
                dtSeleccionaTerminales.Clear();
                daSeleccionaTerminales.Fill(dtSeleccionaTerminales);

                conn.Close();
            }
            catch (System.Exception r)
            {
                MessageBox.Show("Error: " + r, "Acceso");
            }
            finally
            {
                conn.Close();
            }
            return dtSeleccionaTerminales;
        }

        /// <summary>
        /// A station of 0 returns false without a query. The out values start as empty strings and
        /// stay empty when no row matches. For example, station 3 with a stored row yields true
        /// plus that row's IP, Modelo and Serial. First 1 limits the result to one row even if
        /// several rows share the station.
        /// </summary>
        public bool traeEstacion(int Estacion, out string IP, out string Modelo, out string Serial)
        {
            IP = "";
            Modelo = "";
            Serial = "";
            if (Estacion == 0) { return false; }
            
            string SQL = "Select First 1 IP as \"IP\", Modelo as \"Modelo\", Serial as \"Serial\" From Terminales Where Estacion = @Estacion ";
            try
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                FbTransaction t = conn.BeginTransaction();
                FbCommand cmd = new FbCommand(SQL, conn, t);
                cmd.Prepare();
                cmd.Parameters.Add("@Estacion", DbType.Int32);
                cmd.Parameters["@Estacion"].Value = Estacion;  
                FbDataReader dr = cmd.ExecuteReader();
                // A true result from Read already means a row was read, so HasRows adds no further
                // case.
                if (dr.Read() && dr.HasRows)
                {
                    IP = dr["IP"].ToString();
                    Modelo = dr["Modelo"].ToString();
                    Serial = dr["Serial"].ToString();
                    dr.Close();
                    return true;
                }
                else
                {
                    dr.Close();
                    return false;
                }
            }
            catch (FbException ex)
            {
                // On a Firebird error the out values may already hold the empty strings set above,
                // and the method returns false.
                MessageBox.Show("Error: " + ex.ToString(), "Acceso Dispositivos ZK");
                return false;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Returns the stored PasswordFB text for the station. It returns an empty string for
        /// station 0, for no matching row and for a Firebird error, so callers cannot tell an empty
        /// stored password from a failure.
        /// </summary>
        public string traePassword(int Estacion)
        {
            if (Estacion == 0) { return ""; }
            string Password = "";
            string SQL = "Select First 1 PasswordFB as \"Password\" From Terminales Where Estacion = @Estacion ";
            try
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                FbTransaction t = conn.BeginTransaction();
                FbCommand cmd = new FbCommand(SQL, conn, t);
                cmd.Prepare();
                cmd.Parameters.Add("@Estacion", DbType.Int32);
                cmd.Parameters["@Estacion"].Value = Estacion;
                FbDataReader dr = cmd.ExecuteReader();
                if (dr.Read() && dr.HasRows)
                {
                    Password = dr["Password"].ToString();
                    dr.Close();
                    return Password;
                }
                else
                {
                    dr.Close();
                    return Password;
                }
            }
            catch (FbException ex)
            {
                MessageBox.Show("Error: " + ex.ToString(), "Acceso");
                return Password;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Writes the password to every row carrying this station. If no row matches, nothing
        /// changes and no message is shown.
        /// </summary>
        public void guardaPassword(int Estacion, string Password)
        {
            string sqlStatement = "Update Terminales Set PasswordFB = @Password Where Estacion = @Estacion";
            try
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                FbCommand cmd = new FbCommand(sqlStatement, conn);
                cmd.Prepare();
                cmd.Parameters.Add("@Estacion", DbType.Int32);
                cmd.Parameters.Add("@Password", DbType.String);
                cmd.Parameters["@Estacion"].Value = Estacion;
                cmd.Parameters["@Password"].Value = Password;
                cmd.ExecuteNonQuery();
                return;
            }
            catch (FbException ex)
            {
                MessageBox.Show("Error: " + ex.ToString(), "Acceso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Loads FotoTerminal for the station into a temporary DataTable and decodes the first
        /// row's bytes into an Image. Returns null when there is no row, when the column is SQL
        /// NULL, or on a Firebird error.
        /// </summary>
        public Image traeFoto(int Estacion)
        {
            DataTable dt = new DataTable();
            FbDataAdapter cmdAdapt = new FbDataAdapter();
            string SQL = "Select FotoTerminal From Terminales Where Estacion = @Estacion";
            try
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                FbCommand cmd = new FbCommand(SQL, conn);
                cmd.Prepare();
                cmd.Parameters.Add("@Estacion", DbType.Int32);
                cmd.Parameters["@Estacion"].Value = Estacion;
                FbDataAdapter da = new FbDataAdapter(cmd);
                dt.Clear();
                da.Fill(dt);

                if (dt.Rows.Count > 0)
                {
                    DataRow drFoto = dt.Rows[0];
                    // A SQL NULL arrives as DBNull, and comparing the runtime type name separates
                    // it from a byte array before the cast below.
                    if (drFoto["FotoTerminal"].GetType().Name.ToString() != "DBNull")
                    {
                        // The MemoryStream is not disposed, because GDI+ keeps reading from the
                        // source stream for the lifetime of an Image built from it. Bytes that are
                        // not a valid image raise an exception that the FbException handler does
                        // not catch.
                        Image img = Image.FromStream(new MemoryStream((byte[])drFoto["FotoTerminal"]));
                        conn.Close();
                        return img;
                    }
                    else
                    {
                        conn.Close();
                        return null;
                    }
                }
                else
                {
                    conn.Close();
                    return null;
                }
            }
            catch (FbException ex)
            {
                MessageBox.Show("Error: " + ex.ToString(), "Acceso");
                conn.Close();
                return null;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Stores the image as JPEG bytes in FotoTerminal for every row with the station. The
        /// encoding goes through a tmp.jpg file in the application directory, and a null image
        /// sends a null parameter value instead of bytes.
        /// </summary>
        public void guardaFoto(int Estacion, Image img)
        {
            string sqlStatement = "Update Terminales Set FotoTerminal = @Foto Where Estacion = @Estacion";
            try
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                FbCommand cmd = new FbCommand(sqlStatement, conn);
                cmd.Prepare();
                cmd.Parameters.Add("@Estacion", DbType.Int32);
                cmd.Parameters.Add("@Foto", DbType.Binary);
                cmd.Parameters["@Estacion"].Value = Estacion;
                if (img != null)
                {
                    string dirPath = Tools.Directorio();
                    // Saving a clone leaves the caller's image untouched, and the using block
                    // disposes only the clone.
                    Image fImaFinal = (Image)img.Clone();
                    if (File.Exists(dirPath + @"\tmp.jpg"))
                    {
                        File.Delete(dirPath + @"\tmp.jpg");
                    }
                    string MyPhotoTMP = dirPath + @"\tmp.jpg";
                    // Both using blocks end before Tools.ReadFile runs, so the file stream is
                    // closed and the JPEG is fully written when it is read back.
                    using (FileStream fS = new FileStream(MyPhotoTMP, System.IO.FileMode.Create))
                    using (fImaFinal)
                        fImaFinal.Save(fS, System.Drawing.Imaging.ImageFormat.Jpeg);
                    byte[] MyData = null;
                    MyData = Tools.ReadFile(MyPhotoTMP);
                    cmd.Parameters["@Foto"].Value = MyData;
                }
                else
                {
                    cmd.Parameters["@Foto"].Value = null;
                }
                cmd.ExecuteNonQuery();
                return;
            }
            catch (FbException ex)
            {
                MessageBox.Show("Error: " + ex.ToString(), "Acceso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Removes every terminal row whose Serial equals the argument. delegateSuprimir calls it
        /// when a row is deleted from the Consultar table.
        /// </summary>
        public void Delete(string Serial)
        {
            string SQL = "Delete From Terminales Where Serial = @Serial ";
            try
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                FbCommand cmd = new FbCommand(SQL, conn);
                cmd.Prepare();
                cmd.Parameters.Add("@Serial", DbType.String);
                cmd.Parameters["@Serial"].Value = Serial;
                cmd.ExecuteNonQuery();
                return;
            }
            catch (FbException ex)
            {
                MessageBox.Show("Error: " + ex.ToString(), "Acceso");
                return;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Removes every row with the given station number. Numbers freed this way become gaps that
        /// Update later reuses for new serials.
        /// </summary>
        public void DeleteEstacion(int Estacion)
        {
            string SQL = "Delete From Terminales Where Estacion = @Estacion ";
            try
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                FbCommand cmd = new FbCommand(SQL, conn);
                cmd.Prepare();
                cmd.Parameters.Add("@Estacion", DbType.Int32);
                cmd.Parameters["@Estacion"].Value = Estacion;
                cmd.ExecuteNonQuery();
                return;
            }
            catch (FbException ex)
            {
                MessageBox.Show("Error: " + ex.ToString(), "Acceso");
                return;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Removes every row with the given IP text, matched exactly.
        /// </summary>
        public void DeleteIP(string IP)
        {
            string SQL = "Delete From Terminales Where IP = @IP ";
            try
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                FbCommand cmd = new FbCommand(SQL, conn);
                cmd.Prepare();
                cmd.Parameters.Add("@IP", DbType.String);
                cmd.Parameters["@IP"].Value = IP;
                cmd.ExecuteNonQuery();
                return;
            }
            catch (FbException ex)
            {
                MessageBox.Show("Error: " + ex.ToString(), "Acceso");
                return;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Runs during RowDeleting, before the row enters the Deleted state, so its Serial value
        /// can still be read. The database delete happens at once and does not depend on the
        /// DataTable change being accepted later.
        /// </summary>
        public void delegateSuprimir(object sender, DataRowChangeEventArgs ea)
        {
            string Serial = ea.Row["Serial"].ToString();
            Delete(Serial);
        }

        /// <summary>
        /// Inserts the terminal when its serial is unknown and updates the existing row otherwise.
        /// It returns the station used and sets bExiste to true when the serial was already stored.
        /// Each helper opens and closes the connection on its own, so the lookup and the write run
        /// as separate round trips.
        /// </summary>
        public int Update(string Descripcion, string Serial, string Modelo, string IP, int Port, out bool bExiste, bool bUpdateDescripcion = true)
        {
            int Estacion = 0;
            bool bInsert=false;
            // If existeSerial hits a Firebird error it reports true, so the update branch is
            // taken.
            if (existeSerial(Serial))
            {
                Estacion = traeEstacion(Serial);
                bInsert = false;
            }
            else
            {
                bInsert = true;
                // Example: stations 1, 2 and 4 give a count of 3 against a max of 4, so traeHueco
                // returns 3. Stations 1, 2 and 3 have no gap, so maxEstacion returns 4. An empty
                // table gives 1.
                if (hayHuecos())
                {
                    Estacion = traeHueco();
                }
                else
                {
                    Estacion = maxEstacion();
                }
            }
            string SQL;
            if (bInsert) //INSERT INTO
            {
                SQL = "Insert Into Terminales (Estacion, Descripcion, Serial, Modelo, IP, Port) Values " +
                " (@Estacion, @Descripcion, @Serial, @Modelo, @IP, @Port) ";
            }
            else
            {
                if (bUpdateDescripcion)
                {
                    SQL = "Update Terminales Set Descripcion = @Descripcion, Serial = @Serial, Modelo = @Modelo, IP = @IP, Port = @Port " +
                        " Where Estacion = @Estacion";                    
                }
                else
                {
                    SQL = "Update Terminales Set Serial = @Serial, Modelo = @Modelo, IP = @IP, Port = @Port " +
                        " Where Estacion = @Estacion";
                }
            }
            try
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                FbCommand cmd = new FbCommand(SQL, conn);
                cmd.Prepare();
                // The Descripcion parameter exists only when the chosen SQL names it. With
                // bUpdateDescripcion false, an existing terminal keeps its description, but a new
                // terminal still gets the one passed in.
                if (bInsert || bUpdateDescripcion)
                {
                    cmd.Parameters.Add("@Descripcion", DbType.String);
                }                
                cmd.Parameters.Add("@Estacion", DbType.Int32);
                cmd.Parameters.Add("@Serial", DbType.String);
                cmd.Parameters.Add("@Modelo", DbType.String);
                cmd.Parameters.Add("@IP", DbType.String);
                cmd.Parameters.Add("@Port", DbType.Int32);
                if (bInsert || bUpdateDescripcion)
                {
                    cmd.Parameters["@Descripcion"].Value = Descripcion;
                }
                cmd.Parameters["@Estacion"].Value = Estacion;
                cmd.Parameters["@Serial"].Value = Serial;
                cmd.Parameters["@Modelo"].Value = Modelo;
                cmd.Parameters["@IP"].Value = IP;
                cmd.Parameters["@Port"].Value = Port;
                cmd.ExecuteNonQuery();
            }
            catch (FbException ex)
            {
                MessageBox.Show("Error: " + ex.ToString(), "Acceso");
            }
            finally
            {
                conn.Close();
            }
            // The station and bExiste are returned even when the write failed. The failure only
            // appears in the message box.
            bExiste = !bInsert;
            return Estacion;
        }

        /// <summary>
        /// Changes only the Descripcion column of the rows with this station; Update can also set
        /// it.
        /// </summary>
        public void UpdateDescripcion(int Estacion, string Descripcion)
        {
            string SQL = "Update Terminales Set Descripcion = @Descripcion Where Estacion = @Estacion";
            try
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                FbCommand cmd = new FbCommand(SQL, conn);
                cmd.Prepare();
                cmd.Parameters.Add("@Estacion", DbType.Int32);
                cmd.Parameters.Add("@Descripcion", DbType.String);
                cmd.Parameters["@Estacion"].Value = Estacion;
                cmd.Parameters["@Descripcion"].Value = Descripcion;
                cmd.ExecuteNonQuery();
                return;
            }
            catch (FbException ex)
            {
                MessageBox.Show("Error: " + ex.ToString(), "Acceso");
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Stores the flag as an integer, 1 or 0. traeSolicitar treats only 1 as true, and solFile
        /// lists rows where Solicitar = 1.
        /// </summary>
        public void UpdateSolicitar(int Estacion, bool Solicitar)
        {
            string sqlStatement = "Update Terminales Set Solicitar = @Solicitar Where Estacion = @Estacion";
            try
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                FbCommand cmd = new FbCommand(sqlStatement, conn);
                cmd.Prepare();
                cmd.Parameters.Add("@Estacion", DbType.Int32);
                cmd.Parameters.Add("@Solicitar", DbType.Int32);
                cmd.Parameters["@Estacion"].Value = Estacion;
                if (Solicitar)
                {
                    cmd.Parameters["@Solicitar"].Value = 1;
                }
                else
                {
                    cmd.Parameters["@Solicitar"].Value = 0;
                }
                cmd.ExecuteNonQuery();
                return;
            }
            catch (FbException ex)
            {
                MessageBox.Show("Error: " + ex.ToString(), "Acceso");
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Assumes stations are distinct numbers counted from 1. Under that rule, the row count
        /// differs from the highest station exactly when some number is missing. Example: 1, 2 and
        /// 4 give a count of 3 against a max of 4, so the result is true. An empty table gives 0
        /// and 0 through Coalesce, so the result is false. A Firebird error also returns false.
        /// </summary>
        private bool hayHuecos()
        {
            string sqlStatement = "Select Coalesce(Count(*),0) as \"Registros\", Coalesce(Max(Estacion),0) as \"MaxEstacion\" From Terminales";
            bool res = false;
            try
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                FbCommand cmdTemp = new FbCommand(sqlStatement, conn);
                FbDataReader dr = cmdTemp.ExecuteReader();
                while (dr.Read())
                {
                    if (int.Parse(dr["Registros"].ToString()) != int.Parse(dr["MaxEstacion"].ToString()))
                    {
                        res = true;
                    }
                }
                dr.Close();
                return res;
            }
            catch (FbException ex)
            {
                MessageBox.Show("Error: " + ex.ToString(), "Error");
                return res;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Walks the stations in ascending order with an expected counter starting at 1 and stops
        /// at the first mismatch, so res is the lowest missing number. Example: for 1, 2 and 4, the
        /// counter reaches 3 where 4 is read, and the result is 3. Without a gap the loop ends with
        /// res equal to the row count, which is a number already in use, so Update calls this only
        /// after hayHuecos returns true.
        /// </summary>
        private int traeHueco()
        {
            string sqlStatement = "Select Estacion as \"Estacion\" From Terminales Order By Estacion";
            int res = 0;
            try
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                FbCommand cmdTemp = new FbCommand(sqlStatement, conn);
                FbDataReader dr = cmdTemp.ExecuteReader();
                while (dr.Read())
                {
                    res = res + 1;
                    if (int.Parse(dr["Estacion"].ToString()) != res)
                    {
                        break;
                    }
                }
                dr.Close();
                return res;
            }
            catch (FbException ex)
            {
                MessageBox.Show("Error: " + ex.ToString(), "Acceso");
                return res;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Returns the highest station plus one, or 1 for an empty table because of Coalesce. On a
        /// Firebird error it returns 0.
        /// </summary>
        private int maxEstacion()
        {
            string sqlStatement = "Select Coalesce(Max(Estacion),0) From Terminales";
            try
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                FbCommand cmdTemp = new FbCommand(sqlStatement, conn);
                return int.Parse(cmdTemp.ExecuteScalar().ToString()) + 1;
            }
            catch (FbException ex)
            {
                MessageBox.Show("Error: " + ex.ToString(), "Error");
                return 0;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Counts rows with this exact IP. It returns true on a Firebird error as well as on a
        /// match.
        /// </summary>
        private bool existeIP(string IP)
        {
            string SQL = "Select Count(*) From Terminales Where IP = @IP";
            try
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                FbCommand cmdTemp = new FbCommand(SQL, conn);
                cmdTemp.Prepare();
                cmdTemp.Parameters.Add("@IP", DbType.String);
                cmdTemp.Parameters["@IP"].Value = IP;
                if (int.Parse(cmdTemp.ExecuteScalar().ToString()) == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (FbException ex)
            {
                MessageBox.Show("Error: " + ex.ToString(), "Acceso");
                return true;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Counts rows with this exact serial. A Firebird error makes it return true, the same as a
        /// match.
        /// </summary>
        private bool existeSerial(string Serial)
        {
            string SQL = "Select Count(*) From Terminales Where Serial = @Serial";
            try
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                FbCommand cmdTemp = new FbCommand(SQL, conn);
                cmdTemp.Prepare();
                cmdTemp.Parameters.Add("@Serial", DbType.String);
                cmdTemp.Parameters["@Serial"].Value = Serial;
                if (int.Parse(cmdTemp.ExecuteScalar().ToString()) == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (FbException ex)
            {
                MessageBox.Show("Error: " + ex.ToString(), "Acceso");
                return true;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Private overload that maps a serial to its station. Update calls it only after
        /// existeSerial has found the serial. It returns -1 on a Firebird error.
        /// </summary>
        private int traeEstacion(string Serial)
        {
            string SQL = "Select First 1 Estacion as \"Estacion\" From Terminales Where Serial = @Serial ";
            try
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                FbCommand cmdTemp = new FbCommand(SQL, conn);
                cmdTemp.Prepare();
                cmdTemp.Parameters.Add("@Serial", DbType.String);
                cmdTemp.Parameters["@Serial"].Value = Serial;
                return (int.Parse(cmdTemp.ExecuteScalar().ToString()));
            }
            catch (FbException ex)
            {
                MessageBox.Show("Error: " + ex.ToString(), "Acceso");
                return -1;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Only a stored value of 1 counts as true. Other values, and a Firebird error, give false.
        /// </summary>
        public bool traeSolicitar(int Estacion)
        {
            string SQL = "Select First 1 Solicitar as \"Solicitar\" From Terminales Where Estacion = @Estacion ";
            try
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                FbCommand cmdTemp = new FbCommand(SQL, conn);
                cmdTemp.Prepare();
                cmdTemp.Parameters.Add("@Estacion", DbType.Int32);
                cmdTemp.Parameters["@Estacion"].Value = Estacion;
                if (Tools.StrToInt(Convert.ToString(cmdTemp.ExecuteScalar())) == 1) { return true; } else { return false; }
            }
            catch (FbException ex)
            {
                MessageBox.Show("Error: " + ex.ToString(), "Acceso");
                return false;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Builds a licence request text with a header line, the hardware ID, a yyyyMMddHHmmssfff
        /// local timestamp, the requester fields and the licence type. One line follows for each
        /// terminal flagged Solicitar = 1, ordered by serial. The whole text is encrypted with
        /// Tools.Encrypt and written to HardwareID.sol in the application directory, replacing any
        /// earlier file. The method returns the path, or an empty string on a Firebird error.
        /// </summary>
        public string solFile(string HardwareID, string Solicitante, string Empresa, string Telefono, string EMail, int TipoLicencia)
        {
            string file = Tools.Directorio() + "\\" + HardwareID + ".sol";
            // The file is created, or truncated, before the query runs.
            StreamWriter w = new StreamWriter(file, false);
            string strLista = "<LICENSE_REQUEST_ID>" + Environment.NewLine;
            strLista = strLista + HardwareID + Environment.NewLine;
            strLista = strLista + DateTime.Now.ToString("yyyyMMddHHmmssfff") + Environment.NewLine;
            strLista = strLista + Solicitante + Environment.NewLine;
            strLista = strLista + Empresa + Environment.NewLine;
            strLista = strLista + Telefono + Environment.NewLine;
            strLista = strLista + EMail + Environment.NewLine;
            strLista = strLista + TipoLicencia + Environment.NewLine;
            string SQL = "Select * From Terminales Where Solicitar = 1 Order By Serial";
            try
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                FbCommand cmdTemp = new FbCommand(SQL, conn);
                FbDataReader dr = cmdTemp.ExecuteReader();
                while (dr.Read())
                {
                    // Each field is left-aligned and padded to 100 characters, with one space
                    // between them. A model "X" and serial "Y" therefore produce a 201-character
                    // line before the newline.
                    strLista = strLista + string.Format("{0,-100} {1,-100}", dr["Modelo"].ToString(), dr["Serial"].ToString()) + Environment.NewLine;
                }
                // The key is the ASCII bytes of a fixed string, so every request file is encrypted
                // with the same key.
                byte[] Key = Encoding.ASCII.GetBytes("<TRIPLE_DES_KEY>");
                // The encrypted string is written as the whole file content, replacing the plain
                // text lines built above.
                string Encriptado = Tools.Encrypt(strLista, Key);
                w.Write(Encriptado);
                w.Close();
                dr.Close();
                return file;
            }
            catch (FbException ex)
            {
                MessageBox.Show("Error: " + ex.ToString(), "Acceso");
                return "";
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Adds one row to SolicitudesLicencia with the requester details and the current local
        /// time as Fecha. Each call adds a new row even when the same details are repeated.
        /// </summary>
        public void updateSolicitudes(string Solicitante, string Empresa, string Telefono, string EMail, int TipoLicencia)
        {
            string SQL = "Insert Into SolicitudesLicencia (Solicitante, Empresa, Telefono, EMail, TipoLicencia, Fecha) Values " +
            " (@Solicitante, @Empresa, @Telefono, @EMail, @TipoLicencia, @Fecha) ";
            try
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }
                FbCommand cmd = new FbCommand(SQL, conn);
                cmd.Prepare();
                cmd.Parameters.Add("@Solicitante", DbType.String);
                cmd.Parameters.Add("@Empresa", DbType.String);
                cmd.Parameters.Add("@Telefono", DbType.String);
                cmd.Parameters.Add("@EMail", DbType.String);
                cmd.Parameters.Add("@TipoLicencia", DbType.Int32);
                cmd.Parameters.Add("@Fecha", DbType.DateTime);
                cmd.Parameters["@Solicitante"].Value = Solicitante;
                cmd.Parameters["@Empresa"].Value = Empresa;
                cmd.Parameters["@Telefono"].Value = Telefono;
                cmd.Parameters["@EMail"].Value = EMail;
                cmd.Parameters["@TipoLicencia"].Value = TipoLicencia;
                cmd.Parameters["@Fecha"].Value = DateTime.Now;
                cmd.ExecuteNonQuery();
                return;
            }
            catch (FbException ex)
            {
                MessageBox.Show("Error: " + ex.ToString(), "Acceso Dispositivos ZK");
                return;
            }
            finally
            {
                conn.Close();
            }
        }
    }
}
