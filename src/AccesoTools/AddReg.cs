/*
 * Appends one line of text to a named file inside a "tmp" folder under the directory that
 * Tools.Directorio returns, creating the folder and then the file when they are missing. If any
 * step fails, the error is shown in a message box and the method returns without writing, so the
 * caller gets no signal.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace AccesoTools
{
    class AddReg
    {
        /// <summary>
        /// archivo is a file name joined onto the tmp folder path, and reg is the line to add.
        /// </summary>
        public static void Reg(String archivo, string reg)
        {
            String RutaR = Tools.Directorio();
            RutaR = RutaR + "\\tmp";
            try
            {
                if (!Directory.Exists(RutaR))
                    Directory.CreateDirectory(RutaR);
            }
            catch (Exception m)
            {
                MessageBox.Show("Error: " + System.Environment.NewLine + m.Message.ToString());
                return;
            }
            //Para no sobreescribir el fichero
            if (!File.Exists(RutaR + "\\" + archivo))
            {
                FileStream G;
                try
                {
                     // The stream is opened only to create an empty file and closed at once.
                     G = new FileStream(RutaR + "\\" + archivo , FileMode.Create);
                    G.Close();
                }
                catch (IOException e)
                {
                    MessageBox.Show("Error: " + System.Environment.NewLine + e.Message.ToString());
                    return;
                }
                catch (Exception e)
                {
                    MessageBox.Show("Error: " + System.Environment.NewLine + e.Message.ToString());
                    return;
                }
            }

            FileStream f;
            try
            {
                // FileShare.ReadWrite lets other handles read and write the file while this one
                // appends at its end.
                f = new FileStream(RutaR + "\\" + archivo, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
            }
            catch (IOException e)
            {
                MessageBox.Show("Error: " + System.Environment.NewLine + e.Message.ToString());
                return;
            }
            catch (Exception e)
            {
                MessageBox.Show("Error: " + System.Environment.NewLine + e.Message.ToString());
                return;
            }
            //Para indicar que se puede acceder por otros sitios
            StreamWriter sw;
            try
            {
               sw = new StreamWriter(f);
                // For example, reg "A" adds "A\r\n".
                sw.Write(reg + "\r\n");
            }
            catch (IOException e)
            {
                MessageBox.Show("Error: " + System.Environment.NewLine + e.Message.ToString());
                return;
            }
            // Closing the writer flushes the buffered text to the file.
            sw.Close();
            f.Close();
         
        }

    }
}
