namespace AccesoSuprema
{
    public class Herramientas : DevExpress.XtraEditors.XtraForm
    {
        public Herramientas()
        {
            this.Name = "Herramientas";
            this.Text = "Herramientas";
        }
    }
}
