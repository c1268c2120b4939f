using System;
using FirebirdSql.Data.FirebirdClient;

namespace AccesoTools
{
    /// <summary>
    /// Description resume for FBSys.
    /// </summary>
    public class FBSys
    {
        // Propiedad para saber si el objeto está listo o no
        public static bool bDataBaseReady;

        // Propiedad para saber si el objeto está listo o no
        public bool bReady;
        // Conexión
        public bool bConectado = false;
        // Base de datos
        protected string basepath = "";
        // Servidor de la base de datos actual
        protected string dbserver = "";
        // Puerto de conexión
        protected string dbport = "";
        protected FbConnection myConexion;

        public FBSys()
        {
            initDataBase();
        }

        protected void initDataBase()
        {
            if (FBSys.bDataBaseReady)
                return;
            this.Conectar();
            Versiones.createDBVersion(myConexion);

            FBSys.bDataBaseReady = true;
            this.DesConectar();
        }

        /// <summary>
        /// Realizar la conexión a la base de datos
        /// BasePAth: Ruta de la base de datos 
        /// </summary>
        public virtual void Conectar()
        {
            // Cadena de conexion
            string strconectar = "";
            myConexion = new FbConnection();

            try
            {
                bDataBaseReady = false;
                strconectar = Tools.acceso_bd + "Database=" + Tools.fb_pathname + "; User=sysdba; password=<db_password>; Charset=WIN1252; Pooling=true; connection timeout=2";

                // Información para la conexión:
                myConexion.ConnectionString = strconectar;

                // Abriendo la conexion
                myConexion.Open();
                // Marcamos la conexion como activa
                bConectado = true;
            }
            catch(Exception exc)
            {
                Bitacora.Add("Error al establecer la conexión : " + exc.Message);
            }
            return;

        }

        /// <summary>
        /// Desconectar de la base de datos
        /// </summary>
        public void DesConectar()
        {
                myConexion.Close();
            
            bConectado = false;
        }
    }
}
