// Sustituto de DevExpress.XtraGrid escrito a partir de lo que usa src/: GridControl muestra su vista principal en un
// DataGridView de Windows Forms; los renglones de la vista (row handles) son las posiciones en un DataView de la tabla.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : Panel, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        object datos;
        BaseView vista;

        internal readonly DataGridView Rejilla = new DataGridView
        {
            Dock = DockStyle.Fill,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            AutoGenerateColumns = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            MultiSelect = false,
            RowHeadersWidth = 24,
            BackgroundColor = SystemColors.Window
        };

        public GridControl()
        {
            Controls.Add(Rejilla);
            Rejilla.Click += (s, e) => OnClick(e);
            Rejilla.DoubleClick += (s, e) => (vista as GridView)?.DobleClic(e);
            Rejilla.CurrentCellChanged += (s, e) => (vista as GridView)?.FocoDeRejilla();
            Rejilla.Sorted += (s, e) => (vista as GridView)?.FocoDeRejilla(true);
            Rejilla.DataError += (s, e) => e.ThrowException = false;
            // las columnas byte[] muestran la imagen que guardan (o nada)
            Rejilla.CellFormatting += (s, e) =>
            {
                if (e.ColumnIndex < 0 || !(Rejilla.Columns[e.ColumnIndex] is DataGridViewImageColumn)) return;
                e.Value = (e.Value is byte[] b && b.Length > 0 ? imagenes.GetValue(b, Imagen) : null) ?? vacia;
                e.FormattingApplied = true;
            };
            // la casilla marcada pasa de inmediato al DataRow
            Rejilla.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (Rejilla.IsCurrentCellDirty) Rejilla.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
        }

        static readonly ConditionalWeakTable<byte[], Image> imagenes = new ConditionalWeakTable<byte[], Image>();
        static readonly Image vacia = new Bitmap(1, 1);

        static Image Imagen(byte[] datos)
        {
            try { return Image.FromStream(new MemoryStream(datos)); }
            catch (ArgumentException) { return null; }
        }

        public object DataSource { get => datos; set { datos = value; (vista as GridView)?.Enlaza(); } }

        public BaseView MainView
        {
            get => vista;
            set { vista = value; value.GridControl = this; (vista as GridView)?.Enlaza(); }
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool UseEmbeddedNavigator { get; set; }
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ControlNavigator
    {
        public bool ShowToolTips { get; set; } = true;
        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
    }

    public class NavigatorButtons
    {
        public NavigatorButton Append { get; } = new NavigatorButton();
        public NavigatorButton CancelEdit { get; } = new NavigatorButton();
        public NavigatorButton Edit { get; } = new NavigatorButton();
        public NavigatorButton EndEdit { get; } = new NavigatorButton();
        public NavigatorButton Remove { get; } = new NavigatorButton();
    }

    public class NavigatorButton
    {
        public bool Visible { get; set; } = true;
    }

    public class GridSummaryItem
    {
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
    }

    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInColumn, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        RepositoryItem editor;
        internal GridView View;

        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string FieldNameSortGroup { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public UnboundColumnType UnboundType { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public RepositoryItem ColumnEdit { get => editor; set { editor = value; View?.Formatea(this); } }
    }

    public class OptionsColumn
    {
        public bool ReadOnly { get; set; }
        public bool AllowEdit { get; set; } = true;
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly GridView vista;
        internal GridColumnCollection(GridView vista) { this.vista = vista; }

        public GridColumn this[string fieldName]
            => this.FirstOrDefault(c => string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase));

        public void AddRange(GridColumn[] columns)
        {
            foreach (GridColumn c in columns) Add(c);
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            item.View = vista;
            base.InsertItem(index, item);
        }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ScrollVisibility { Auto, Always, Never }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public abstract class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }
        public ViewOptionsBehavior OptionsBehavior { get; } = new ViewOptionsBehavior();
        public ViewOptionsView OptionsView { get; } = new ViewOptionsView();
        public ViewOptionsCustomization OptionsCustomization { get; } = new ViewOptionsCustomization();
        public void BeginInit() { }
        public virtual void EndInit() { }
    }

    public class ViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public bool AllowExpandCollapse { get; set; } = true;
        public bool AllowPanCards { get; set; } = true;
        public bool AllowRuntimeCustomization { get; set; } = true;
        public bool AutoSelectAllInEditor { get; set; } = true;
    }

    public class ViewOptionsView
    {
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowGroupedColumns { get; set; }
        public bool AllowHotTrackFields { get; set; } = true;
        public bool ShowCardExpandButton { get; set; } = true;
        public bool ShowCardLines { get; set; } = true;
    }

    public class ViewOptionsCustomization
    {
        public bool AllowRowSizing { get; set; }
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool ShowGroupCardCaptions { get; set; } = true;
        public bool ShowGroupCardIndents { get; set; } = true;
        public bool ShowGroupCards { get; set; } = true;
        public bool ShowGroupFields { get; set; } = true;
        public bool ShowGroupHiddenItems { get; set; } = true;
        public bool ShowGroupLayout { get; set; } = true;
        public bool ShowGroupLayoutTreeView { get; set; } = true;
        public bool ShowGroupView { get; set; } = true;
        public bool ShowResetShrinkButtons { get; set; } = true;
        public bool ShowSaveLoadLayoutButtons { get; set; } = true;
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridViewOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public partial class GridView : BaseView
    {
        const int FilaDeFiltro = -999997;
        DataView vista;
        int foco = GridControl.InvalidRowHandle;
        bool quieto;

        public GridView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; }
        public List<GridColumnSortInfo> SortInfo { get; } = new List<GridColumnSortInfo>();
        public List<GridSummaryItem> GroupSummary { get; } = new List<GridSummaryItem>();
        public GridViewOptionsSelection OptionsSelection { get; } = new GridViewOptionsSelection();
        public ScrollVisibility HorzScrollVisibility { get; set; }
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event EventHandler DoubleClick;

        public int RowCount => vista?.Count ?? 0;
        public int FocusedRowHandle { get => foco; set => Enfoca(value); }
        public bool IsLastRow => RowCount == 0 || foco >= RowCount - 1;
        public bool IsFilterRow(int rowHandle) => rowHandle == FilaDeFiltro;
        public DataRow GetDataRow(int rowHandle) => rowHandle >= 0 && rowHandle < RowCount ? vista[rowHandle].Row : null;
        public DataRow GetFocusedDataRow() => GetDataRow(foco);

        public void MoveNext()
        {
            if (foco < RowCount - 1) Enfoca(foco < 0 ? 0 : foco + 1);
        }

        public void DeleteRow(int rowHandle)
        {
            DataRow dr = GetDataRow(rowHandle);
            if (dr == null) return;
            quieto = true;
            dr.Delete();
            quieto = false;
            Enfoca(Math.Min(foco, RowCount - 1), true);
        }

        public void BestFitColumns()
        {
            DataGridView r = GridControl?.Rejilla;
            if (r != null && r.AutoSizeColumnsMode != DataGridViewAutoSizeColumnsMode.Fill)
                r.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        public override void EndInit() { Enlaza(); }

        /// <summary>Columnas visibles en el orden de VisibleIndex</summary>
        internal List<GridColumn> Visibles => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();

        internal void DobleClic(EventArgs e) { DoubleClick?.Invoke(this, e); }

        /// <summary>El renglón enfocado es el actual de la rejilla (tras ordenarla, otro DataRow: se avisa)</summary>
        internal void FocoDeRejilla(bool avisar = false)
        {
            DataGridViewCell celda = GridControl.Rejilla.CurrentCell;
            if (!quieto && celda != null) Enfoca(celda.RowIndex, avisar);
        }

        /// <summary>Muestra en la rejilla el DataSource del GridControl (o solo las columnas si no hay datos)</summary>
        internal void Enlaza()
        {
            if (GridControl?.MainView != this) return;
            DataGridView r = GridControl.Rejilla;
            DataTable t = GridControl.DataSource as DataTable ?? (GridControl.DataSource as DataView)?.Table;
            if (t != null && Columns.Count == 0)
                foreach (DataColumn dc in t.Columns)
                    Columns.Add(new GridColumn { FieldName = dc.ColumnName, Caption = dc.ColumnName, Visible = true, VisibleIndex = Columns.Count });

            quieto = true;
            r.DataSource = null;
            r.Columns.Clear();
            r.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            r.ScrollBars = HorzScrollVisibility == ScrollVisibility.Never ? ScrollBars.Vertical : ScrollBars.Both;
            foreach (GridColumn c in Visibles)
            {
                DataColumn dc = t != null && c.FieldName != null && t.Columns.Contains(c.FieldName) ? t.Columns[c.FieldName] : null;
                DataGridViewColumn col = dc?.DataType == typeof(bool) ? new DataGridViewCheckBoxColumn()
                    : dc?.DataType == typeof(byte[]) ? new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom }
                    : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                col.DataPropertyName = dc?.ColumnName;
                col.HeaderText = string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption;
                col.Width = c.Width;
                col.FillWeight = Math.Max(c.Width, 1);
                col.SortMode = DataGridViewColumnSortMode.Automatic;
                col.Tag = c;
                r.Columns.Add(col);
                col.ReadOnly = dc == null || dc.ReadOnly || OptionsBehavior.ReadOnly || !OptionsBehavior.Editable
                    || c.OptionsColumn.ReadOnly || !c.OptionsColumn.AllowEdit;
                Formatea(c, col);
            }

            vista = t == null ? null : new DataView(t)
            {
                Sort = string.Join(", ", SortInfo.Where(s => t.Columns.Contains(s.Column.FieldName))
                    .Select(s => "[" + t.Columns[s.Column.FieldName].ColumnName + "]" + (s.SortOrder == ColumnSortOrder.Descending ? " DESC" : "")))
            };
            r.DataSource = vista;
            quieto = false;
            Enfoca(RowCount > 0 ? 0 : GridControl.InvalidRowHandle, true);
        }

        DataGridViewColumn ColumnaDe(GridColumn c) => GridControl?.Rejilla.Columns.Cast<DataGridViewColumn>().FirstOrDefault(x => x.Tag == c);

        /// <summary>Ancho con que se muestra la columna</summary>
        internal int Ancho(GridColumn c) => ColumnaDe(c)?.Width ?? c.Width;

        internal void Formatea(GridColumn c)
        {
            DataGridViewColumn col = ColumnaDe(c);
            if (col != null) Formatea(c, col);
        }

        static void Formatea(GridColumn c, DataGridViewColumn col)
        {
            if (c.ColumnEdit is RepositoryItemDateEdit fecha && !string.IsNullOrEmpty(fecha.DisplayFormat.FormatString))
                col.DefaultCellStyle.Format = fecha.DisplayFormat.FormatString;
            if (!c.AppearanceCell.ForeColor.IsEmpty) col.DefaultCellStyle.ForeColor = c.AppearanceCell.ForeColor;
            if (c.AppearanceCell.TextOptions.HAlignment != HorzAlignment.Default)
                col.DefaultCellStyle.Alignment = Alineacion(c.AppearanceCell.TextOptions.HAlignment);
            if (c.AppearanceHeader.TextOptions.HAlignment != HorzAlignment.Default)
                col.HeaderCell.Style.Alignment = Alineacion(c.AppearanceHeader.TextOptions.HAlignment);
        }

        static DataGridViewContentAlignment Alineacion(HorzAlignment h)
            => h == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter
             : h == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;

        /// <summary>Mueve el foco al renglón (también en la rejilla) y avisa con FocusedRowChanged si cambió</summary>
        void Enfoca(int h, bool avisar = false)
        {
            if (h < 0 || h >= RowCount) h = GridControl.InvalidRowHandle;
            DataGridView r = GridControl?.Rejilla;
            if (h >= 0 && r != null && h < r.Rows.Count && r.Columns.Count > 0 && r.CurrentCell?.RowIndex != h)
            {
                quieto = true;
                r.CurrentCell = r.Rows[h].Cells[0];
                quieto = false;
            }
            if (h == foco && !avisar) return;
            int antes = foco;
            foco = h;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(antes, h));
        }

        /// <summary>Texto de la celda tal como se exporta</summary>
        internal static string Texto(DataRowView fila, GridColumn c)
        {
            if (c.FieldName == null || !fila.DataView.Table.Columns.Contains(c.FieldName)) return "";
            object v = fila[c.FieldName];
            if (v == null || v is DBNull || v is byte[]) return "";
            string formato = (c.ColumnEdit as RepositoryItemDateEdit)?.DisplayFormat.FormatString;
            return v is IFormattable f && !string.IsNullOrEmpty(formato) ? f.ToString(formato, null) : Convert.ToString(v);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    /// <summary>Vista de tarjetas: se guarda su configuración pero no se muestra</summary>
    public class LayoutView : BaseView
    {
        public Size CardMinSize { get; set; }
        public LayoutViewCard TemplateCard { get; set; }
        public LayoutViewOptionsCarouselMode OptionsCarouselMode { get; } = new LayoutViewOptionsCarouselMode();
        public LayoutViewOptionsHeaderPanel OptionsHeaderPanel { get; } = new LayoutViewOptionsHeaderPanel();
    }

    public class LayoutViewOptionsCarouselMode
    {
        public float BottomCardAlphaLevel { get; set; }
        public int CardCount { get; set; }
        public int FrameDelay { get; set; }
        public InterpolationMode InterpolationMode { get; set; }
        public float PitchAngle { get; set; }
    }

    public class LayoutViewOptionsHeaderPanel
    {
        public bool ShowRowModeButton { get; set; } = true;
    }

    public class LayoutViewCard : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool CaptionImageVisible { get; set; }
        public ContentAlignment ContentImageAlignment { get; set; }
        public GroupElementLocation ExpandButtonLocation { get; set; }
        public LayoutViewOptionsItemText OptionsItemText { get; } = new LayoutViewOptionsItemText();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutViewOptionsItemText
    {
        public int TextToControlDistance { get; set; }
    }
}
