// Sustituto de DevExpress (Data, LookAndFeel, Utils, Utils.Menu, XtraTab, XtraTabbedMdi y los espacios
// que src/ solo importa) escrito a partir de lo que usa src/, sobre Windows Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Data
{
    public enum UnboundColumnType { Bound, Boolean }
    public enum SummaryItemType { Count }
    public enum ColumnSortOrder { None, Ascending, Descending }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel(IContainer container) { container.Add(this); }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum ToolTipIconType { None, Information }
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime }
    public enum GroupElementLocation { Default, BeforeText, AfterText }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
    }

    /// <summary>Apariencia: avisa al dueño (cambio) cuando cambia la fuente, el color o la alineación</summary>
    public class AppearanceObject
    {
        Font fuente; Color color;
        internal Action cambio;
        public AppearanceObject() { TextOptions = new TextOptions(this); }
        public Font Font { get => fuente; set { fuente = value; cambio?.Invoke(); } }
        public Color ForeColor { get => color; set { color = value; cambio?.Invoke(); } }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        readonly AppearanceObject apariencia; HorzAlignment h; VertAlignment v;
        internal TextOptions(AppearanceObject a) { apariencia = a; }
        public HorzAlignment HAlignment { get => h; set { h = value; apariencia.cambio?.Invoke(); } }
        public VertAlignment VAlignment { get => v; set { v = value; apariencia.cambio?.Invoke(); } }
    }
}

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem(string caption, EventHandler click = null) { Caption = caption; Click += click; }
        public string Caption { get; set; }
        public bool BeginGroup { get; set; }
#pragma warning disable CS0067 // src/ no muestra estos menús: nadie los pulsa
        public event EventHandler Click;
#pragma warning restore CS0067
    }

    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem(string caption = "") : base(caption) { }
        public List<DXMenuItem> Items { get; } = new List<DXMenuItem>();
    }

    public class DXPopupMenu : DXSubMenuItem { }
}

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode { Default, InAllTabPageHeaders }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set => SelectedTab = value; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XtraTabPage : TabPage { }
}

namespace DevExpress.XtraTabbedMdi
{
    /// <summary>Las ventanas hijas de MdiParent son MDI comunes que, como una pestaña, ocupan toda el área MDI al activarse</summary>
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        Form padre;
        public XtraTabbedMdiManager(IContainer container) { container.Add(this); }
        public Form MdiParent
        {
            get => padre;
            set
            {
                padre = value;
                void Llena(object s, EventArgs e)
                {
                    MdiClient area = padre.Controls.OfType<MdiClient>().FirstOrDefault();
                    if (padre.ActiveMdiChild != null && area != null) padre.ActiveMdiChild.Bounds = area.ClientRectangle;
                }
                padre.MdiChildActivate += Llena;
                padre.Resize += Llena;
            }
        }
        public DevExpress.XtraTab.ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

// Espacios de nombres que src/ importa sin usar nada de ellos
namespace DevExpress.XtraBars { internal class EspacioImportado { } }
namespace DevExpress.XtraEditors.DXErrorProvider { internal class EspacioImportado { } }
namespace DevExpress.XtraGrid.Export { internal class EspacioImportado { } }
namespace DevExpress.XtraGrid.Views.BandedGrid { internal class EspacioImportado { } }
