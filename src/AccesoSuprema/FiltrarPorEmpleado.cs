using System;
using System.Windows.Forms;

using AccesoTools;

namespace AccesoSuprema
{
    public partial class FiltrarPorEmpleado : DevExpress.XtraEditors.XtraForm
    {
        public traeEmpleado te;

        // Clave capturada; 0 si no se aceptó ninguna
        public int ClaveEmpleado = 0;

        public FiltrarPorEmpleado(traeEmpleado te)
        {
            InitializeComponent();
            this.te = new traeEmpleado(te.Invoke);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            ClaveEmpleado = Tools.StrToIntDef(txtClaveEmpleado.Text.Trim(), 0);
            this.Close();
        }

        private void txtClaveEmpleado_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnAceptar_Click(sender, e);
        }
    }
}
