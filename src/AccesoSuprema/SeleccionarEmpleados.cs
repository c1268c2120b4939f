/*
 * Shows a search dialog that lists employees matching the text typed in the name box.
 * Double-clicking a row copies that employee's key and name into two labels owned by the caller,
 * then closes the form. Each search goes through the employee data helper and rebinds the grid to
 * the table it returns. Because the grid is read-only, a double-click selects a row instead of
 * opening a cell editor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Export;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using System.Net.NetworkInformation;

namespace AccesoSuprema
{
    public class SeleccionarEmpleados : DevExpress.XtraEditors.XtraForm
    {
        public AccesoTools.FBEmpleados dbEmpleados;
        private DataTable dtEmpleados;
        public LabelControl lblClaveEmpleado;
        public LabelControl lblNombre;
        public traeEmpleado te;
        private PanelControl panelControl1;
        private LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gcEmpleados;
        private System.ComponentModel.IContainer components;
        private RepositoryItemTextEdit repTXT;
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        private TextEdit txtNombre;
        private SimpleButton btnBuscar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvEmpleados;
        private DevExpress.XtraGrid.Columns.GridColumn gcClaveEmpleado;
        private DevExpress.XtraGrid.Columns.GridColumn gcReferencia;
        private DevExpress.XtraGrid.Columns.GridColumn gcNombre;
        private DevExpress.XtraGrid.Columns.GridColumn gcClavePuesto;
        private DevExpress.XtraGrid.Columns.GridColumn gcDescripcionPuesto;
        private DevExpress.XtraGrid.Columns.GridColumn gcClaveDepartamento;
        private DevExpress.XtraGrid.Columns.GridColumn gcDescripcionDepartamento;

        #region Inicializar la Forma
        /// <summary>
        /// Keeps the caller's own label instances, so text written to them later shows up on the
        /// caller's form. The delegate is wrapped in a new traeEmpleado that targets the same
        /// Invoke.
        /// </summary>
        public SeleccionarEmpleados(ref LabelControl lblClaveEmpleado, ref LabelControl lblNombre, traeEmpleado te)
        {
            InitializeComponent();
            this.lblClaveEmpleado = lblClaveEmpleado;
            this.lblNombre = lblNombre;
            this.te = new traeEmpleado(te.Invoke);
        }
        #endregion

        /// <summary>
        /// Every click creates and connects a new helper, copying this form's look-and-feel before
        /// connecting. The text box contents are passed as the filter exactly as typed, even when
        /// empty.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            dbEmpleados = new AccesoTools.FBEmpleados();
            dbEmpleados.LookAndFeel = this.LookAndFeel;
            dbEmpleados.Conectar();
            dtEmpleados = dbEmpleados.SeleccionarEmpleados(txtNombre.Text);
            gcEmpleados.DataSource = dtEmpleados;
        }

        private void gcEmpleados_Click(object sender, EventArgs e)
        {

        }

        private void gvEmpleados_DoubleClick(object sender, EventArgs e)
        {
            // GetDataRow returns null when no data row has focus, for example on an empty grid.
            // The early return then leaves the caller's labels unchanged and the form open.
            DataRow row = gvEmpleados.GetDataRow(gvEmpleados.FocusedRowHandle);
            if (row == null)
                return;
            lblClaveEmpleado.Text = row["CLAVEEMPLEADO"].ToString();
            lblNombre.Text = row["NOMBRE"].ToString();
            this.Close();
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The VisibleIndex values, not the order the columns are added, decide the display order.
        /// They put the department columns (3, 4) ahead of the position columns (5, 6).
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.txtNombre = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gcEmpleados = new DevExpress.XtraGrid.GridControl();
            this.gvEmpleados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcClaveEmpleado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcReferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClavePuesto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDescripcionPuesto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcClaveDepartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDescripcionDepartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTXT = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEmpleados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmpleados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTXT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnBuscar);
            this.panelControl1.Controls.Add(this.txtNombre);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(535, 43);
            this.panelControl1.TabIndex = 0;
            // 
            // btnBuscar
            // 
            this.btnBuscar.Image = global::AccesoSuprema.Properties.Resources.Actions_page_zoom_icon16X16;
            this.btnBuscar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscar.Location = new System.Drawing.Point(461, 9);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(28, 28);
            this.btnBuscar.TabIndex = 154;
            this.btnBuscar.ToolTip = "Añade una Zona Horaria al catálogo";
            this.btnBuscar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            this.btnBuscar.ToolTipTitle = "Añadir Zona Horaria";
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // txtNombre
            // 
            this.txtNombre.Location = new System.Drawing.Point(55, 12);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.Size = new System.Drawing.Size(400, 20);
            this.txtNombre.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Nombre";
            // 
            // gcEmpleados
            // 
            this.gcEmpleados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcEmpleados.Location = new System.Drawing.Point(0, 43);
            this.gcEmpleados.MainView = this.gvEmpleados;
            this.gcEmpleados.Name = "gcEmpleados";
            this.gcEmpleados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repTXT,
            this.repositoryItemTextEdit2});
            this.gcEmpleados.Size = new System.Drawing.Size(535, 196);
            this.gcEmpleados.TabIndex = 10;
            this.gcEmpleados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvEmpleados});
            this.gcEmpleados.Click += new System.EventHandler(this.gcEmpleados_Click);
            // 
            // gvEmpleados
            // 
            this.gvEmpleados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcClaveEmpleado,
            this.gcReferencia,
            this.gcNombre,
            this.gcClavePuesto,
            this.gcDescripcionPuesto,
            this.gcClaveDepartamento,
            this.gcDescripcionDepartamento});
            this.gvEmpleados.GridControl = this.gcEmpleados;
            this.gvEmpleados.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Never;
            this.gvEmpleados.Name = "gvEmpleados";
            this.gvEmpleados.OptionsBehavior.Editable = false;
            this.gvEmpleados.OptionsBehavior.ReadOnly = true;
            this.gvEmpleados.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvEmpleados.OptionsView.ColumnAutoWidth = false;
            this.gvEmpleados.OptionsView.ShowGroupPanel = false;
            this.gvEmpleados.DoubleClick += new System.EventHandler(this.gvEmpleados_DoubleClick);
            // 
            // gcClaveEmpleado
            // 
            this.gcClaveEmpleado.AppearanceCell.ForeColor = System.Drawing.Color.Black;
            this.gcClaveEmpleado.AppearanceCell.Options.UseForeColor = true;
            this.gcClaveEmpleado.AppearanceCell.Options.UseTextOptions = true;
            this.gcClaveEmpleado.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcClaveEmpleado.AppearanceHeader.Options.UseTextOptions = true;
            this.gcClaveEmpleado.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcClaveEmpleado.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcClaveEmpleado.Caption = "Clave Emp.";
            this.gcClaveEmpleado.FieldName = "CLAVEEMPLEADO";
            this.gcClaveEmpleado.Name = "gcClaveEmpleado";
            this.gcClaveEmpleado.OptionsColumn.ReadOnly = true;
            this.gcClaveEmpleado.Visible = true;
            this.gcClaveEmpleado.VisibleIndex = 0;
            this.gcClaveEmpleado.Width = 78;
            // 
            // gcReferencia
            // 
            this.gcReferencia.AppearanceHeader.Options.UseTextOptions = true;
            this.gcReferencia.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcReferencia.Caption = "Referencia";
            this.gcReferencia.FieldName = "REFERENCIA";
            this.gcReferencia.Name = "gcReferencia";
            this.gcReferencia.Visible = true;
            this.gcReferencia.VisibleIndex = 1;
            this.gcReferencia.Width = 80;
            // 
            // gcNombre
            // 
            this.gcNombre.AppearanceHeader.Options.UseTextOptions = true;
            this.gcNombre.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcNombre.Caption = "Nombre";
            this.gcNombre.FieldName = "NOMBRE";
            this.gcNombre.Name = "gcNombre";
            this.gcNombre.Visible = true;
            this.gcNombre.VisibleIndex = 2;
            this.gcNombre.Width = 203;
            // 
            // gcClavePuesto
            // 
            this.gcClavePuesto.AppearanceCell.Options.UseTextOptions = true;
            this.gcClavePuesto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcClavePuesto.AppearanceHeader.Options.UseTextOptions = true;
            this.gcClavePuesto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcClavePuesto.Caption = "Clave Puesto";
            this.gcClavePuesto.FieldName = "CLAVEPUESTO";
            this.gcClavePuesto.Name = "gcClavePuesto";
            this.gcClavePuesto.Visible = true;
            this.gcClavePuesto.VisibleIndex = 5;
            this.gcClavePuesto.Width = 76;
            // 
            // gcDescripcionPuesto
            // 
            this.gcDescripcionPuesto.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDescripcionPuesto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDescripcionPuesto.Caption = "Descripción Puesto";
            this.gcDescripcionPuesto.FieldName = "DESCRIPCIONPUESTO";
            this.gcDescripcionPuesto.Name = "gcDescripcionPuesto";
            this.gcDescripcionPuesto.Visible = true;
            this.gcDescripcionPuesto.VisibleIndex = 6;
            this.gcDescripcionPuesto.Width = 169;
            // 
            // gcClaveDepartamento
            // 
            this.gcClaveDepartamento.AppearanceCell.Options.UseTextOptions = true;
            this.gcClaveDepartamento.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcClaveDepartamento.AppearanceHeader.Options.UseTextOptions = true;
            this.gcClaveDepartamento.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcClaveDepartamento.Caption = "Clave Depto.";
            this.gcClaveDepartamento.FieldName = "CLAVEDEPARTAMENTO";
            this.gcClaveDepartamento.Name = "gcClaveDepartamento";
            this.gcClaveDepartamento.Visible = true;
            this.gcClaveDepartamento.VisibleIndex = 3;
            this.gcClaveDepartamento.Width = 77;
            // 
            // gcDescripcionDepartamento
            // 
            this.gcDescripcionDepartamento.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDescripcionDepartamento.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDescripcionDepartamento.Caption = "Descripción Departamento";
            this.gcDescripcionDepartamento.FieldName = "DESCRIPCIONDEPARTAMENTO";
            this.gcDescripcionDepartamento.Name = "gcDescripcionDepartamento";
            this.gcDescripcionDepartamento.Visible = true;
            this.gcDescripcionDepartamento.VisibleIndex = 4;
            this.gcDescripcionDepartamento.Width = 167;
            // 
            // repTXT
            // 
            this.repTXT.AutoHeight = false;
            this.repTXT.Name = "repTXT";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // SeleccionarEmpleados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(535, 239);
            this.Controls.Add(this.gcEmpleados);
            this.Controls.Add(this.panelControl1);
            this.Name = "SeleccionarEmpleados";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Seleccionar Empleados";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcEmpleados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvEmpleados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTXT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
