/*
 * Wraps one Firebird connection for a scheduler: weekly entries in Programas, their station links
 * in ProgramaTerminal, dated occurrences in ProgramaDia, run records in Procesos and reports in
 * Informes. Conectar must succeed before anything else, since it alone builds conn from
 * Acceso.ini. Every later method opens conn when it is closed and closes it again in a finally
 * block, so each call leaves it closed. Readers fill DataTables exposed as public fields, writers
 * run parameterized FbCommands, and new ids come from Max+1 helpers. Database errors are caught
 * and shown in a DevExpress message box instead of being thrown, so callers get default results
 * such as 0, true or an empty or unchanged table.
 */
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Data;
using System.IO;
using System.Linq;

namespace AccesoTools
{
    /// <summary>
    /// Methods share conn and the table fields, so two calls running at the same time would open
    /// and close the same connection under each other.
    /// </summary>
    public class FBProgramas
    {
        /// <summary>
        /// Assigned only in Conectar; every other method dereferences it, so all of them depend on
        /// Conectar having run first.
        /// </summary>
        private FbConnection conn;
        
        /// <summary>
        /// Each query builds a new adapter and stores it here, so after a call the field holds the
        /// adapter last used for that query.
        /// </summary>
        public FbDataAdapter daNextProgramaDia;
        public FbDataAdapter daProgramas;
        public FbDataAdapter daProgramaDia;
        public FbDataAdapter daProgramasSeleccionar;
        public FbDataAdapter daProgramaTerminalSeleccionar;
        public FbDataAdapter daCustom;
        public FbDataAdapter daInformes;

        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; set; }
        /// <summary>
        /// The tables for Custom, ConsultarProgramas, SeleccionarProgramas and
        /// SeleccionarProgramaTerminal stay the same instances for the object's lifetime and are
        /// cleared and refilled, so a grid bound to one sees new rows. NextProgramaDia,
        /// ConsultarProgramaDia and InformesSinEnviar replace their table with a new one on every
        /// call.
        /// </summary>
        public DataTable dtNextProgramaDia = new DataTable();
        public DataTable dtProgramas = new DataTable();
        public DataTable dtProgramaDia = new DataTable();
        public DataTable dtProgramasSeleccionar = new DataTable();
        public DataTable dtProgramaTerminalSeleccionar = new DataTable();
        public DataTable dtCustom = new DataTable();
        public DataTable dtInformes = new DataTable();
        /// <summary>
        /// These properties start as aliases of the lowercase tables and are pointed back at them
        /// after each query, so a caller that replaces one gets the alias restored on the next
        /// call.
        /// </summary>
        public DataTable DTProgramas { get; set; }
        public DataTable DTProgramasSeleccionar { get; set; }
        public DataTable DTProgramaTerminalSeleccionar { get; set; }
        public DataTable DTInformes { get; set; }
        /// <summary>
        /// True only after a test open in Conectar has succeeded; each call of Conectar resets it
        /// to false before trying.
        /// </summary>
        private bool _conectado;
        

        /// <summary>
        /// Links each DT property to its backing table, so a binding made before the first query
        /// already points at the table that will later be filled.
        /// </summary>
        public FBProgramas()
        {
            DTProgramas = dtProgramas;
            DTProgramasSeleccionar = dtProgramasSeleccionar;
            DTProgramaTerminalSeleccionar = dtProgramaTerminalSeleccionar;
            DTInformes = dtInformes;
            _conectado = false;
        }

        public bool Conectado { get => _conectado; }

        /// <summary>
        /// Reads server, database, user, password and port from the FireBird section of Acceso.ini
        /// in the application directory. It then opens and closes the connection once to prove the
        /// settings. It returns false after a message box if the file is absent, if any value is
        /// empty or the port is 0, or if the open throws FbException.
        /// </summary>
        public bool Conectar()
        {
            _conectado = false;
            // The ini file is looked up next to the application, in the folder Tools.Directorio
            // returns.
            string ini_path = Tools.Directorio() + "\\" + "Acceso.ini";

            if (!File.Exists(ini_path))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, "El archivo de configuración " 
                    + System.Environment.NewLine + ini_path + System.Environment.NewLine +"ha sido borrado o no se encuentra en la ruta"
                , "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }

            INIFile ini = new INIFile(ini_path);

            string server = ini.Read("FireBird", "Server");
            string database = ini.Read("FireBird", "DataBase");
            string username = ini.Read("FireBird", "UserName");
            // The SP entry goes through Tools.SP before it is used as the password.
            string password = Tools.SP(ini.Read("FireBird", "SP"));
            int port = Tools.StrToInt(ini.Read("FireBird", "Port"));
            // A port of 0 is rejected just like an empty string in the other four settings.
            if ((server.Length == 0) || (database.Length == 0) || (username.Length == 0) || (password.Length == 0) || (port == 0))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, "¡Faltan parámetros!", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }

            // Dialect 3 makes double-quoted text an identifier, which the queries below rely on
            // for aliases with spaces and accents such as "ID Programa" and "Día".
            FbConnectionStringBuilder connectionstring = new FbConnectionStringBuilder
            {
                DataSource = server,
                Database = database,
                UserID = username,
                Password = password,
                Port = port,
                Dialect = 3
            };

            try
            {
                // The connection object stays in conn after this test close; later methods reopen
                // it when they need it.
                conn = new FbConnection(connectionstring.ToString());
                conn.Open();
                conn.Close();
                _conectado = true;
                return true;
            }
            catch (FirebirdSql.Data.FirebirdClient.FbException ex)
            {
                // Only FbException is caught here, and its full text goes to the user; any other
                // exception type leaves the method.
                DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, ex.ToString(), "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            return false;
        }

        /// <summary>
        /// Runs the SQL text exactly as passed and returns dtCustom. Clear removes rows but keeps
        /// columns, so columns from an earlier query with a different shape remain in the table. If
        /// an exception occurs, the message box is shown and the same table object is returned
        /// anyway.
        /// </summary>
        public DataTable Custom(string sql)
        {
            try
            {
                // Open only when Closed; the finally block always closes again, so the connection
                // is held only for the length of one query.
                if (conn.State == System.Data.ConnectionState.Closed)
                {
                    conn.Open();
                }
                daCustom = new FbDataAdapter(sql, conn);
                dtCustom.Clear();
                daCustom.Fill(dtCustom);
                conn.Close();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, "Error: " + ex, "Acceso Enroll");
            }
            finally
            {
                conn.Close();
            }
            return dtCustom;
        }

        /// <summary>
        /// Lists every weekly program with its day as a Spanish weekday name, its time as HH:MM and
        /// the description from TipoProceso, ordered by program id. The Left Join keeps programs
        /// whose type has no TipoProceso row; their Descripción comes back null.
        /// </summary>
        public DataTable ConsultarProgramas()
        {
            string sql;
            // Dia runs from 1 for Monday to 7 for Sunday, the same numbering GeneraProgramaDia
            // computes; any other value shows as '?'. Substring keeps the first five characters of
            // the time text, so 08:30:00.0000 becomes 08:30.
            sql = "Select P.ID_Programa as \"ID Programa\", "
                + "Case Dia   When 1 then 'Lunes'   When 2 then 'Martes'   When 3 then 'Miercoles'   When 4 then 'Jueves'   When 5 then 'Viernes'   When 6 then 'Sabado'   When 7 then 'Domingo'   else '?' end as \"Día\", "
                + "Substring(Cast(Cast(Hora as Time) as Varchar(20)) from 1 for 5) as \"Hora\", "
                + "P.Dia as \"Núm. Día\", P.TipoProceso as \"Tipo Proceso\", TP.DescripcionTipoProceso as \"Descripción\" "
                + "From Programas P "
                + "Left Join TipoProceso TP ON (P.TipoProceso = TP.TipoProceso) "
                + "Order By P.ID_Programa ";
            try
            {
                if (conn.State == System.Data.ConnectionState.Closed)
                {
                    conn.Open();
                }
                daProgramas = new FbDataAdapter(sql, conn);
                dtProgramas.Clear();
                daProgramas.Fill(dtProgramas);
                conn.Close();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, "Error: " + ex, "Acceso Enroll");
            }
            finally
            {
                conn.Close();
            }
            // Points DTProgramas back at the refilled table even if a caller had replaced the
            // property.
            DTProgramas = dtProgramas;
            return dtProgramas;
        }

        /// <summary>
        /// With the default NoDefinido, all programs are returned; any other type adds a Where on
        /// its integer code. Rows are ordered by type, then by day, then by the HH:MM text, and "ID
        /// Programa" becomes the primary key of the result.
        /// </summary>
        public DataTable SeleccionarProgramas(TipoProceso TipoProceso = TipoProceso.NoDefinido)
        {
            string sql;
            sql = "Select P.ID_Programa as \"ID Programa\", "
                + "Case Dia   When 1 then 'Lunes'   When 2 then 'Martes'   When 3 then 'Miercoles'   When 4 then 'Jueves'   When 5 then 'Viernes'   When 6 then 'Sabado'   When 7 then 'Domingo'   else '?' end as \"Día\", "
                + "Substring(Cast(Cast(P.Hora as Time) as Varchar(20)) from 1 for 5) as \"Hora\", "
                + "P.Dia as \"Núm. Día\", P.TipoProceso as \"Tipo Proceso\", TP.DescripcionTipoProceso as \"Descripción\" "
                + "From Programas P "
                + "Left Join TipoProceso TP ON (P.TipoProceso = TP.TipoProceso) "
                + " ";
            if (TipoProceso != TipoProceso.NoDefinido)
            {
                // The enum's integer code is written straight into the SQL text; a value whose
                // code is 2 adds "Where P.TipoProceso = 2".
                sql += "Where P.TipoProceso = " + ((int)TipoProceso).ToString() + " ";
            }
            // Both branches leave a trailing space, so Order By stays a separate word.
            sql += "Order By P.TipoProceso, P.Dia, Substring(Cast(Cast(P.Hora as Time) as Varchar(20)) from 1 for 5) ";

            try
            {
                if (conn.State == System.Data.ConnectionState.Closed)
                {
                    conn.Open();
                }
                daProgramasSeleccionar = new FbDataAdapter(sql, conn);
                dtProgramasSeleccionar.Clear();
                daProgramasSeleccionar.Fill(dtProgramasSeleccionar);
                // The key on "ID Programa" lets callers use Rows.Find with a program id; it is set
                // after Fill because on the first call the column exists only once the adapter has
                // created it.
                dtProgramasSeleccionar.PrimaryKey = new System.Data.DataColumn[] { dtProgramasSeleccionar.Columns["ID Programa"] };
                conn.Close();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, "Error: " + ex, "Acceso");
            }
            finally
            {
                conn.Close();
            }
            DTProgramasSeleccionar = dtProgramasSeleccionar;
            return dtProgramasSeleccionar;
        }

        /// <summary>
        /// Returns the stations linked to one program together with their details from Terminales.
        /// The Left Join keeps a link whose Estacion has no Terminales row, with null terminal
        /// columns. The id is written into the SQL text as digits.
        /// </summary>
        public DataTable SeleccionarProgramaTerminal(int ID_Programa)
        {
            string sql;
            // PasswordFB is renamed "Password" in the result, so code reading this table must use
            // that column name.
            sql = "Select  PT.ID_Programa, PT.Estacion, PT.TipoProceso, T.Serial, T.Modelo, T.IP, T.Descripcion, T.Host, T.PasswordFB as \"Password\" From ProgramaTerminal PT Left Join Terminales T ON (PT.Estacion = T.Estacion) "
                + " Where ID_Programa = " + ID_Programa.ToString();
            try
            {
                if (conn.State == System.Data.ConnectionState.Closed)
                {
                    conn.Open();
                }
                daProgramaTerminalSeleccionar = new FbDataAdapter(sql, conn);
                dtProgramaTerminalSeleccionar.Clear();
                daProgramaTerminalSeleccionar.Fill(dtProgramaTerminalSeleccionar);
                conn.Close();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, "Error: " + ex, "Acceso");
            }
            finally
            {
                conn.Close();
            }
            DTProgramaTerminalSeleccionar = dtProgramaTerminalSeleccionar;
            return dtProgramaTerminalSeleccionar;
        }

        /// <summary>
        /// Returns the next program id as Max+1; COALESCE turns an empty table into 0, so the first
        /// id is 1. It returns 0 after a message box when the query throws FbException, so 0 means
        /// no id was obtained.
        /// </summary>
        public Int32 maxID_Programa()
        {
            string sql;
            sql = "Select COALESCE(Max(ID_Programa),0) From Programas";
            try
            {
                if (conn.State == System.Data.ConnectionState.Closed)
                {
                    conn.Open();
                }
                // ExecuteScalar gives the single aggregate value, which is turned into text,
                // parsed and incremented; with ids 1 to 5 present the result is 6.
                return int.Parse(new FbCommand(sql, conn).ExecuteScalar().ToString()) + 1;
            }
            catch (FbException ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, "Error: " + ex.ToString(), "Acceso");
                return 0;
            }
            finally
            {
                conn.Close();
            }
        }
        /// <summary>
        /// Same Max+1 scheme over Procesos: 1 for an empty table, 0 after an FbException.
        /// </summary>
        public Int32 maxID_Proceso()
        {
            string sql;
            sql = "Select COALESCE(Max(ID_Proceso),0) From Procesos";
            try
            {
                if (conn.State == System.Data.ConnectionState.Closed)
                {
                    conn.Open();
                }
                return int.Parse(new FbCommand(sql, conn).ExecuteScalar().ToString()) + 1;
            }
            catch (FbException ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, "Error: " + ex.ToString(), "Acceso");
                return 0;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Counts rows carrying this id; a count of 0 gives false and anything else gives true. On
        /// FbException it returns true, so a caller that inserts only when the answer is false
        /// skips the insert after an error.
        /// </summary>
        public Boolean existeID_Programa(Int32 ID_Programa)
        {
            string sql = "Select Count(*) From Programas Where ID_Programa = @ID_Programa";

            try
            {
                if (conn.State == System.Data.ConnectionState.Closed)
                {
                    conn.Open();
                }
                FbCommand cmd = new FbCommand(sql, conn);
                cmd.Prepare();
                cmd.Parameters.Add("@ID_Programa", DbType.Int32);
                cmd.Parameters["@ID_Programa"].Value = ID_Programa;
                if (int.Parse(cmd.ExecuteScalar().ToString()) == 0)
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
                DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, "Error: " + ex.ToString(), "Acceso");
                return true;
            }
            finally
            {
                conn.Close();
            }
        }
        /// <summary>
        /// Reports whether a different program, meaning any ID_Programa other than the one passed,
        /// already uses the same day, type and HH:MM time. Passing the program's own id lets an
        /// edit keep its slot without colliding with itself, and passing an unused id checks a new
        /// entry. Seconds are ignored, so 14:05:37 is compared as "14:05". On FbException it
        /// returns true.
        /// </summary>
        public Boolean existePrograma(Int32 Dia, DateTime Hora, TipoProceso TipoProceso, Int32 ID_Programa)
        {
            string sql = "Select Count(*) From Programas Where Dia = @Dia and Substring(Cast(Cast(Hora as Time) as Varchar(20)) from 1 for 5) = @Hora and TipoProceso = @TipoProceso and ID_Programa <> @ID_Programa";

            try
            {
                if (conn.State == System.Data.ConnectionState.Closed)
                {
                    conn.Open();
                }
                FbCommand cmd = new FbCommand(sql, conn);
                cmd.Prepare();
                cmd.Parameters.Add("@Dia", DbType.Int32);
                cmd.Parameters.Add("@Hora", DbType.String);
                cmd.Parameters.Add("@TipoProceso", DbType.Int32);
                cmd.Parameters.Add("@ID_Programa", DbType.Int32);
                cmd.Parameters["@Dia"].Value = Dia;
                // HH is the 24-hour format, which matches the five characters cut from the stored
                // time in the query.
                cmd.Parameters["@Hora"].Value = Hora.ToString("HH:mm");
                cmd.Parameters["@TipoProceso"].Value = (int)TipoProceso;
                cmd.Parameters["@ID_Programa"].Value = ID_Programa;
                if (int.Parse(cmd.ExecuteScalar().ToString()) == 0)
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
                DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, "Error: " + ex.ToString(), "Acceso");
                return true;
            }
            finally
            {
                conn.Close();
            }
        }
        /// <summary>
        /// Same count check on Procesos; a count above 0 or an FbException gives true.
        /// </summary>
        public Boolean existeID_Proceso(Int32 ID_Proceso)
        {
            string sql = "Select Count(*) From Procesos Where ID_Proceso = @ID_Proceso";

            try
            {
                if (conn.State == System.Data.ConnectionState.Closed)
                {
                    conn.Open();
                }
                FbCommand cmd = new FbCommand(sql, conn);
                cmd.Prepare();
                cmd.Parameters.Add("@ID_Proceso", DbType.Int32);
                cmd.Parameters["@ID_Proceso"].Value = ID_Proceso;
                if (int.Parse(cmd.ExecuteScalar().ToString()) == 0)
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
                DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, "Error: " + ex.ToString(), "Acceso");
                return true;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Overwrites the type, day and time of one program. If the id does not exist, no row
        /// changes and no error is reported. Hora is stored as passed, seconds included, while the
        /// lookups in this class compare only HH:MM or a seconds-free timestamp.
        /// </summary>
        public void UpdatePrograma(Int32 ID_Programa, TipoProceso TipoProceso, Int32 Dia, DateTime Hora)
        {
            string sql = "Update Programas Set TipoProceso = @TipoProceso, Dia = @Dia, Hora = @Hora "
                + " Where ID_Programa = @ID_Programa";
            try
            {
                if (conn.State == System.Data.ConnectionState.Closed)
                {
                    conn.Open();
                }
                FbCommand cmd = new FbCommand(sql, conn);
                cmd.Prepare();
                cmd.Parameters.Add("@ID_Programa", DbType.Int32);
                cmd.Parameters.Add("@TipoProceso", DbType.Int32);
                cmd.Parameters.Add("@Dia", DbType.Int32);
                cmd.Parameters.Add("@Hora", DbType.DateTime);
                cmd.Parameters["@ID_Programa"].Value = ID_Programa;
                cmd.Parameters["@TipoProceso"].Value = (int)TipoProceso;
                cmd.Parameters["@Dia"].Value = Dia;
                cmd.Parameters["@Hora"].Value = Hora;
                cmd.ExecuteNonQuery();
            }
            catch (FbException ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, "Error: " + ex.ToString(), "Acceso");
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Inserts a weekly program under the caller's id, which normally comes from
        /// maxID_Programa. Any FbException is shown and swallowed, so the caller cannot tell from
        /// this method whether the row was written.
        /// </summary>
        public void InsertPrograma(Int32 ID_Programa, TipoProceso TipoProceso, Int32 Dia, DateTime Hora)
        {
            string sql = "Insert Into Programas (ID_Programa, TipoProceso, Dia, Hora) Values "
                + " (@ID_Programa, @TipoProceso, @Dia, @Hora) ";
            try
            {
                if (conn.State == System.Data.ConnectionState.Closed)
                {
                    conn.Open();
                }
                FbCommand cmd = new FbCommand(sql, conn);
                cmd.Prepare();
                cmd.Parameters.Add("@ID_Programa", DbType.Int32);
                cmd.Parameters.Add("@TipoProceso", DbType.Int32);
                cmd.Parameters.Add("@Dia", DbType.Int32);
                cmd.Parameters.Add("@Hora", DbType.DateTime);
                cmd.Parameters["@ID_Programa"].Value = ID_Programa;
                cmd.Parameters["@TipoProceso"].Value = (int)TipoProceso;
                cmd.Parameters["@Dia"].Value = Dia;
                cmd.Parameters["@Hora"].Value = Hora;
                cmd.ExecuteNonQuery();
            }
            catch (FbException ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, "Error: " + ex.ToString(), "Acceso");
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// This statement touches only Programas; DeleteProgramaTerminal clears the station links
        /// for the same id.
        /// </summary>
        public void DeletePrograma(Int32 ID_Programa)
        {
            string sql = "Delete From Programas Where ID_Programa = @ID_Programa ";

            try
            {
                if (conn.State == System.Data.ConnectionState.Closed)
                {
                    conn.Open();
                }
                FbCommand cmd = new FbCommand(sql, conn);
                cmd.Prepare();
                cmd.Parameters.Add("@ID_Programa", DbType.Int32);
                cmd.Parameters["@ID_Programa"].Value = ID_Programa;
                cmd.ExecuteNonQuery();
            }
            catch (FbException ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, "Error: " + ex.ToString(), "Acceso");
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Links one station to a program and copies the type, day and time into the link row, so
        /// that row carries its own copy of the schedule.
        /// </summary>
        public void InsertProgramaTerminal(Int32 ID_Programa, Int32 Estacion, TipoProceso TipoProceso, Int32 Dia, DateTime Hora)
        {
            string sql = "Insert Into ProgramaTerminal (ID_Programa, Estacion, TipoProceso, Dia, Hora) Values "
                + " (@ID_Programa, @Estacion, @TipoProceso, @Dia, @Hora) ";
            try
            {
                if (conn.State == System.Data.ConnectionState.Closed)
                {
                    conn.Open();
                }
                FbCommand cmd = new FbCommand(sql, conn);
                cmd.Prepare();
                cmd.Parameters.Add("@ID_Programa", DbType.Int32);
                cmd.Parameters.Add("@Estacion", DbType.Int32);
                cmd.Parameters.Add("@TipoProceso", DbType.Int32);
                cmd.Parameters.Add("@Dia", DbType.Int32);
                cmd.Parameters.Add("@Hora", DbType.DateTime);
                cmd.Parameters["@ID_Programa"].Value = ID_Programa;
                cmd.Parameters["@Estacion"].Value = Estacion;
                cmd.Parameters["@TipoProceso"].Value = (int)TipoProceso;
                cmd.Parameters["@Dia"].Value = Dia;
                cmd.Parameters["@Hora"].Value = Hora;
                cmd.ExecuteNonQuery();
            }
            catch (FbException ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, "Error: " + ex.ToString(), "Acceso");
            }
            finally
            {
                conn.Close();
            }
        }
        /// <summary>
        /// Removes every station link of the program at once; a program's stations can be replaced
        /// by calling this and then InsertProgramaTerminal for each station.
        /// </summary>
        public void DeleteProgramaTerminal(Int32 ID_Programa)
        {
            string sql = "Delete From ProgramaTerminal Where ID_Programa = @ID_Programa ";

            try
            {
                if (conn.State == System.Data.ConnectionState.Closed)
                {
                    conn.Open();
                }
                FbCommand cmd = new FbCommand(sql, conn);
                cmd.Prepare();
                cmd.Parameters.Add("@ID_Programa", DbType.Int32);
                cmd.Parameters["@ID_Programa"].Value = ID_Programa;
                cmd.ExecuteNonQuery();
            }
            catch (FbException ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, "Error: " + ex.ToString(), "Acceso");
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Records the start of one run on one station. FechaINI and FechaFIN both take the
        /// server's CURRENT_TIMESTAMP, Intentos starts at 1 and Status at 0. UpdateProceso later
        /// moves FechaFIN and stores the final attempt count and status. The id comes from the
        /// caller, for example from maxID_Proceso, and TipoEjecucion defaults to Manual.
        /// </summary>
        public void InsertProceso(Int32 ID_Programa, Int32 ID_ProgramaDia, Int32 ID_Proceso, Int32 Estacion, string IP, string Modelo, string Serial, TipoProceso TipoProceso, TipoEjecucion TipoEjecucion = TipoEjecucion.Manual)
        {
            string sql = "Insert Into Procesos (ID_Proceso, ID_Programa, ID_ProgramaDia, TipoProceso, TipoEjecucion, FechaINI, FechaFIN, Intentos, Status, Estacion, IP, Modelo, Serial) Values "
                + " (@ID_Proceso, @ID_Programa, @ID_ProgramaDia, @TipoProceso, @TipoEjecucion, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP, @Intentos, @Status, @Estacion, @IP, @Modelo, @Serial) ";
            try
            {
                if (conn.State == System.Data.ConnectionState.Closed)
                {
                    conn.Open();
                }
                FbCommand cmd = new FbCommand(sql, conn);
                cmd.Prepare();
                cmd.Parameters.Add("@ID_Proceso", DbType.Int32);
                cmd.Parameters.Add("@ID_Programa", DbType.Int32);
                cmd.Parameters.Add("@ID_ProgramaDia", DbType.Int32);
                cmd.Parameters.Add("@TipoProceso", DbType.Int32);
                cmd.Parameters.Add("@TipoEjecucion", DbType.Int32);
                cmd.Parameters.Add("@Intentos", DbType.Int32);
                cmd.Parameters.Add("@Status", DbType.Int32);
                cmd.Parameters.Add("@Estacion", DbType.Int32);
                cmd.Parameters.Add("@IP", DbType.String);
                cmd.Parameters.Add("@Modelo", DbType.String);
                cmd.Parameters.Add("@Serial", DbType.String);
                cmd.Parameters["@ID_Proceso"].Value = ID_Proceso;
                cmd.Parameters["@ID_Programa"].Value = ID_Programa;
                cmd.Parameters["@ID_ProgramaDia"].Value = ID_ProgramaDia;
                cmd.Parameters["@TipoProceso"].Value = (int)TipoProceso;
                cmd.Parameters["@TipoEjecucion"].Value = (int)TipoEjecucion;
                cmd.Parameters["@Intentos"].Value = 1;
                cmd.Parameters["@Status"].Value = 0;
                cmd.Parameters["@Estacion"].Value = Estacion;
                cmd.Parameters["@IP"].Value = IP;
                cmd.Parameters["@Modelo"].Value = Modelo;
                cmd.Parameters["@Serial"].Value = Serial;
                cmd.ExecuteNonQuery();
            }
            catch (FbException ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, "Error: " + ex.ToString(), "Acceso");
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Finishes a run: FechaFIN becomes the server time, so FechaFIN minus FechaINI gives the
        /// run's duration. Intentos is replaced by the value passed, not added to the stored one.
        /// </summary>
        public void UpdateProceso(Int32 ID_Proceso, Int32 Intentos, StatusProceso Status)
        {
            string sql = "Update Procesos Set FechaFIN = CURRENT_TIMESTAMP, Intentos = @Intentos, Status = @Status "
                + " Where ID_Proceso = @ID_Proceso";
            try
            {
                if (conn.State == System.Data.ConnectionState.Closed)
                {
                    conn.Open();
                }
                FbCommand cmd = new FbCommand(sql, conn);
                cmd.Prepare();
                cmd.Parameters.Add("@ID_Proceso", DbType.Int32);
                cmd.Parameters.Add("@Intentos", DbType.Int32);
                cmd.Parameters.Add("@Status", DbType.Int32);
                cmd.Parameters["@ID_Proceso"].Value = ID_Proceso;
                cmd.Parameters["@Intentos"].Value = Intentos;
                cmd.Parameters["@Status"].Value = (int)Status;
                cmd.ExecuteNonQuery();
            }
            catch (FbException ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, "Error: " + ex.ToString(), "Acceso");
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Removes occurrences that are still pending (Status 0) and scheduled later than the
        /// server's current time. Occurrences already past, or with any other status, stay, so
        /// rebuilding the day keeps what has run or is due.
        /// </summary>
        public void DeleteProgramaDia()
        {
            string sql = "Delete From ProgramaDia Where Status=0 and Fecha > Current_TimeStamp ";

            try
            {
                if (conn.State == System.Data.ConnectionState.Closed)
                {
                    conn.Open();
                }
                FbCommand cmd = new FbCommand(sql, conn);
                cmd.Prepare();
                cmd.ExecuteNonQuery();
            }
            catch (FbException ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, "Error: " + ex.ToString(), "Acceso");
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Rebuilds today's occurrences from the weekly programs. It first drops future pending
        /// occurrences, then for each program of today's weekday inserts an occurrence at today's
        /// date with the program's hour and minute. An occurrence is skipped when one with the same
        /// program, type and time already exists. That check keeps past occurrences that survived
        /// the delete from being duplicated.
        /// </summary>
        public void GeneraProgramaDia()
        {
            DeleteProgramaDia();
            // The @Dia parameter is filled below; the cast to TimeStamp lets the value be read as
            // a DateTime.
            string sql = "Select ID_Programa as \"ID_Programa\", TipoProceso as \"TipoProceso\", Dia as \"Dia\", Cast(Hora as TimeStamp) as \"Hora\" From Programas Where Dia = @Dia Order By TipoProceso, Hora";
            try
            {
                if (conn.State == System.Data.ConnectionState.Closed)
                {
                    conn.Open();
                }
                // DayOfWeek numbers Sunday 0 and Monday 1 through Saturday 6, while Dia uses 1 for
                // Monday through 7 for Sunday, so only Sunday needs remapping: 0 becomes 7.
                int Dia = (int)DateTime.Now.DayOfWeek;
                if (Dia == (int)DayOfWeek.Sunday)
                {
                    Dia = 7;
                }
                FbDataAdapter da = new FbDataAdapter(sql, conn);
                da.SelectCommand.Parameters.Add("Dia", DbType.Int32);
                da.SelectCommand.Parameters["Dia"].Value = Dia;
                DataTable dt = new DataTable();
                // All rows are loaded into dt before the loop because each helper called inside
                // the loop closes conn in its finally block.
                da.Fill(dt);
                foreach (DataRow r in dt.Rows)
                {
                    Int32 ID_Programa = Tools.StrToInt(r["ID_Programa"].ToString());
                    Int32 TProceso = Tools.StrToInt(r["TipoProceso"].ToString());
                    TipoProceso TipoProceso = TipoProceso.NoDefinido;
                    // Codes 0 to 3 map to the four known types; any other code stays NoDefinido
                    // and is checked and inserted with that value.
                    switch (TProceso)
                    {
                        case 0:
                            TipoProceso = TipoProceso.Sincronizacion;
                            break;
                        case 1:
                            TipoProceso = TipoProceso.Test;
                            break;
                        case 2:
                            TipoProceso = TipoProceso.Registros;
                            break;
                        case 3:
                            TipoProceso = TipoProceso.Respaldo;
                            break;
                    }
                    DateTime Hora = (DateTime)r["Hora"];
                    // The date is today's and seconds are forced to 0, so the value matches the
                    // minute-precision Fecha that NextProgramaDia searches for; a program at
                    // 14:05:30 becomes today at 14:05:00.
                    DateTime Fecha = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, Hora.Hour, Hora.Minute, 0);
                    if (!existeProgramaDia(ID_Programa, TipoProceso, Fecha))
                    {
                        InsertProgramaDia(ID_Programa, TipoProceso, Fecha);
                    }
                }
                dt.Clear();
            }
            catch (FbException ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, "Error: " + ex.ToString(), "Acceso");
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Returns the pending occurrences whose Fecha equals the current minute: at 09:15:42 it
        /// searches for today at 09:15:00. An occurrence is therefore found only by a call made
        /// during its own minute.
        /// </summary>
        public DataTable NextProgramaDia()
        {
            string sql = "";
            try
            {
                if (conn.State == System.Data.ConnectionState.Closed)
                {
                    conn.Open();
                }
                sql = "Select * From ProgramaDia Where Status = 0 and Fecha = @Fecha ";
                daNextProgramaDia = new FbDataAdapter(sql, conn);
                DateTime Ahora = DateTime.Now;
                DateTime Fecha = new DateTime(Ahora.Year, Ahora.Month, Ahora.Day, Ahora.Hour, Ahora.Minute, 0);
                daNextProgramaDia.SelectCommand.Parameters.Add("Fecha", DbType.DateTime);
                daNextProgramaDia.SelectCommand.Parameters["Fecha"].Value = Fecha;
                // A fresh table on each call, so a caller still holding the previous result keeps
                // its old rows.
                dtNextProgramaDia = new DataTable();
                daNextProgramaDia.Fill(dtNextProgramaDia);
                conn.Close();
            }
            catch (FbException ex)
            {
                // The SQL text is appended to the error message.
                DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, "Error: " + ex + System.Environment.NewLine + sql, "Acceso Enroll ZK");
            }
            finally
            {
                conn.Close();
            }
            return dtNextProgramaDia;
        }

        /// <summary>
        /// Status is written as a raw integer. ConsultarProgramaDia shows 0 as 'Sin ejecutar', 1 as
        /// 'Ok' and 2 as 'Con errores'. Any non-zero status keeps the row out of NextProgramaDia
        /// and DeleteProgramaDia.
        /// </summary>
        public void UpdateProgramaDia(Int32 ID_ProgramaDia, Int32 Status)
        {
            string sql = "Update ProgramaDia Set Status = @Status "
                + " Where ID_ProgramaDia = @ID_ProgramaDia";
            try
            {
                if (conn.State == System.Data.ConnectionState.Closed)
                {
                    conn.Open();
                }
                FbCommand cmd = new FbCommand(sql, conn);
                cmd.Prepare();
                cmd.Parameters.Add("@ID_ProgramaDia", DbType.Int32);
                cmd.Parameters.Add("@Status", DbType.Int32);
                cmd.Parameters["@ID_ProgramaDia"].Value = ID_ProgramaDia;
                cmd.Parameters["@Status"].Value = Status;
                cmd.ExecuteNonQuery();
            }
            catch (FbException ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, "Error: " + ex.ToString(), "Acceso");
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Matches on program, type and exact Fecha, so callers must pass the same seconds-free
        /// value that GeneraProgramaDia builds. It returns true on FbException, which makes
        /// GeneraProgramaDia skip that insert.
        /// </summary>
        public Boolean existeProgramaDia(Int32 ID_Programa, TipoProceso TipoProceso, DateTime Fecha)
        {
            string sql = "Select Count(*) From ProgramaDia Where ID_Programa = @ID_Programa and TipoProceso = @TipoProceso and Fecha = @Fecha ";

            try
            {
                if (conn.State == System.Data.ConnectionState.Closed)
                {
                    conn.Open();
                }
                FbCommand cmd = new FbCommand(sql, conn);
                cmd.Prepare();
                cmd.Parameters.Add("@ID_Programa", DbType.Int32);
                cmd.Parameters.Add("@TipoProceso", DbType.Int32);
                cmd.Parameters.Add("@Fecha", DbType.DateTime);
                cmd.Parameters["@ID_Programa"].Value = ID_Programa;
                cmd.Parameters["@TipoProceso"].Value = (int)TipoProceso;
                cmd.Parameters["@Fecha"].Value = Fecha;
                if (int.Parse(cmd.ExecuteScalar().ToString()) == 0)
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
                DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, "Error: " + ex.ToString(), "Acceso");
                return true;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Takes the next id from maxID_ProgramaDia and inserts a pending occurrence with Status 0.
        /// It returns the new id, or 0 when either the id lookup or the insert failed.
        /// maxID_ProgramaDia closes conn in its finally block, which is why the connection is
        /// opened again below.
        /// </summary>
        public Int32 InsertProgramaDia(Int32 ID_Programa, TipoProceso TipoProceso, DateTime Fecha)
        {
            Int32 ID_ProgramaDia = maxID_ProgramaDia();
            if (ID_ProgramaDia == 0)
                return 0;
            string sql = "Insert Into ProgramaDia (ID_ProgramaDia, ID_Programa, TipoProceso, Status, Fecha) Values "
                + " (@ID_ProgramaDia, @ID_Programa, @TipoProceso, 0, @Fecha) ";
            try
            {
                if (conn.State == System.Data.ConnectionState.Closed)
                {
                    conn.Open();
                }
                FbCommand cmd = new FbCommand(sql, conn);
                cmd.Prepare();
                cmd.Parameters.Add("@ID_ProgramaDia", DbType.Int32);
                cmd.Parameters.Add("@ID_Programa", DbType.Int32);
                cmd.Parameters.Add("@TipoProceso", DbType.Int32);
                cmd.Parameters.Add("@Fecha", DbType.DateTime);
                cmd.Parameters["@ID_ProgramaDia"].Value = ID_ProgramaDia;
                cmd.Parameters["@ID_Programa"].Value = ID_Programa;
                cmd.Parameters["@TipoProceso"].Value = (int)TipoProceso;
                cmd.Parameters["@Fecha"].Value = Fecha;
                cmd.ExecuteNonQuery();
                return ID_ProgramaDia;
            }
            catch (FbException ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, "Error: " + ex.ToString(), "Acceso");
            }
            finally
            {
                conn.Close();
            }
            return 0;
        }

        /// <summary>
        /// Same insert with an id chosen by the caller; it returns nothing, so a failure shows only
        /// in the message box.
        /// </summary>
        public void InsertProgramaDia(Int32 ID_Programa, Int32 ID_ProgramaDia, TipoProceso TipoProceso, DateTime Fecha)
        {
            string sql = "Insert Into ProgramaDia (ID_ProgramaDia, ID_Programa, TipoProceso, Status, Fecha) Values "
                + " (@ID_ProgramaDia, @ID_Programa, @TipoProceso, 0, @Fecha) ";
            try
            {
                if (conn.State == System.Data.ConnectionState.Closed)
                {
                    conn.Open();
                }
                FbCommand cmd = new FbCommand(sql, conn);
                cmd.Prepare();
                cmd.Parameters.Add("@ID_ProgramaDia", DbType.Int32);
                cmd.Parameters.Add("@ID_Programa", DbType.Int32);
                cmd.Parameters.Add("@TipoProceso", DbType.Int32);
                cmd.Parameters.Add("@Fecha", DbType.DateTime);
                cmd.Parameters["@ID_ProgramaDia"].Value = ID_ProgramaDia;
                cmd.Parameters["@ID_Programa"].Value = ID_Programa;
                cmd.Parameters["@TipoProceso"].Value = (int)TipoProceso;
                cmd.Parameters["@Fecha"].Value = Fecha;
                cmd.ExecuteNonQuery();
            }
            catch (FbException ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, "Error: " + ex.ToString(), "Acceso");
            }
            finally
            {
                conn.Close();
            }
        }
        /// <summary>
        /// Max+1 over ProgramaDia: 1 for an empty table, 0 after an FbException, which
        /// InsertProgramaDia treats as failure.
        /// </summary>
        public Int32 maxID_ProgramaDia()
        {
            string sql = "Select COALESCE(Max(ID_ProgramaDia),0) From ProgramaDia ";
            try
            {
                if (conn.State == System.Data.ConnectionState.Closed)
                {
                    conn.Open();
                }
                return int.Parse(new FbCommand(sql, conn).ExecuteScalar().ToString()) + 1;
            }
            catch (FbException ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, "Error: " + ex.ToString(), "Acceso");
                return 0;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Lists occurrences whose Fecha lies between FechaINI and FechaFIN, both ends included,
        /// sorted by type and then by time, with the status code turned into text. A status other
        /// than 0, 1 or 2 gives a null Status, since the Case has no Else. On FbException an empty
        /// new table is returned.
        /// </summary>
        public DataTable ConsultarProgramaDia(DateTime FechaINI, DateTime FechaFIN)
        {
            string sql;
            sql = "Select P.ID_ProgramaDia, P.ID_Programa as \"ID Programa\", P.Fecha as \"Fecha\", P.TipoProceso as \"Tipo Proceso\", TP.DescripcionTipoProceso as \"Descripción\", "
                +" Case P.Status "
                +"        When 0 Then 'Sin ejecutar' "
                +"        When 1 Then 'Ok' "
                +"        When 2 Then 'Con errores' "
                +"   end As \"Status\" "
                + "From ProgramaDia P "
                + "Left Join TipoProceso TP ON (P.TipoProceso = TP.TipoProceso) "
                + "Where P.Fecha Between @FechaINI and @FechaFIN Order By P.TipoProceso, P.Fecha ";
            try
            {
                if (conn.State == System.Data.ConnectionState.Closed)
                {
                    conn.Open();
                }
                daProgramaDia = new FbDataAdapter(sql, conn);
                daProgramaDia.SelectCommand.Parameters.Add("FechaINI", DbType.DateTime);
                daProgramaDia.SelectCommand.Parameters.Add("FechaFIN", DbType.DateTime);
                daProgramaDia.SelectCommand.Parameters["FechaINI"].Value = FechaINI;
                daProgramaDia.SelectCommand.Parameters["FechaFIN"].Value = FechaFIN;
                dtProgramaDia = new DataTable();
                daProgramaDia.Fill(dtProgramaDia);
                conn.Close();
            }
            catch (FbException ex)
            {
                dtProgramaDia = new DataTable();
                DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, "Error: " + ex + System.Environment.NewLine + sql, "Acceso");
            }
            finally
            {
                conn.Close();
            }
            return dtProgramaDia;
        }

        /// <summary>
        /// Next report number as Max+1, giving 1 for an empty table and 0 after an FbException.
        /// </summary>
        public Int32 maxNumInforme()
        {
            string sql = "Select COALESCE(Max(NumInforme),0) From Informes ";
            try
            {
                if (conn.State == System.Data.ConnectionState.Closed)
                {
                    conn.Open();
                }
                return int.Parse(new FbCommand(sql, conn).ExecuteScalar().ToString()) + 1;
            }
            catch (FbException ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, "Error: " + ex.ToString(), "Acceso");
                return 0;
            }
            finally
            {
                conn.Close();
            }
        }
        /// <summary>
        /// Numbers the report with maxNumInforme, which closes conn before this method opens it
        /// again. Fecha and the per-channel counters and dates are not in the column list, so they
        /// get the table's default or null.
        /// </summary>
        public void InsertInforme(Int32 ID_ProgramaDia, Int32 Estacion, string IP, TipoProceso TipoProceso, InformeStatus InformeStatus)
        {
            Int32 NumInforme = maxNumInforme();
            string sql = "Insert Into Informes (NumInforme, ID_ProgramaDia, TipoProceso, Estacion, IP, Status) Values "
                + " (@NumInforme, @ID_ProgramaDia, @TipoProceso, @Estacion, @IP, @Status) ";
            try
            {
                if (conn.State == System.Data.ConnectionState.Closed)
                {
                    conn.Open();
                }
                FbCommand cmd = new FbCommand(sql, conn);
                cmd.Prepare();
                cmd.Parameters.Add("@NumInforme", DbType.Int32);
                cmd.Parameters.Add("@ID_ProgramaDia", DbType.Int32);
                cmd.Parameters.Add("@TipoProceso", DbType.Int32);
                cmd.Parameters.Add("@Estacion", DbType.Int32);
                cmd.Parameters.Add("@IP", DbType.String);
                cmd.Parameters.Add("@Status", DbType.Int32);
                cmd.Parameters["@NumInforme"].Value = NumInforme;
                cmd.Parameters["@ID_ProgramaDia"].Value = ID_ProgramaDia;
                cmd.Parameters["@TipoProceso"].Value = (int)TipoProceso;
                cmd.Parameters["@Estacion"].Value = Estacion;
                cmd.Parameters["@IP"].Value = IP;
                cmd.Parameters["@Status"].Value = (int)InformeStatus;
                cmd.ExecuteNonQuery();
            }
            catch (FbException ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, "Error: " + ex.ToString(), "Acceso");
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Adds one delivery of a report on the chosen channel and stamps that channel's date with
        /// the client's DateTime.Now. Each channel has its own counter and date column;
        /// InformesSinEnviar selects reports by those counters being 0.
        /// </summary>
        public void UpdateInforme(Int32 NumInforme, TipoEnvioInforme tei)
        {
            string sql = "";
            switch (tei)
            {
                case TipoEnvioInforme.Email:
                    sql = "Update Informes Set InformesEmail = InformesEmail + 1, FechaInformeEmail = @FechaInforme "
                        + " Where NumInforme = @NumInforme";
                    break;
                case TipoEnvioInforme.Twitter:
                    sql = "Update Informes Set InformesTwitter = InformesTwitter + 1, FechaInformeTwitter = @FechaInforme "
                        + " Where NumInforme = @NumInforme";
                    break;
                case TipoEnvioInforme.Facebook:
                    sql = "Update Informes Set InformesFacebook = InformesFacebook + 1, FechaInformeFacebook = @FechaInforme "
                        + " Where NumInforme = @NumInforme";
                    break;
            }
            try
            {
                if (conn.State == System.Data.ConnectionState.Closed)
                {
                    conn.Open();
                }
                FbCommand cmd = new FbCommand(sql, conn);
                cmd.Prepare();
                cmd.Parameters.Add("@NumInforme", DbType.Int32);
                cmd.Parameters.Add("@FechaInforme", DbType.DateTime);
                cmd.Parameters["@NumInforme"].Value = NumInforme;
                cmd.Parameters["@FechaInforme"].Value = DateTime.Now;
                cmd.ExecuteNonQuery();
            }
            catch (FbException ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, "Error: " + ex.ToString(), "Acceso");
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Returns the reports whose counter for the given channel is still 0, in ascending report
        /// number. After UpdateInforme(5, Email), report 5 no longer appears for Email but can
        /// still appear for Twitter. An enum value other than the three channels adds no filter and
        /// lists every report.
        /// </summary>
        public DataTable InformesSinEnviar(TipoEnvioInforme tei)
        {
            string sql;
            
            try
            {
                if (conn.State == System.Data.ConnectionState.Closed)
                {
                    conn.Open();
                }

                sql = "Select NumInforme as \"NumInforme\", Fecha as \"Fecha\", ID_ProgramaDia as \"ID_ProgramaDia\", Estacion as \"Estacion\", IP as \"IP\", Status as \"Status\", TipoProceso as \"TipoProceso\" "
                 + "From Informes ";
                switch (tei)
                {
                    case TipoEnvioInforme.Email:
                        sql += " Where InformesEmail = 0 ";
                        break;
                    case TipoEnvioInforme.Twitter:
                        sql += " Where InformesTwitter = 0 ";
                        break;
                    case TipoEnvioInforme.Facebook:
                        sql += " Where InformesFaceBook = 0 ";
                        break;
                }
                // Each Where clause and the From clause end in a space, so Order By joins
                // correctly whether or not a filter was added.
                sql += "Order By NumInforme ";
                daInformes = new FbDataAdapter(sql, conn);
                // A new table on each call; DTInformes is pointed at it after the query.
                dtInformes = new DataTable();
                daInformes.Fill(dtInformes);
                conn.Close();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(LookAndFeel, "Error: " + ex, "Acceso");
            }
            finally
            {
                conn.Close();
            }
            DTInformes = dtInformes;
            return dtInformes;
        }
    }
}
