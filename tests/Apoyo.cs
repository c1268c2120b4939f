using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AccesoTools;
using FirebirdSql.Data.FirebirdClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AccesoSuprema.Pruebas
{
    /// <summary>
    /// Entorno de las pruebas: terminales propias del sustituto y base de datos sin datos de pruebas anteriores
    /// </summary>
    public class Entorno
    {
        public Entorno()
        {
            Environment.SetEnvironmentVariable("SUPREMA_TERMINALES", Tools.Directorio() + "/TerminalesPruebas.xml");
            foreach (string tabla in new[] { "Terminales", "Checadas", "Procesos", "Empleados", "UsuariosTerminal",
                "BS2User", "BS2UserName", "BS2UserSetting", "BS2Card", "BS2PinCode", "BS2Fingerprint" })
                Apoyo.Sql("Delete From " + tabla);
        }
    }

    [CollectionDefinition("Acceso")]
    public class ColeccionAcceso : ICollectionFixture<Entorno> { }

    static class Apoyo
    {
        const BindingFlags Todo = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Ejecuta la acción contestando cada cuadro de mensaje con la respuesta dada, y cada diálogo
        /// de archivo con el archivo dado; devuelve los textos de los mensajes mostrados
        /// </summary>
        public static List<string> Contestar(Action accion, DialogResult respuesta = DialogResult.Yes,
            string archivo = null, Action<Form> otraForma = null)
        {
            var textos = new List<string>();
            var reloj = new Timer { Interval = 100 };
            reloj.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    string tipo = f.GetType().Name;
                    if (tipo == "MessageBoxForm")
                    {
                        textos.Add((string)f.GetType().GetField("msgbox_text", Todo).GetValue(f));
                        f.DialogResult = respuesta;
                    }
                    else if (tipo == "DialogForm" && archivo != null)
                    {
                        object dlg = f.GetType().GetField("owner", Todo).GetValue(f);
                        // El hilo de miniaturas del diálogo invoca a la forma con su candado tomado: cerrar el diálogo
                        // mientras lo tiene se bloquea, así que se contesta solo cuando el candado está libre
                        object miniaturas = Campo<object>(Campo<object>(dlg, "mwfFileView"), "thumbCreator");
                        object candado = miniaturas == null ? new object() : Campo<object>(miniaturas, "lockobject");
                        if (!System.Threading.Monitor.TryEnter(candado))
                            continue;
                        try
                        {
                            Campo<ComboBox>(dlg, "fileNameComboBox").Text = archivo;
                            Campo<Button>(dlg, "openSaveButton").PerformClick();
                        }
                        finally { System.Threading.Monitor.Exit(candado); }
                    }
                    else if (f.Modal && otraForma != null && tipo != "DialogForm")
                        otraForma(f);
                }
            };
            reloj.Start();
            try { accion(); }
            finally { reloj.Stop(); reloj.Dispose(); }
            return textos;
        }

        public static T Campo<T>(object o, string nombre)
        {
            Type t = o.GetType();
            while (t.GetField(nombre, Todo) == null)
                t = t.BaseType;
            return (T)t.GetField(nombre, Todo).GetValue(o);
        }

        /// <summary>Ejecuta el manejador de evento privado de la forma, como lo haría el control</summary>
        public static void Evento(object forma, string metodo, EventArgs e = null, object sender = null)
        {
            forma.GetType().GetMethod(metodo, Todo).Invoke(forma, new[] { sender, e ?? EventArgs.Empty });
        }

        /// <summary>Agrega la terminal al catálogo si no está (como Terminales al integrarla)</summary>
        public static void Catalogo(string ip, string serial)
        {
            FBTerminales db = new FBTerminales();
            db.Conectar();
            db.Update("Terminal " + serial, serial, "BioStation 2", ip, 51211, out bool existe);
        }

        /// <summary>En un diálogo de selección, enfoca el renglón cuyo campo tiene el valor y le da doble clic</summary>
        public static void ElegirRenglon(Form f, string vista, string campo, object valor)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gv = Campo<DevExpress.XtraGrid.Views.Grid.GridView>(f, vista);
            for (int i = 0; i < gv.RowCount; i++)
                if (gv.GetDataRow(i)[campo].ToString() == valor.ToString())
                    gv.FocusedRowHandle = i;
            Evento(f, vista + "_DoubleClick");
        }

        public static DataTable Sql(string sql)
        {
            INIFile ini = new INIFile(Tools.Directorio() + "/Acceso.ini");
            var cs = new FbConnectionStringBuilder
            {
                DataSource = ini.Read("FireBird", "Server"), Database = ini.Read("FireBird", "DataBase"),
                UserID = ini.Read("FireBird", "UserName"), Password = Tools.SP(ini.Read("FireBird", "SP")),
                Port = Tools.StrToInt(ini.Read("FireBird", "Port"))
            };
            using (var conn = new FbConnection(cs.ToString()))
            {
                var dt = new DataTable();
                new FbDataAdapter(sql, conn).Fill(dt);
                return dt;
            }
        }
    }
}
