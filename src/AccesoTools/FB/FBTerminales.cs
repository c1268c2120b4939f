using System;
using FirebirdSql.Data.FirebirdClient;
using System.Data;

namespace AccesoTools
{
    public class FBTerminales : FBSys
	{
		public FBTerminales()
		{
		}

        public DataTable Seleccionar(String strsql)
        {
            string sqlEmpleado = "";
            DataTable ret = new DataTable();

            this.Conectar();
            if (!bConectado)
                return ret;

            try
            {
                // Consulta
                sqlEmpleado = strsql;
                
                // Preparacion del objeto para realizar la consulta
                FbCommand myConsulta = new FbCommand(sqlEmpleado, myConexion);

                FbDataAdapter myDataAdapter = new FbDataAdapter(myConsulta);

                // Llenado de la tabla con los registros obtenidos
                myDataAdapter.Fill(ret);
            }
            catch
            {
                Bitacora.Add("Error : Al intentar realizar la consulta");
            }

            this.DesConectar();
            return ret;

        }

	}
}
