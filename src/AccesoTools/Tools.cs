using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;
using DevExpress.XtraGrid.Views.Grid;

namespace AccesoTools
{
    public enum TipoArchivo
    {
        XLS,
        PDF,
        TXT,
        RTF,
        HTML
    }

    public static class Tools
    {
        /// <summary>
        /// Carpeta del programa (sin separador final)
        /// </summary>
        public static string Directorio()
        {
            return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');
        }

        public static int StrToInt(string valor)
        {
            return StrToIntDef(valor, 0);
        }

        public static int StrToIntDef(string valor, int def)
        {
            int res;
            if (int.TryParse((valor ?? "").Trim(), out res))
                return res;
            return def;
        }

        /// <summary>
        /// Convierte el valor SP del archivo INI (Base64) en la contraseña de la base de datos
        /// </summary>
        public static string SP(string valor)
        {
            try
            {
                return Encoding.UTF8.GetString(Convert.FromBase64String(valor));
            }
            catch (FormatException)
            {
                return "";
            }
        }

        /// <summary>
        /// Encripta el texto con TripleDES y la llave dada; devuelve el texto en Base64
        /// </summary>
        public static string Encrypt(string texto, byte[] key)
        {
            using (TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider())
            {
                tdes.Key = key;
                tdes.Mode = CipherMode.ECB;
                tdes.Padding = PaddingMode.PKCS7;
                byte[] datos = Encoding.UTF8.GetBytes(texto);
                byte[] res = tdes.CreateEncryptor().TransformFinalBlock(datos, 0, datos.Length);
                return Convert.ToBase64String(res);
            }
        }

        public static byte[] ReadFile(string archivo)
        {
            return File.ReadAllBytes(archivo);
        }

        public static DateTime UnixTimeStampToDateTime(double unixTimeStamp)
        {
            return new DateTime(1970, 1, 1, 0, 0, 0, 0, DateTimeKind.Utc).AddSeconds(unixTimeStamp).ToLocalTime();
        }

        /// <summary>
        /// Pregunta dónde guardar y exporta las columnas y renglones visibles de la vista
        /// </summary>
        public static void Exporta(GridView vista, TipoArchivo tipo, string nombre)
        {
            string ext = tipo == TipoArchivo.TXT ? "txt" : tipo.ToString().ToLower();
            using SaveFileDialog dlg = new SaveFileDialog();
            dlg.FileName = nombre + "." + ext;
            dlg.DefaultExt = ext;
            dlg.Filter = "Archivo " + tipo + " (*." + ext + ")|*." + ext;
            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            switch (tipo)
            {
                case TipoArchivo.XLS: vista.ExportToXls(dlg.FileName); break;
                case TipoArchivo.PDF: vista.ExportToPdf(dlg.FileName); break;
                case TipoArchivo.TXT: vista.ExportToText(dlg.FileName); break;
                case TipoArchivo.RTF: vista.ExportToRtf(dlg.FileName); break;
                case TipoArchivo.HTML: vista.ExportToHtml(dlg.FileName); break;
            }
        }
    }
}
