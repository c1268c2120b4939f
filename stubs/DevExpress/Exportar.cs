// Sustituto de las exportaciones de DevExpress.XtraGrid (GridView.ExportTo...) escrito a partir de lo que usa src/:
// escriben las columnas visibles (en el orden de VisibleIndex, con Caption de encabezado) y los renglones de la vista.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using DevExpress.XtraGrid.Columns;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView
    {
        List<string> Encabezados(List<GridColumn> cols) => cols.Select(c => string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption).ToList();

        IEnumerable<DataRowView> Filas => vista?.Cast<DataRowView>() ?? Enumerable.Empty<DataRowView>();

        public void ExportToText(string path)
        {
            List<GridColumn> cols = Visibles;
            File.WriteAllLines(path, new[] { string.Join("\t", Encabezados(cols)) }
                .Concat(Filas.Select(f => string.Join("\t", cols.Select(c => Texto(f, c))))), Encoding.UTF8);
        }

        public void ExportToHtml(string path)
        {
            List<GridColumn> cols = Visibles;
            StringBuilder sb = new StringBuilder("<html><head><meta charset=\"utf-8\"></head><body><table border=\"1\" cellspacing=\"0\">\n<tr>");
            foreach (string h in Encabezados(cols)) sb.Append("<th>").Append(WebUtility.HtmlEncode(h)).Append("</th>");
            sb.Append("</tr>\n");
            foreach (DataRowView f in Filas)
            {
                sb.Append("<tr>");
                foreach (GridColumn c in cols) sb.Append("<td>").Append(WebUtility.HtmlEncode(Texto(f, c))).Append("</td>");
                sb.Append("</tr>\n");
            }
            File.WriteAllText(path, sb.Append("</table></body></html>\n").ToString(), Encoding.UTF8);
        }

        public void ExportToRtf(string path)
        {
            List<GridColumn> cols = Visibles;
            StringBuilder sb = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\fs18" + "\n");
            void Renglon(IEnumerable<string> textos, bool negrita)
            {
                sb.Append(@"\trowd\trgaph60");
                int x = 0;
                foreach (GridColumn c in cols) sb.Append(@"\clbrdrt\brdrs\clbrdrl\brdrs\clbrdrb\brdrs\clbrdrr\brdrs\cellx").Append(x += Ancho(c) * 15);
                foreach (string t in textos) sb.Append(@"\pard\intbl{").Append(negrita ? @"\b " : "").Append(Rtf(t)).Append(@"}\cell");
                sb.Append("\\row\n");
            }
            Renglon(Encabezados(cols), true);
            foreach (DataRowView f in Filas) Renglon(cols.Select(c => Texto(f, c)), false);
            File.WriteAllText(path, sb.Append("}\n").ToString(), Encoding.ASCII);
        }

        static string Rtf(string t)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in t)
                sb.Append(ch == '\\' || ch == '{' || ch == '}' ? "\\" + ch : ch > 127 ? @"\u" + (short)ch + "?" : ch.ToString());
            return sb.ToString();
        }

        public void ExportToXls(string path)
        {
            List<GridColumn> cols = Visibles;
            HSSFWorkbook libro = new HSSFWorkbook();
            ISheet hoja = libro.CreateSheet("Hoja1");
            IRow renglon = hoja.CreateRow(0);
            List<string> encabezados = Encabezados(cols);
            for (int i = 0; i < cols.Count; i++)
            {
                renglon.CreateCell(i).SetCellValue(encabezados[i]);
                hoja.SetColumnWidth(i, Math.Min(Ancho(cols[i]) * 40, 255 * 256));
            }
            int n = 1;
            foreach (DataRowView f in Filas)
            {
                renglon = hoja.CreateRow(n++);
                for (int i = 0; i < cols.Count; i++)
                {
                    string t = Texto(f, cols[i]);
                    object v = t == "" ? null : f[cols[i].FieldName];
                    ICell celda = renglon.CreateCell(i);
                    if (v is IConvertible x && x.GetTypeCode() >= TypeCode.SByte && x.GetTypeCode() <= TypeCode.Decimal)
                        celda.SetCellValue(Convert.ToDouble(v));
                    else
                        celda.SetCellValue(t);
                }
            }
            using (FileStream fs = File.Create(path)) libro.Write(fs);
        }

        public void ExportToPdf(string path)
        {
            if (GlobalFontSettings.FontResolver == null) GlobalFontSettings.FontResolver = new Fuente();
            List<GridColumn> cols = Visibles;
            const double margen = 30;
            List<double> anchos = cols.Select(c => (double)Ancho(c)).ToList();
            double total = Math.Max(anchos.Sum(), 1);
            bool horizontal = total > 540;
            // si las columnas no caben se reducen, y la letra con ellas
            double escala = Math.Min(1, ((horizontal ? 842 : 595) - 2 * margen) / total), puntos = Math.Max(8 * escala, 4);
            double alto = puntos * 2;
            XFont letra = new XFont(Fuente.Nombre, puntos), negrita = new XFont(Fuente.Nombre, puntos, XFontStyleEx.Bold);
            PdfDocument doc = new PdfDocument();
            XGraphics g = null;
            double y = 0, fin = 0;

            void Renglon(IList<string> textos, XFont f)
            {
                double x = margen;
                for (int i = 0; i < cols.Count; i++)
                {
                    XRect celda = new XRect(x, y, anchos[i] * escala, alto);
                    g.DrawRectangle(XPens.Gray, celda);
                    XGraphicsState estado = g.Save();
                    g.IntersectClip(celda);
                    g.DrawString(textos[i], f, XBrushes.Black, new XRect(celda.X + 2, celda.Y, celda.Width - 4, alto), XStringFormats.CenterLeft);
                    g.Restore(estado);
                    x += celda.Width;
                }
                y += alto;
            }
            void Pagina()
            {
                PdfPage p = doc.AddPage();
                p.Width = XUnit.FromPoint(horizontal ? 842 : 595);
                p.Height = XUnit.FromPoint(horizontal ? 595 : 842);
                g?.Dispose();
                g = XGraphics.FromPdfPage(p);
                y = margen;
                fin = p.Height.Point - margen - alto;
                Renglon(Encabezados(cols), negrita);
            }

            Pagina();
            foreach (DataRowView f in Filas)
            {
                if (y > fin) Pagina();
                Renglon(cols.Select(c => Texto(f, c)).ToList(), letra);
            }
            g.Dispose();
            doc.Save(path);
        }

        /// <summary>Da a PDFsharp el archivo TrueType de DejaVu Sans (o Arial) que haya en el sistema</summary>
        class Fuente : IFontResolver
        {
            public const string Nombre = "DejaVu Sans";
            static byte[] datos;

            public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
                => new FontResolverInfo(Nombre, isBold, isItalic);

            public byte[] GetFont(string faceName)
            {
                if (datos != null) return datos;
                string archivo = new[] { Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "/usr/share/fonts" }
                    .Where(Directory.Exists)
                    .SelectMany(d => new[] { "DejaVuSans.ttf", "arial.ttf" }.SelectMany(n => Directory.GetFiles(d, n, SearchOption.AllDirectories)))
                    .FirstOrDefault() ?? throw new FileNotFoundException("No se encontró la fuente DejaVuSans.ttf ni arial.ttf");
                return datos = File.ReadAllBytes(archivo);
            }
        }
    }
}
