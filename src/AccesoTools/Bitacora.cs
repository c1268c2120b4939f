/*
 * Appends one line of text to Bitacora.txt in a Bitacora folder under the directory returned by
 * Tools.Directorio(), creating the folder and file when they are absent. When a step fails, the
 * error is shown in a message box and the method returns without writing.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace AccesoTools
{
    public class Bitacora
    {
        public static void Add(string Mensaje, bool Envio = false)
        {
            // The backslash separator is hard-coded, so the path is built in Windows form.
            string bitacora = Tools.Directorio() + "\\Bitacora";

            try
            {
                if (!Directory.Exists(bitacora))
                    Directory.CreateDirectory(bitacora);
            }
            catch (Exception e)
            {
                MessageBox.Show("Error: " + Environment.NewLine + e.Message.ToString());
                return;
            }

            // An empty file is created and closed at once, so the append step below opens an
            // existing file.
            if (!File.Exists(bitacora + "\\Bitacora.txt"))
            {
                try
                {
                    Stream ArchivoBitacora = new FileStream(bitacora + "\\Bitacora.txt", FileMode.Create);
                    ArchivoBitacora.Close();
                }
                catch (System.IO.IOException e)
                {
                    MessageBox.Show("Error: " + Environment.NewLine + e.Message.ToString());
                    return;

                }
                catch (Exception e)
                {
                    MessageBox.Show("Error: " + Environment.NewLine + e.Message.ToString());
                    return;
                }
            }

            Stream AppendArchivoBitacora;

            try
            {
                // FileShare.ReadWrite lets other handles read or write the log while this append
                // stream is open.
                AppendArchivoBitacora = new FileStream(bitacora + "\\Bitacora.txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
            }
            catch (System.IO.IOException e)
            {
                MessageBox.Show("Error: " + Environment.NewLine + e.Message.ToString());
                return;

            }
            catch (Exception e)
            {
                MessageBox.Show("Error: " + Environment.NewLine + e.Message.ToString());
                return;
            }

            StreamWriter Escritor;

            try
            {
                Escritor = new StreamWriter(AppendArchivoBitacora);
                // CRLF is appended, so each call adds one line; a null or empty message adds a
                // blank line.
                Escritor.Write(Mensaje + "\r\n");
            }
            catch (System.IO.IOException e)
            {
                MessageBox.Show("Error: " + Environment.NewLine + e.Message.ToString());
                return;

            }

            // Closing the writer flushes its buffered text to the file.
            Escritor.Close();
            AppendArchivoBitacora.Close();

        }
    }
}
