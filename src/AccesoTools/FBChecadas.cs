/*
 * Reads and writes punch records in the Checadas table of a Firebird database and reports each
 * database error in a DevExpress message box instead of throwing. Conectar must run first, because
 * it reads the settings from Acceso.ini, builds the connection string and does a test open and
 * close of the one FbConnection that all other methods reuse. Each query method opens that
 * connection if it is closed, fills a new DataTable through an FbDataAdapter, stores the table in
 * a public field, returns it and closes the connection in a finally block. Insert calls
 * maxNumChecada first to get the next record number, then writes one row.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using FirebirdSql;
using FirebirdSql.Data;
using FirebirdSql.Data.FirebirdClient;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace AccesoTools
{
    /// <summary>
    /// Holds one connection plus the result tables of the most recent queries, so an instance keeps
    /// state between calls. Any later query replaces the shared result field.
    /// </summary>
    public class FBChecadas
    {
        /// <summary>
        /// Assigned only inside Conectar. Every other method dereferences it, so Conectar must run
        /// before them. Methods open it only when it is closed and close it again when they finish.
        /// </summary>
        private FbConnection conn;
        /// <summary>
        /// daChecadas is rebuilt by every method that fills dtChecadas, and daCustom by Custom.
        /// Each keeps the adapter and command of the last call only.
        /// </summary>
        private FbDataAdapter daChecadas, daCustom;
        /// <summary>
        /// Passed to every XtraMessageBox.Show call so that error dialogs use the caller's
        /// DevExpress skin. It is set from outside, since nothing in this class assigns it.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; set; }
        /// <summary>
        /// Public and reassigned to a new DataTable on every call that uses daChecadas, including
        /// failed calls. A caller holding the table from an earlier call keeps the old rows, while
        /// the field moves on to the latest result.
        /// </summary>
        public DataTable dtChecadas = new DataTable();
        /// <summary>
        /// Result of the last Custom call. It is replaced on each call and is left empty when the
        /// statement fails.
        /// </summary>
        public DataTable dtCustom = new DataTable();
        public DataTable dtChecadasSeleccionar = new DataTable();
        /// <summary>
        /// True only after the test open in Conectar succeeds. It is exposed read-only through
        /// Conectado.
        /// </summary>
        private bool _conectado;

        public FBChecadas()
        {
            _conectado = false;
        }

        /// <summary>
        /// Tells whether the last Conectar call reached the database. It does not report whether
        /// conn is open at this moment, because every method closes the connection when it
        /// finishes.
        /// </summary>
        public bool Conectado { get { return _conectado; } }

        /// <summary>
        /// Returns false, after showing a message box, in three cases: the ini file is missing, a
        /// required setting is empty, or Firebird rejects the test open. On success the connection
        /// is closed again and left ready for the query methods.
        /// </summary>
        public bool Conectar()
        {
            // Cleared first so that a failed reconnect does not leave Conectado reporting an
            // earlier success.
            _conectado = false;
            // The configuration file must sit in the folder returned by Tools.Directorio(), under
            // the exact name Acceso.ini.
            string vINIFileName = Tools.Directorio() + "\\Acceso.ini";
            if (!File.Exists(vINIFileName))
            {
                XtraMessageBox.Show(LookAndFeel, "El archivo de configuración " + Environment.NewLine + vINIFileName + Environment.NewLine + "ha sido borrado o no se encuentra en la ruta", "Error",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // All five settings below come from the FireBird section of the ini file.
            INIFile vINIFile = new INIFile(vINIFileName);

            // Leemos la configuración
            string servidor = vINIFile.Read("FireBird", "Server");
            string baseDeDatos = vINIFile.Read("FireBird", "DataBase");
            string userName = vINIFile.Read("FireBird", "UserName");
            // The stored SP value is passed through Tools.SP, and the result is used as the
            // connection password.
            string serverPassWD = Tools.SP(vINIFile.Read("FireBird", "SP"));
            // The port is converted to an int here. A value that comes back as 0 is treated as
            // missing by the check below.
            int puerto = Tools.StrToInt(vINIFile.Read("FireBird", "Port"));

            // Any single empty string, or a port of 0, rejects the whole configuration before a
            // connection is attempted. For example, a DataBase key left blank triggers the
            // "missing parameters" message.
            if (servidor.Length == 0 || baseDeDatos.Length == 0 || userName.Length == 0 || 
                serverPassWD.Length == 0 || puerto == 0)
            {
                XtraMessageBox.Show(LookAndFeel, "¡Faltan parámetros!", "Error",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            
            FbConnectionStringBuilder cs = new FbConnectionStringBuilder();
            cs.DataSource = servidor; ;
            cs.Database = baseDeDatos;
            cs.UserID = userName;
            cs.Password = serverPassWD;
            cs.Port = puerto; 
            // SQL dialect 3 controls how Firebird treats quoted identifiers and date types. The
            // double-quoted column aliases used in the queries below depend on this.
            cs.Dialect = 3;
            try
            {
                // Opening and closing immediately only checks that the credentials work. The conn
                // object itself is kept for later reuse.
                conn = new FbConnection(cs.ToString());
                conn.Open();
                conn.Close();
                _conectado = true;
                return true;
            }
            catch (FbException e)
            {
                // Only FbException is caught here, so any other exception type raised by the
                // connection escapes to the caller with _conectado still false.
                XtraMessageBox.Show(LookAndFeel, e.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Runs any SQL text given by the caller, without parameters, and returns the rows. Unlike
        /// the other queries, it catches every Exception type, so any failure yields an empty table
        /// plus a message.
        /// </summary>
        public DataTable Custom(string sql)
        {
            try
            {
                // The same open-if-closed check appears in every method, so a connection another
                // call left open is reused rather than reopened.
                if (conn.State == ConnectionState.Closed)
                    conn.Open();
                daCustom = new FbDataAdapter(sql, conn);
                // A new table per call prevents rows from an earlier query from mixing with this
                // result.
                dtCustom = new DataTable();
                daCustom.Fill(dtCustom);
                conn.Close();
            }
            catch (Exception q)
            {
                // Callers cannot tell a failed statement apart from a query that matched nothing,
                // because both return a table with zero rows.
                dtCustom = new DataTable();
                XtraMessageBox.Show(LookAndFeel, "Error: " + q, "Acceso");
            }
            finally
            {
                // Runs on success and on error. Close is repeated after the one in try so that the
                // error path also releases the connection.
                conn.Close();
            }
            return dtCustom;
        }

        /// <summary>
        /// Returns full punch detail filtered by the moment each record was read (FechaEnvio)
        /// rather than by the punch time itself. Rows are still sorted by punch time.
        /// </summary>
        public DataTable ConsultarEnvio(DateTime FechaINI, DateTime FechaFIN)
        {
            string query = "";
            try
            {
                if (conn.State == ConnectionState.Closed)
                    conn.Open();
                // Fecha de Lectura comes first here. In the Fecha-filtered Consultar it appears
                // later in the column list, so code that reads columns by position differs between
                // the two.
                query = "Select C.FechaEnvio as \"Fecha de Lectura\", C.ID as \"ID\", ";
                query += "U.Nombre as \"Nombre\", ";
                query += "C.Fecha as \"Fecha\", ";
                query += "TC.DescripcionTipoChecada as \"Tipo Checada\", ";
                query += "Extract(Year From C.Fecha) As \"Año\", ";
                // The month number is zero-padded in front of each name so that sorting by text
                // follows calendar order. For example, "02 Febrero" sorts before "10 Octubre",
                // whereas without the padding "10" would sort before "2".
                query += "  Case Extract(Month From C.Fecha) ";
                query += "       When 1 Then '01 Enero' ";
                query += "       When 2 Then '02 Febrero' ";
                query += "       When 3 Then '03 Marzo' ";
                query += "       When 4 Then '04 Abril' ";
                query += "       When 5 Then '05 Mayo' ";
                query += "       When 6 Then '06 Junio' ";
                query += "       When 7 Then '07 Julio' ";
                query += "       When 8 Then '08 Agosto' ";
                query += "       When 9 Then '09 Septiembre' ";
                query += "       When 10 Then '10 Octubre' ";
                query += "       When 11 Then '11 Noviembre' ";
                query += "       When 12 Then '12 Diciembre' ";
                query += "  end As \"Mes\", ";
                query += "  Extract(Day From C.Fecha) as \"Día Mes\", ";
                // Firebird's WEEKDAY gives 0 for Sunday. Sunday is relabelled "7 Domingo" so that
                // a text sort runs from "1 Lunes" to "7 Domingo" and puts Sunday last.
                query += "  Case Extract(Weekday From C.Fecha) ";
                query += "       When 0 Then '7 Domingo' ";
                query += "       When 1 Then '1 Lunes' ";
                query += "       When 2 Then '2 Martes' ";
                query += "       When 3 Then '3 Miercoles' ";
                query += "       When 4 Then '4 Jueves' ";
                query += "       When 5 Then '5 Viernes' ";
                query += "       When 6 Then '6 Sabado' ";
                query += "  end as \"Día Semana\", ";
                // Firebird's YEARDAY counts from 0, so the first of January shows as 0 in this
                // column.
                query += "  Extract(YearDay From C.Fecha) as \"Día Año\", ";
                query += "TV.DescripcionVerificacion as \"Tipo Verificación\", ";
                query += "C.WorkCode as \"WorkCode\", ";
                // FotoActiva picks one of three stored photo columns. Any value other than 1, 2 or
                // 3, including null, yields a null Foto.
                query += "Case FotoActiva ";
                query += "  When 1 then Foto1 ";
                query += "  When 2 then Foto2 ";
                query += "  When 3 then Foto3 ";
                query += "  else null ";
                query += "end  as \"Foto\", ";
                query += "U.ClaveRol as \"Clave Rol\", R.DescripcionRol as \"Descripción Rol\", ";
                query += "U.ClaveDepartamento as \"Clave Departamento\", D.DescripcionDepartamento as \"Descripción Departamento\", ";
                query += "C.Serial as \"Serial\", C.Modelo as \"Modelo\", C.IP as \"IP\", ";
                query += "U.ClaveZH1 as \"Clave ZH1\", ZH1.DescripcionZH as \"Descripción ZH1\", ";
                query += "U.ClaveZH2 as \"Clave ZH2\", ZH2.DescripcionZH as \"Descripción ZH2\", ";
                query += "U.ClaveZH3 as \"Clave ZH3\", ZH3.DescripcionZH as \"Descripción ZH3\", ";
                query += "C.Envios as \"Envios\",  ";
                // TipoEnvio 0 becomes an empty string and any code outside 0–4 becomes "?", so an
                // unmapped code is still visible instead of being dropped.
                query += "Case C.TipoEnvio ";
                query += "  When 0 then '' ";
                query += "  When 1 then 'Por Enlace con otro sistema' ";
                query += "  When 2 then 'Por Archivo' ";
                query += "  When 3 then 'Por FTP' ";
                query += "  When 4 then 'Por email' ";
                query += "  else '?' ";
                query += "end  as \"Tipo Envio\", ";
                query += "C.ID_Programa as \"ID Programa\", ";
                query += "C.ID_ProgramaDia as \"ID ProgramaDia\", ";
                query += "C.ID_Proceso as \"ID Proceso\", ";
                query += "PR.FechaINI as \"Inicio Proceso\", ";
                query += "PR.FechaFIN as \"Fin Proceso\", ";
                query += "P.TipoProceso as \"Tipo Proceso\", ";
                query += "TP.DescripcionTipoProceso as \"Descripción Tipo Proceso\", ";
                // Only 0 and 1 are mapped. Any other value, including a missing process row, shows
                // "?".
                query += "Case PR.TipoEjecucion ";
                query += "  When 0 then 'Manual' ";
                query += "  When 1 then 'Programada' ";
                query += "  else '?' ";
                query += "end  as \"Tipo Ejecución\" ";
                query += "From Checadas C ";
                // Every join is a left join, so a punch is returned even when its user, type or
                // process has no matching row; those columns then come back null.
                query += "Left Join UsuariosTerminal U ON (C.ID = U.ID) ";
                query += "Left Join TipoChecada TC ON (C.TipoChecada = TC.TipoChecada) ";
                query += "Left Join Programas P ON (C.ID_Programa = P.ID_Programa) ";
                query += "Left Join Procesos PR ON (C.ID_Proceso = PR.ID_Proceso) ";
                query += "Left Join TipoProceso TP ON (PR.TipoProceso = TP.TipoProceso) ";
                query += "Left Join TipoVerificacion TV ON (C.Verificacion = TV.Verificacion) ";
                query += "Left Join Roles R ON (U.ClaveRol = R.ClaveRol) ";
                query += "Left Join Departamentos D ON (U.ClaveDepartamento = D.ClaveDepartamento) ";
                // ZonasHorarias is joined three times under different aliases because each user
                // carries up to three zone keys, and each key needs its own description.
                query += "Left Join ZonasHorarias ZH1 ON (U.ClaveZH1 = ZH1.ClaveZH) ";
                query += "Left Join ZonasHorarias ZH2 ON (U.ClaveZH2 = ZH2.ClaveZH) ";
                query += "Left Join ZonasHorarias ZH3 ON (U.ClaveZH3 = ZH3.ClaveZH) ";
                // BETWEEN includes both ends. A FechaFIN at midnight therefore keeps records read
                // exactly at midnight but drops those read later that day.
                query += "Where C.FechaEnvio Between @FechaINI and @FechaFIN ";
                query += "Order By C.Fecha ";
                daChecadas = new FbDataAdapter(query, conn);
                // Parameters are declared by name and then given values. The names must match the
                // @FechaINI and @FechaFIN placeholders in the query text.
                daChecadas.SelectCommand.Parameters.Add("FechaINI", DbType.DateTime);
                daChecadas.SelectCommand.Parameters.Add("FechaFIN", DbType.DateTime);
                daChecadas.SelectCommand.Parameters[("FechaINI")].Value = FechaINI;
                daChecadas.SelectCommand.Parameters[("FechaFIN")].Value = FechaFIN;
                dtChecadas = new DataTable();
                daChecadas.Fill(dtChecadas);
                conn.Close();
            }
            catch (FbException e)
            {
                dtChecadas = new DataTable();
                // The message includes the full query text, so the failing statement can be seen
                // in the dialog.
                XtraMessageBox.Show(LookAndFeel, "Error: " + e + Environment.NewLine + query, "Acceso");
            }
            finally
            {
                conn.Close();
            }
            return dtChecadas;
        }

        /// <summary>
        /// Same columns as ConsultarEnvio, but filtered on the punch time C.Fecha instead of the
        /// read time.
        /// </summary>
        public DataTable Consultar(DateTime FechaINI, DateTime FechaFIN)
        {
            string query = "";
            try
            {
                if (conn.State == ConnectionState.Closed)
                    conn.Open();
                query = "Select C.ID as \"ID\", U.Nombre as \"Nombre\", ";
                query += "C.Fecha as \"Fecha\", ";
                query += "TC.DescripcionTipoChecada as \"Tipo Checada\", ";
                query += "Extract(Year From C.Fecha) As \"Año\", ";
                query += "  Case Extract(Month From C.Fecha) ";
                query += "       When 1 Then '01 Enero' ";
                query += "       When 2 Then '02 Febrero' ";
                query += "       When 3 Then '03 Marzo' ";
                query += "       When 4 Then '04 Abril' ";
                query += "       When 5 Then '05 Mayo' ";
                query += "       When 6 Then '06 Junio' ";
                query += "       When 7 Then '07 Julio' ";
                query += "       When 8 Then '08 Agosto' ";
                query += "       When 9 Then '09 Septiembre' ";
                query += "       When 10 Then '10 Octubre' ";
                query += "       When 11 Then '11 Noviembre' ";
                query += "       When 12 Then '12 Diciembre' ";
                query += "  end As \"Mes\", ";
                query += "  Extract(Day From C.Fecha) as \"Día Mes\", ";
                query += "  Case Extract(Weekday From C.Fecha) ";
                query += "       When 0 Then '7 Domingo' ";
                query += "       When 1 Then '1 Lunes' ";
                query += "       When 2 Then '2 Martes' ";
                query += "       When 3 Then '3 Miercoles' ";
                query += "       When 4 Then '4 Jueves' ";
                query += "       When 5 Then '5 Viernes' ";
                query += "       When 6 Then '6 Sabado' ";
                query += "  end as \"Día Semana\", ";
                query += "  Extract(YearDay From C.Fecha) as \"Día Año\", ";
                query += "TV.DescripcionVerificacion as \"Tipo Verificación\", ";
                query += "C.WorkCode as \"WorkCode\", ";
                query += "Case FotoActiva ";
                query += "  When 1 then Foto1 ";
                query += "  When 2 then Foto2 ";
                query += "  When 3 then Foto3 ";
                query += "  else null ";
                query += "end  as \"Foto\", ";
                query += "U.ClaveRol as \"Clave Rol\", R.DescripcionRol as \"Descripción Rol\", ";
                query += "U.ClaveDepartamento as \"Clave Departamento\", D.DescripcionDepartamento as \"Descripción Departamento\", ";
                query += "C.Serial as \"Serial\", C.Modelo as \"Modelo\", C.IP as \"IP\", ";
                query += "U.ClaveZH1 as \"Clave ZH1\", ZH1.DescripcionZH as \"Descripción ZH1\", ";
                query += "U.ClaveZH2 as \"Clave ZH2\", ZH2.DescripcionZH as \"Descripción ZH2\", ";
                query += "U.ClaveZH3 as \"Clave ZH3\", ZH3.DescripcionZH as \"Descripción ZH3\", ";
                query += "C.Envios as \"Envios\",  ";
                query += "C.FechaEnvio as \"Fecha de Lectura\",  ";
                query += "Case C.TipoEnvio ";
                query += "  When 0 then '' ";
                query += "  When 1 then 'Por Enlace con otro sistema' ";
                query += "  When 2 then 'Por Archivo' ";
                query += "  When 3 then 'Por FTP' ";
                query += "  When 4 then 'Por email' ";
                query += "  else '?' ";
                query += "end  as \"Tipo Envio\", ";
                query += "C.ID_Programa as \"ID Programa\", ";
                query += "C.ID_ProgramaDia as \"ID ProgramaDia\", ";
                query += "C.ID_Proceso as \"ID Proceso\", ";
                query += "PR.FechaINI as \"Inicio Proceso\", ";
                query += "PR.FechaFIN as \"Fin Proceso\", ";
                query += "P.TipoProceso as \"Tipo Proceso\", ";
                query += "TP.DescripcionTipoProceso as \"Descripción Tipo Proceso\", ";
                query += "Case PR.TipoEjecucion ";
                query += "  When 0 then 'Manual' ";
                query += "  When 1 then 'Programada' ";
                query += "  else '?' ";
                query += "end  as \"Tipo Ejecución\" ";
                query += "From Checadas C ";
                query += "Left Join UsuariosTerminal U ON (C.ID = U.ID) ";
                query += "Left Join TipoChecada TC ON (C.TipoChecada = TC.TipoChecada) ";
                query += "Left Join Programas P ON (C.ID_Programa = P.ID_Programa) ";
                query += "Left Join Procesos PR ON (C.ID_Proceso = PR.ID_Proceso) ";
                query += "Left Join TipoProceso TP ON (PR.TipoProceso = TP.TipoProceso) ";
                query += "Left Join TipoVerificacion TV ON (C.Verificacion = TV.Verificacion) ";
                query += "Left Join Roles R ON (U.ClaveRol = R.ClaveRol) ";
                query += "Left Join Departamentos D ON (U.ClaveDepartamento = D.ClaveDepartamento) ";
                query += "Left Join ZonasHorarias ZH1 ON (U.ClaveZH1 = ZH1.ClaveZH) ";
                query += "Left Join ZonasHorarias ZH2 ON (U.ClaveZH2 = ZH2.ClaveZH) ";
                query += "Left Join ZonasHorarias ZH3 ON (U.ClaveZH3 = ZH3.ClaveZH) ";
                // Inclusive on both ends, the same as the read-time filter in ConsultarEnvio.
                query += "Where C.Fecha Between @FechaINI and @FechaFIN ";
                query += "Order By C.Fecha ";
                daChecadas = new FbDataAdapter(query, conn);
                daChecadas.SelectCommand.Parameters.Add("FechaINI", DbType.DateTime);
                daChecadas.SelectCommand.Parameters.Add("FechaFIN", DbType.DateTime);
                daChecadas.SelectCommand.Parameters[("FechaINI")].Value = FechaINI;
                daChecadas.SelectCommand.Parameters[("FechaFIN")].Value = FechaFIN;
                dtChecadas = new DataTable();
                daChecadas.Fill(dtChecadas);
                conn.Close();
            }
            catch (FbException e)
            {
                dtChecadas = new DataTable();
                XtraMessageBox.Show(LookAndFeel, "Error: " + e + Environment.NewLine + query, "Acceso");
            }
            finally
            {
                conn.Close();
            }
            return dtChecadas;
        }

        /// <summary>
        /// A short listing for one user within a date range. It returns only ID, name, time, day
        /// name and punch type, with the newest record first.
        /// </summary>
        public DataTable Consultar(DateTime FechaINI, DateTime FechaFIN, int ID)
        {
            string query = "";
            try
            {
                if (conn.State == ConnectionState.Closed)
                    conn.Open();
                query = "Select C.ID as \"ID\", U.Nombre as \"Nombre\", ";
                query += "C.Fecha as \"Fecha\", ";
                // In this listing the day names have no numeric prefix, so sorting by this column
                // gives alphabetical order rather than weekday order.
                query += "  Case Extract(Weekday From C.Fecha) ";
                query += "       When 0 Then 'Domingo' ";
                query += "       When 1 Then 'Lunes' ";
                query += "       When 2 Then 'Martes' ";
                query += "       When 3 Then 'Miercoles' ";
                query += "       When 4 Then 'Jueves' ";
                query += "       When 5 Then 'Viernes' ";
                query += "       When 6 Then 'Sabado' ";
                query += "  end as \"Día\", ";
                query += "TC.DescripcionTipoChecada as \"Tipo Checada\" ";
                query += "From Checadas C ";
                query += "Left Join UsuariosTerminal U ON (C.ID = U.ID) ";
                query += "Left Join TipoChecada TC ON (C.TipoChecada = TC.TipoChecada) ";
                // Filtering on both the user and the date range means an ID with no punches in the
                // range returns zero rows, not an error.
                query += "Where C.ID = @ID and C.Fecha Between @FechaINI and @FechaFIN ";
                query += "Order By C.Fecha Desc ";
                daChecadas = new FbDataAdapter(query, conn);
                daChecadas.SelectCommand.Parameters.Add("FechaINI", DbType.DateTime);
                daChecadas.SelectCommand.Parameters.Add("FechaFIN", DbType.DateTime);
                daChecadas.SelectCommand.Parameters.Add("ID", DbType.Int32);
                daChecadas.SelectCommand.Parameters[("FechaINI")].Value = FechaINI;
                daChecadas.SelectCommand.Parameters[("FechaFIN")].Value = FechaFIN;
                daChecadas.SelectCommand.Parameters[("ID")].Value = ID;
                dtChecadas = new DataTable();
                daChecadas.Fill(dtChecadas);
                conn.Close();
            }
            catch (FbException e)
            {
                dtChecadas = new DataTable();
                XtraMessageBox.Show(LookAndFeel, "Error: " + e + Environment.NewLine + query, "Acceso");
            }
            finally
            {
                conn.Close();
            }
            return dtChecadas;
        }

        /// <summary>
        /// Lists every punch tagged with one program ID, without any date limit.
        /// </summary>
        public DataTable Consultar(int ID_Programa)
        {
            string query = "";
            try
            {
                if (conn.State == ConnectionState.Closed)
                    conn.Open();
                query = "Select C.ID as \"ID\", U.Nombre as \"Nombre\", ";
                query += "C.Fecha as \"Fecha\", ";
                query += "TC.DescripcionTipoChecada as \"Tipo Checada\", ";
                query += "TV.DescripcionVerificacion as \"Tipo Verificación\", ";
                query += "C.WorkCode as \"WorkCode\", ";
                query += "C.Serial as \"Serial\", C.Modelo as \"Modelo\", C.IP as \"IP\", ";
                query += "C.ID_Programa as \"ID Programa\", ";
                query += "C.ID_ProgramaDia as \"ID ProgramaDia\", ";
                query += "P.TipoProceso as \"Tipo Proceso\", ";
                query += "TP.DescripcionTipoProceso as \"Descripción Tipo Proceso\" ";
                query += "From Checadas C ";
                query += "Left Join Programas P ON (C.ID_Programa = P.ID_Programa) ";
                // The process type is taken from the Programas row, not from a Procesos row, so it
                // reflects the program the punch was linked to.
                query += "Left Join TipoProceso TP ON (P.TipoProceso = TP.TipoProceso) ";
                query += "Left Join UsuariosTerminal U ON (C.ID = U.ID) ";
                query += "Left Join TipoChecada TC ON (C.TipoChecada = TC.TipoChecada) ";
                query += "Left Join TipoVerificacion TV ON (C.Verificacion = TV.Verificacion) ";
                query += "Where C.ID_Programa = @ID_Programa ";
                // Sorting by Modelo, then ID, then Fecha groups the rows by device model and then
                // by user, with each user's punches in time order.
                query += "Order By C.Modelo, C.ID, C.Fecha ";
                daChecadas = new FbDataAdapter(query, conn);
                daChecadas.SelectCommand.Parameters.Add("ID_Programa", DbType.Int32);
                daChecadas.SelectCommand.Parameters[("ID_Programa")].Value = ID_Programa;
                dtChecadas = new DataTable();
                daChecadas.Fill(dtChecadas);
                conn.Close();
            }
            catch (FbException e)
            {
                dtChecadas = new DataTable();
                XtraMessageBox.Show(LookAndFeel, "Error: " + e + Environment.NewLine + query, "Acceso");
            }
            finally
            {
                conn.Close();
            }
            return dtChecadas;
        }

        /// <summary>
        /// Same columns and sort as the program query, but rows are selected by the process ID
        /// recorded on each punch.
        /// </summary>
        public DataTable ConsultarProceso(int ID_Proceso)
        {
            string query = "";
            try
            {
                if (conn.State == ConnectionState.Closed)
                    conn.Open();
                query = "Select C.ID as \"ID\", U.Nombre as \"Nombre\", ";
                query += "C.Fecha as \"Fecha\", ";
                query += "TC.DescripcionTipoChecada as \"Tipo Checada\", ";
                query += "TV.DescripcionVerificacion as \"Tipo Verificación\", ";
                query += "C.WorkCode as \"WorkCode\", ";
                query += "C.Serial as \"Serial\", C.Modelo as \"Modelo\", C.IP as \"IP\", ";
                query += "C.ID_Programa as \"ID Programa\", ";
                query += "C.ID_ProgramaDia as \"ID ProgramaDia\", ";
                query += "P.TipoProceso as \"Tipo Proceso\", ";
                query += "TP.DescripcionTipoProceso as \"Descripción Tipo Proceso\" ";
                query += "From Checadas C ";
                query += "Left Join Programas P ON (C.ID_Programa = P.ID_Programa) ";
                query += "Left Join TipoProceso TP ON (P.TipoProceso = TP.TipoProceso) ";
                query += "Left Join UsuariosTerminal U ON (C.ID = U.ID) ";
                query += "Left Join TipoChecada TC ON (C.TipoChecada = TC.TipoChecada) ";
                query += "Left Join TipoVerificacion TV ON (C.Verificacion = TV.Verificacion) ";
                query += "Where C.ID_Proceso = @ID_Proceso ";
                query += "Order By C.Modelo, C.ID, C.Fecha ";
                daChecadas = new FbDataAdapter(query, conn);
                daChecadas.SelectCommand.Parameters.Add("ID_Proceso", DbType.Int32);
                daChecadas.SelectCommand.Parameters[("ID_Proceso")].Value = ID_Proceso;
                dtChecadas = new DataTable();
                daChecadas.Fill(dtChecadas);
                conn.Close();
            }
            catch (FbException e)
            {
                dtChecadas = new DataTable();
                XtraMessageBox.Show(LookAndFeel, "Error: " + e + Environment.NewLine + query, "Acceso");
            }
            finally
            {
                conn.Close();
            }
            return dtChecadas;
        }

        /// <summary>
        /// Returns raw codes (NumChecada, TipoChecada, Verificacion) instead of descriptions.
        /// ConsultarChecadasProgramaDia gives the described form of the same rows.
        /// </summary>
        public DataTable ConsultarProgramaDia(int ID_ProgramaDia)
        {
            string query = "";
            try
            {
                if (conn.State == ConnectionState.Closed)
                    conn.Open();
                // Only the user table is joined, so TipoChecada and Verificacion stay as stored
                // numbers.
                query = "Select C.NumChecada as \"NumChecada\", C.ID as \"ID\", U.Nombre as \"Nombre\", C.Fecha as \"Fecha\", C.TipoChecada as \"TipoChecada\", C.Verificacion as \"Verificacion\", C.WorkCode as \"WorkCode\", C.Serial as \"Serial\", C.Modelo as \"Modelo\", C.IP as \"IP\" From Checadas C Left Join UsuariosTerminal U ON (C.ID = U.ID) Where C.ID_ProgramaDia = @ID_ProgramaDia Order By C.Modelo, C.ID, C.Fecha ";
                daChecadas = new FbDataAdapter(query, conn);
                daChecadas.SelectCommand.Parameters.Add("ID_ProgramaDia", DbType.Int32);
                daChecadas.SelectCommand.Parameters[("ID_ProgramaDia")].Value = ID_ProgramaDia;
                dtChecadas = new DataTable();
                daChecadas.Fill(dtChecadas);
                conn.Close();
            }
            catch (FbException e)
            {
                dtChecadas = new DataTable();
                XtraMessageBox.Show(LookAndFeel, "Error: " + e + Environment.NewLine + query, "Acceso");
            }
            finally
            {
                conn.Close();
            }
            return dtChecadas;
        }

        /// <summary>
        /// Readable version of ConsultarProgramaDia: the type and verification codes are turned
        /// into descriptions, and program and process-type columns are added.
        /// </summary>
        public DataTable ConsultarChecadasProgramaDia(int ID_ProgramaDia)
        {
            string query = "";
            try
            {
                if (conn.State == ConnectionState.Closed)
                    conn.Open();
                query = "Select C.ID as \"ID\", U.Nombre as \"Nombre\", ";
                query += "C.Fecha as \"Fecha\", ";
                query += "TC.DescripcionTipoChecada as \"Tipo Checada\", ";
                query += "TV.DescripcionVerificacion as \"Tipo Verificación\", ";
                query += "C.WorkCode as \"WorkCode\", ";
                query += "C.Serial as \"Serial\", C.Modelo as \"Modelo\", C.IP as \"IP\", ";
                query += "C.ID_Programa as \"ID Programa\", ";
                query += "C.ID_ProgramaDia as \"ID ProgramaDia\", ";
                query += "P.TipoProceso as \"Tipo Proceso\", ";
                query += "TP.DescripcionTipoProceso as \"Descripción Tipo Proceso\" ";
                query += "From Checadas C ";
                query += "Left Join Programas P ON (C.ID_Programa = P.ID_Programa) ";
                query += "Left Join TipoProceso TP ON (P.TipoProceso = TP.TipoProceso) ";
                query += "Left Join UsuariosTerminal U ON (C.ID = U.ID) ";
                query += "Left Join TipoChecada TC ON (C.TipoChecada = TC.TipoChecada) ";
                query += "Left Join TipoVerificacion TV ON (C.Verificacion = TV.Verificacion) ";
                query += "Where C.ID_ProgramaDia = @ID_ProgramaDia ";
                query += "Order By C.Modelo, C.ID, C.Fecha ";
                daChecadas = new FbDataAdapter(query, conn);
                daChecadas.SelectCommand.Parameters.Add("ID_ProgramaDia", DbType.Int32);
                daChecadas.SelectCommand.Parameters[("ID_ProgramaDia")].Value = ID_ProgramaDia;
                dtChecadas = new DataTable();
                daChecadas.Fill(dtChecadas);
                conn.Close();
            }
            catch (FbException e)
            {
                dtChecadas = new DataTable();
                XtraMessageBox.Show(LookAndFeel, "Error: " + e + Environment.NewLine + query, "Acceso");
            }
            finally
            {
                conn.Close();
            }
            return dtChecadas;
        }

        /// <summary>
        /// Returns every punch whose Envios counter is still 0, sorted the same way as the program
        /// queries. It takes no date limit.
        /// </summary>
        public DataTable SinEnviar()
        {
            string query = "";
            try
            {
                if (conn.State == ConnectionState.Closed)
                    conn.Open();
                // A row whose Envios is null does not satisfy "= 0" in SQL, so it is not returned
                // here.
                query = "Select C.NumChecada as \"NumChecada\", C.ID as \"ID\", U.Nombre as \"Nombre\", C.Fecha as \"Fecha\", C.TipoChecada as \"TipoChecada\", C.Verificacion as \"Verificacion\", C.WorkCode as \"WorkCode\", C.Serial as \"Serial\", C.Modelo as \"Modelo\", C.IP as \"IP\" From Checadas C Left Join UsuariosTerminal U ON (C.ID = U.ID) Where C.Envios = 0 Order By C.Modelo, C.ID, C.Fecha ";
                daChecadas = new FbDataAdapter(query, conn);
                dtChecadas = new DataTable();
                daChecadas.Fill(dtChecadas);
                conn.Close();
            }
            catch (FbException e)
            {
                dtChecadas = new DataTable();
                XtraMessageBox.Show(LookAndFeel, "Error: " + e + Environment.NewLine + query, "Acceso");
            }
            finally
            {
                conn.Close();
            }
            return dtChecadas;
        }

        /// <summary>
        /// Returns raw punch rows for a date range, including Estacion, which none of the other
        /// queries select.
        /// </summary>
        public DataTable Seleccionar(DateTime FechaINI, DateTime FechaFIN)
        {
            string query = "";
            try
            {
                if (conn.State == ConnectionState.Closed)
                    conn.Open();
                query = "Select C.ID as \"ID\", U.Nombre as \"Nombre\", ";
                query += "C.Fecha as \"Fecha\", ";
                // Codes are returned as stored, without joins to their description tables.
                query += "C.TipoChecada as \"TipoChecada\", ";
                query += "C.Verificacion \"Verificación\", ";
                query += "C.WorkCode as \"WorkCode\", ";
                query += "C.Estacion as \"Estacion\", ";
                query += "C.Serial as \"Serial\", C.Modelo as \"Modelo\", C.IP as \"IP\" ";
                query += "From Checadas C ";
                query += "Left Join UsuariosTerminal U ON (C.ID = U.ID) ";
                query += "Where C.Fecha Between @FechaINI and @FechaFIN ";
                query += "Order By C.Fecha ";
                daChecadas = new FbDataAdapter(query, conn);
                daChecadas.SelectCommand.Parameters.Add("FechaINI", DbType.DateTime);
                daChecadas.SelectCommand.Parameters.Add("FechaFIN", DbType.DateTime);
                daChecadas.SelectCommand.Parameters[("FechaINI")].Value = FechaINI;
                daChecadas.SelectCommand.Parameters[("FechaFIN")].Value = FechaFIN;
                dtChecadas = new DataTable();
                daChecadas.Fill(dtChecadas);
                conn.Close();
            }
            catch (FbException e)
            {
                dtChecadas = new DataTable();
                // The caption differs from the other query methods, but the behaviour on error is
                // the same: a message box and an empty table.
                XtraMessageBox.Show(LookAndFeel, "Error: " + e + Environment.NewLine + query, "Acceso Enroll ZK");
            }
            finally
            {
                conn.Close();
            }
            return dtChecadas;
        }

        /// <summary>
        /// Returns the next free NumChecada, which is one more than the current maximum. For
        /// example, a largest stored value of 41 yields 42. On a database error it returns 0, which
        /// Insert treats as failure.
        /// </summary>
        public int maxNumChecada()
        {
            // Coalesce turns the null that Max returns on an empty table into 0, so the first
            // record gets number 1.
            string query = "Select Coalesce(Max(NumChecada),0) From Checadas";
            try
            {
                if (conn.State == ConnectionState.Closed)
                    conn.Open();
                FbCommand cmd = new FbCommand(query, conn);
                // The scalar is converted to text and parsed back to Int32, so the maximum must
                // fit in an int.
                return Int32.Parse(cmd.ExecuteScalar().ToString()) + 1;
            }
            catch (FbException e)
            {
                XtraMessageBox.Show(LookAndFeel, "Error: " + e.ToString(), "Acceso Enroll ZK");
                return 0;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Checks whether a punch already exists for this user ID at exactly this timestamp. Only
        /// an exact match counts, so the same user one second later is not reported as a duplicate.
        /// </summary>
        public Boolean existeChecada(int ID, DateTime Fecha)
        {
            string query = "Select Count(*) From Checadas Where ID = @ID and Fecha = @Fecha ";
            try
            {
                if (conn.State == ConnectionState.Closed)
                    conn.Open();
                FbCommand cmd = new FbCommand(query, conn);
                cmd.Prepare();
                cmd.Parameters.Add("@ID", DbType.Int32);
                cmd.Parameters.Add("@Fecha", DbType.DateTime);
                cmd.Parameters[("@ID")].Value = ID;
                cmd.Parameters[("@Fecha")].Value = Fecha;
                // Any count of one or more means the punch exists. Duplicates in the table do not
                // change the answer.
                if (Int32.Parse(cmd.ExecuteScalar().ToString()) == 0)
                    return false;
                else
                    return true;
            }
            catch (FbException e)
            {
                XtraMessageBox.Show(LookAndFeel, "Error: " + e.ToString(), "Acceso Enroll ZK");
                // On a database error it answers true, so a caller that skips inserting when the
                // answer is true will also skip when the check itself fails.
                return true;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Stores one punch and returns the NumChecada it was given, or -1 if numbering or the
        /// insert fails. The connection is closed by maxNumChecada and then reopened here, so the
        /// call uses two open/close cycles.
        /// </summary>
        public int Insert(int ID, DateTime Fecha, int TipoChecada, int Verificacion, int WorkCode, int Estacion, string Serial, string Modelo, string IP, int ID_Programa, int ID_ProgramaDia, int ID_Proceso)
        {
            int NumChecada = maxNumChecada();
            // 0 is the error value from maxNumChecada. A real next number is always at least 1.
            if (NumChecada == 0)
                return -1;
            // Envios, FechaEnvio and TipoEnvio are not in the column list, so this statement does
            // not set them on a new row.
            string query = "Insert Into Checadas (NumChecada, ID, Fecha, TipoChecada, Verificacion, WorkCode, Serial, Modelo, IP, Estacion, ID_Programa, ID_ProgramaDia, ID_Proceso) Values "
                         + " (@NumChecada, @ID, @Fecha, @TipoChecada, @Verificacion, @WorkCode, @Serial, @Modelo, @IP, @Estacion, @ID_Programa, @ID_ProgramaDia, @ID_Proceso) ";
            try
            {
                if (conn.State == ConnectionState.Closed)
                    conn.Open();
                FbCommand cmd = new FbCommand(query, conn);
                // The parameters are added after Prepare. Each name must match a placeholder in
                // the Insert text, or the insert fails.
                cmd.Prepare();
                cmd.Parameters.Add("@NumChecada", DbType.Int32);
                cmd.Parameters.Add("@ID", DbType.Int32);
                cmd.Parameters.Add("@Fecha", DbType.DateTime);
                cmd.Parameters.Add("@TipoChecada", DbType.Int32);
                cmd.Parameters.Add("@Verificacion", DbType.Int32);
                cmd.Parameters.Add("@WorkCode", DbType.Int32);
                cmd.Parameters.Add("@Serial", DbType.String);
                cmd.Parameters.Add("@Modelo", DbType.String);
                cmd.Parameters.Add("@IP", DbType.String);
                cmd.Parameters.Add("@Estacion", DbType.Int32);
                cmd.Parameters.Add("@ID_Programa", DbType.Int32);
                cmd.Parameters.Add("@ID_ProgramaDia", DbType.Int32);
                cmd.Parameters.Add("@ID_Proceso", DbType.Int32);
                cmd.Parameters[("@NumChecada")].Value = NumChecada;
                cmd.Parameters[("@ID")].Value = ID;
                cmd.Parameters[("@Fecha")].Value = Fecha;
                cmd.Parameters[("@TipoChecada")].Value = TipoChecada;
                cmd.Parameters[("@Verificacion")].Value = Verificacion;
                cmd.Parameters[("@WorkCode")].Value = WorkCode;
                cmd.Parameters[("@Serial")].Value = Serial;
                cmd.Parameters[("@Modelo")].Value = Modelo;
                cmd.Parameters[("@IP")].Value = IP;
                cmd.Parameters[("@Estacion")].Value = Estacion;
                cmd.Parameters[("@ID_Programa")].Value = ID_Programa;
                cmd.Parameters[("@ID_ProgramaDia")].Value = ID_ProgramaDia;
                cmd.Parameters[("@ID_Proceso")].Value = ID_Proceso;
                cmd.ExecuteNonQuery();
                // The returned number is the key of the new row and can be used to find it again.
                return NumChecada;
            }
            catch (FbException e)
            {
                XtraMessageBox.Show(LookAndFeel, "Error: " + e.ToString(), "Acceso");
                // -1 here matches the value returned when numbering fails, so callers have one
                // failure value to check.
                return -1;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Checks whether an employee key exists in the Empleados table. It does not read the
        /// Checadas table.
        /// </summary>
        public Boolean existeClaveEmpleado(int ClaveEmpleado)
        {
            string query = "Select Count(*) From Empleados Where ClaveEmpleado = @ClaveEmpleado ";
            try
            {
                if (conn.State == ConnectionState.Closed)
                    conn.Open();
                FbCommand cmd = new FbCommand(query, conn);
                cmd.Prepare();
                cmd.Parameters.Add("@ClaveEmpleado", DbType.Int32);
                cmd.Parameters[("@ClaveEmpleado")].Value = ClaveEmpleado;
                if (Int32.Parse(cmd.ExecuteScalar().ToString()) == 0)
                    return false;
                else
                    return true;
            }
            catch (FbException e)
            {
                XtraMessageBox.Show(LookAndFeel, "Error: " + e.ToString(), "Acceso Suprema");
                // As in existeChecada, a database error is reported as "exists".
                return true;
            }
            finally
            {
                conn.Close();
            }
        }
    }
}
