// Sustituto de SystemEx (la etiqueta de estado de frmMain) escrito a partir de lo que usa src/.
namespace SystemEx.Windows.Forms
{
    public class Label : System.Windows.Forms.Label { }
}
