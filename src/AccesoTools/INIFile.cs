using System;
using System.IO;

namespace AccesoTools
{
    /// <summary>
    /// Lectura de archivos INI en código administrado
    /// </summary>
    public class INIFile
    {
        public string path;

        public INIFile(string INIPath)
        {
            path = INIPath;
        }

        /// <summary>
        /// Lee el valor de la llave en la sección; "" si no existe
        /// </summary>
        public string Read(string Section, string Key)
        {
            if (!File.Exists(path))
                return "";

            string seccion = "";
            foreach (string linea in File.ReadAllLines(path))
            {
                string l = linea.Trim();
                if (l.StartsWith("[") && l.EndsWith("]"))
                {
                    seccion = l.Substring(1, l.Length - 2).Trim();
                    continue;
                }
                int igual = l.IndexOf('=');
                if (igual > 0 && string.Equals(seccion, Section, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(l.Substring(0, igual).Trim(), Key, StringComparison.OrdinalIgnoreCase))
                {
                    return l.Substring(igual + 1).Trim();
                }
            }
            return "";
        }
    }
}
