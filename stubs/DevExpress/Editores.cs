// Sustituto de DevExpress.XtraEditors (formas, editores, botones, paneles, imagen y mensajes) escrito a partir
// de lo que usa src/: cada editor es el control equivalente de Windows Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple }
    public enum ButtonPredefines { Glyph, Combo, Close }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum PictureStoreMode { Default, Object }
    public enum TextEditStyles { Standard, DisableTextEditor }
    public enum ShowDropDown { SingleClick, Never }
    public enum BestFitMode { None, BestFit }

    public class EditorButton
    {
        public EditorButton() { }
        // (tipo, texto, ancho, activo, visible, izquierda, ubicación, imagen, atajo, apariencia, ayuda, tag, superTip, transparencia)
        public EditorButton(ButtonPredefines kind, params object[] resto) { Kind = kind; }
        public ButtonPredefines Kind { get; }
    }

    public class MaskProperties
    {
        public string EditMask { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Propiedades de un editor; cambio avisa al editor dueño para que las aplique</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool soloLectura; BorderStyles borde;
        internal Action cambio;
        public RepositoryItem() { Appearance.cambio = () => cambio?.Invoke(); }
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get => soloLectura; set { soloLectura = value; cambio?.Invoke(); } }
        public BorderStyles BorderStyle { get => borde; set { borde = value; cambio?.Invoke(); } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public MaskProperties Mask { get; } = new MaskProperties();
        public void BeginInit() { }
        public void EndInit() { cambio?.Invoke(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem { }

    public class RepositoryItemLookUpEdit : RepositoryItem
    {
        public BestFitMode BestFitMode { get; set; }
        public int PopupWidth { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItem
    {
        TextEditStyles estilo;
        public ComboBox.ObjectCollection Items { get; internal set; }
        public TextEditStyles TextEditStyle { get => estilo; set { estilo = value; cambio?.Invoke(); } }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string texto;
        public string Caption { get => texto; set { texto = value; cambio?.Invoke(); } }
    }

    public class RepositoryItemDateEdit : RepositoryItem
    {
        public RepositoryItem VistaTimeProperties { get; } = new RepositoryItem();
        public ShowDropDown ShowDropDown { get; set; }
        public bool ShowPopupShadow { get; set; } = true;
        public DefaultBoolean VistaDisplayMode { get; set; }
        public DefaultBoolean VistaEditTime { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode modo;
        public PictureSizeMode SizeMode { get => modo; set { modo = value; cambio?.Invoke(); } }
        public PictureStoreMode PictureStoreMode { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, MiddleCenter }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public class XtraForm : Form
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption = "", MessageBoxButtons buttons = MessageBoxButtons.OK,
            MessageBoxIcon icon = MessageBoxIcon.None, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1)
            => MessageBox.Show(text, caption, buttons, icon, defaultButton);

        public static DialogResult Show(string text, string caption = "", MessageBoxButtons buttons = MessageBoxButtons.OK,
            MessageBoxIcon icon = MessageBoxIcon.None, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1)
            => MessageBox.Show(text, caption, buttons, icon, defaultButton);
    }

    static class Bordes
    {
        public static BorderStyle De(BorderStyles b, BorderStyle normal)
            => b == BorderStyles.NoBorder ? BorderStyle.None : b == BorderStyles.Simple ? BorderStyle.FixedSingle : normal;
    }

    public class TextEdit : TextBox
    {
        public TextEdit()
        {
            // Mono fija la altura de un TextBox de una línea; en varias líneas respeta la del diseño
            Multiline = true;
            WordWrap = false;
            Properties.cambio = () =>
            {
                ReadOnly = Properties.ReadOnly;
                BorderStyle = Bordes.De(Properties.BorderStyle, BorderStyle.Fixed3D);
                if (Properties.Appearance.Font != null) Font = Properties.Appearance.Font;
            };
        }

        public RepositoryItemTextEdit Properties { get; } = new RepositoryItemTextEdit();
        public object EditValue { get => Text; set => Text = Convert.ToString(value); }
        public event EventHandler EditValueChanged;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, e);
        }

        // Enter no abre otro renglón en un editor de una línea
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            e.Handled = !(this is MemoEdit) && (e.KeyChar == '\r' || e.KeyChar == '\n');
            base.OnKeyPress(e);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            WordWrap = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Vertical;
        }
    }

    public class CalcEdit : TextEdit
    {
        public decimal Value
        {
            get => decimal.TryParse(Text, out decimal v) ? v : 0;
            set => Text = value.ToString();
        }
    }

    public class ComboBoxEdit : ComboBox
    {
        object valor; bool callado;

        public ComboBoxEdit()
        {
            Properties.Items = Items;
            Properties.cambio = () =>
            {
                DropDownStyle = Properties.TextEditStyle == TextEditStyles.DisableTextEditor ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
                // el valor puesto antes que la lista queda elegido sin avisar, como en el diseñador de DevExpress
                if (valor != null && Items.Contains(valor)) { callado = true; SelectedItem = valor; callado = false; }
            };
        }

        public RepositoryItemComboBox Properties { get; } = new RepositoryItemComboBox();
        public object EditValue { get => SelectedItem ?? Text; set { valor = value; Text = Convert.ToString(value); Properties.cambio(); } }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (!callado) base.OnSelectedIndexChanged(e);
        }
    }

    public class DateEdit : DateTimePicker
    {
        public DateEdit() { Format = DateTimePickerFormat.Short; }
        public RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();
        public System.DateTime DateTime { get => Value; set => Value = value; }
        public object EditValue { get => Value; set { if (value is System.DateTime d) Value = d; } }
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit() { Properties.cambio = () => Text = Properties.Caption; }
        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
        public object EditValue { get => Checked; set => Checked = value is bool b && b; }
    }

    public class LabelControl : Label
    {
        LabelAutoSizeMode modo; BorderStyles borde;

        public LabelControl()
        {
            AutoSize = true;
            TextAlign = ContentAlignment.MiddleLeft;
            Appearance.cambio = () =>
            {
                if (Appearance.Font != null) Font = Appearance.Font;
                HorzAlignment h = Appearance.TextOptions.HAlignment;
                TextAlign = h == HorzAlignment.Center ? ContentAlignment.MiddleCenter : h == HorzAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle
        {
            get => borde;
            set { borde = value; base.BorderStyle = Bordes.De(value, System.Windows.Forms.BorderStyle.None); }
        }
        public LabelAutoSizeMode AutoSizeMode
        {
            get => modo;
            set { modo = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }

        // Como DevExpress, muestra el texto aunque no quepa completo en la altura (Mono no lo dibuja)
        protected override void OnPaint(PaintEventArgs e)
        {
            if (AutoSize || Font.Height <= ClientSize.Height) { base.OnPaint(e); return; }
            TextFormatFlags h = TextAlign == ContentAlignment.MiddleCenter ? TextFormatFlags.HorizontalCenter : TextAlign == ContentAlignment.MiddleRight ? TextFormatFlags.Right : TextFormatFlags.Left;
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, h | TextFormatFlags.VerticalCenter);
        }
    }

    public class SimpleButton : Button
    {
        static readonly ToolTip ayuda = new ToolTip();
        string texto;

        public ImageLocation ImageLocation { get; set; }
        public string ToolTipTitle { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTip
        {
            get => texto;
            set { texto = value; ayuda.SetToolTip(this, value); }
        }
    }

    public class DropDownButton : SimpleButton
    {
        public bool ShowArrowButton { get; set; } = true;
    }

    /// <summary>Se comporta como un botón: src/ solo atiende su Click</summary>
    public class LookUpEdit : Button
    {
        public LookUpEdit() { Text = "..."; }
        public RepositoryItemLookUpEdit Properties { get; } = new RepositoryItemLookUpEdit();
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borde;
        public PanelControl() { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        public new BorderStyles BorderStyle
        {
            get => borde;
            set { borde = value; base.BorderStyle = Bordes.De(value, System.Windows.Forms.BorderStyle.FixedSingle); }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Panel con una barra de título que muestra Text</summary>
    public class GroupControl : PanelControl
    {
        const int Alto = 20;
        bool titulo = true;

        public GroupControl()
        {
            Padding = new Padding(2, Alto + 2, 2, 2);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public bool ShowCaption
        {
            get => titulo;
            set { titulo = value; Padding = new Padding(2, value ? Alto + 2 : 2, 2, 2); Invalidate(); }
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!titulo) return;
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, 0, 0, Width, Alto);
            TextRenderer.DrawText(e.Graphics, Text, new Font(Font, FontStyle.Bold), new Rectangle(6, 0, Width - 12, Alto), ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }
    }

    public class SplitterControl : Splitter { }

    /// <summary>Muestra Image según Properties.SizeMode; su menú contextual carga la imagen de un archivo o la borra</summary>
    public class PictureEdit : Control
    {
        Image imagen;

        public PictureEdit()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            BackColor = SystemColors.Window;
            Properties.cambio = Invalidate;
            ContextMenuStrip menu = new ContextMenuStrip();
            ToolStripItem cargar = menu.Items.Add("Cargar...", null, (s, e) => Cargar());
            ToolStripItem borrar = menu.Items.Add("Borrar", null, (s, e) => Image = null);
            menu.Opening += (s, e) => { cargar.Enabled = !Properties.ReadOnly; borrar.Enabled = !Properties.ReadOnly && imagen != null; };
            ContextMenuStrip = menu;
        }

        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();
        public event EventHandler EditValueChanged;
        public event EventHandler ImageChanged;

        public Image Image
        {
            get => imagen;
            set
            {
                if (imagen == value) return;
                imagen = value;
                Invalidate();
                ImageChanged?.Invoke(this, EventArgs.Empty);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        void Cargar()
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Title = "Cargar imagen", Filter = "Imágenes|*.bmp;*.jpg;*.jpeg;*.png;*.gif|Todos los archivos|*.*" })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                try { Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(dlg.FileName))); }
                catch (Exception ex) { MessageBox.Show("No se pudo cargar la imagen: " + ex.Message, "Imagen", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            if (imagen == null) return;
            Rectangle area = Rectangle.Inflate(ClientRectangle, -1, -1);
            float w = imagen.Width, h = imagen.Height;
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch: w = area.Width; h = area.Height; break;
                case PictureSizeMode.StretchHorizontal: w = area.Width; break;
                case PictureSizeMode.StretchVertical: h = area.Height; break;
                case PictureSizeMode.Zoom:
                case PictureSizeMode.Squeeze:
                    float f = Math.Min(area.Width / w, area.Height / h);
                    if (Properties.SizeMode == PictureSizeMode.Zoom || f < 1) { w *= f; h *= f; }
                    break;
            }
            e.Graphics.SetClip(area);
            e.Graphics.DrawImage(imagen, area.X + (area.Width - w) / 2, area.Y + (area.Height - h) / 2, w, h);
        }
    }
}
