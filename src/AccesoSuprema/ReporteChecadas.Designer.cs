namespace AccesoSuprema
{
    partial class ReporteChecadas
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteChecadas));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.pnlTopDB = new DevExpress.XtraEditors.PanelControl();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.dtFechaFIN = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dtFechaINI = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.btnExportaHTML = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportaRTF = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportaTXT = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportaPDF = new DevExpress.XtraEditors.SimpleButton();
            this.btnExportaExcel = new DevExpress.XtraEditors.SimpleButton();
            this.gcChecadas = new DevExpress.XtraGrid.GridControl();
            this.gvChecadas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemPictureEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEditCard = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemDateEdit = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.layoutView1 = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            this.layoutViewCard2 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTopDB)).BeginInit();
            this.pnlTopDB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtFechaFIN.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFechaFIN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFechaINI.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFechaINI.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcChecadas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvChecadas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard2)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTopDB
            // 
            this.pnlTopDB.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTopDB.Controls.Add(this.btnRefresh);
            this.pnlTopDB.Controls.Add(this.dtFechaFIN);
            this.pnlTopDB.Controls.Add(this.labelControl2);
            this.pnlTopDB.Controls.Add(this.dtFechaINI);
            this.pnlTopDB.Controls.Add(this.labelControl1);
            this.pnlTopDB.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopDB.Location = new System.Drawing.Point(0, 0);
            this.pnlTopDB.Name = "pnlTopDB";
            this.pnlTopDB.Size = new System.Drawing.Size(800, 56);
            this.pnlTopDB.TabIndex = 2;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRefresh.Location = new System.Drawing.Point(300, 5);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(46, 45);
            this.btnRefresh.TabIndex = 147;
            this.btnRefresh.ToolTip = "Refrescar la lista de registros";
            this.btnRefresh.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            this.btnRefresh.ToolTipTitle = "Registros";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // dtFechaFIN
            // 
            this.dtFechaFIN.EditValue = new System.DateTime(2018, 6, 15, 20, 2, 12, 0);
            this.dtFechaFIN.Location = new System.Drawing.Point(184, 17);
            this.dtFechaFIN.Name = "dtFechaFIN";
            this.dtFechaFIN.Properties.AutoHeight = false;
            this.dtFechaFIN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFechaFIN.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtFechaFIN.Size = new System.Drawing.Size(100, 23);
            this.dtFechaFIN.TabIndex = 146;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(157, 17);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.labelControl2.Size = new System.Drawing.Size(28, 23);
            this.labelControl2.TabIndex = 145;
            this.labelControl2.Text = "al";
            // 
            // dtFechaINI
            // 
            this.dtFechaINI.EditValue = new System.DateTime(2018, 6, 15, 20, 1, 54, 0);
            this.dtFechaINI.Location = new System.Drawing.Point(58, 17);
            this.dtFechaINI.Name = "dtFechaINI";
            this.dtFechaINI.Properties.AutoHeight = false;
            this.dtFechaINI.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFechaINI.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtFechaINI.Size = new System.Drawing.Size(100, 23);
            this.dtFechaINI.TabIndex = 144;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl1.Location = new System.Drawing.Point(13, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.labelControl1.Size = new System.Drawing.Size(46, 23);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Del";
            // 
            // pnlBottom
            // 
            this.pnlBottom.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBottom.Controls.Add(this.btnExportaHTML);
            this.pnlBottom.Controls.Add(this.btnExportaRTF);
            this.pnlBottom.Controls.Add(this.btnExportaTXT);
            this.pnlBottom.Controls.Add(this.btnExportaPDF);
            this.pnlBottom.Controls.Add(this.btnExportaExcel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 394);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(800, 56);
            this.pnlBottom.TabIndex = 27;
            // 
            // btnExportaHTML
            // 
            this.btnExportaHTML.Image = ((System.Drawing.Image)(resources.GetObject("btnExportaHTML.Image")));
            this.btnExportaHTML.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExportaHTML.Location = new System.Drawing.Point(210, 6);
            this.btnExportaHTML.Name = "btnExportaHTML";
            this.btnExportaHTML.Size = new System.Drawing.Size(45, 45);
            this.btnExportaHTML.TabIndex = 41;
            this.btnExportaHTML.ToolTip = "Exporta a HTML";
            this.btnExportaHTML.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            this.btnExportaHTML.ToolTipTitle = "Exportar";
            this.btnExportaHTML.Click += new System.EventHandler(this.btnExportaHTML_Click);
            // 
            // btnExportaRTF
            // 
            this.btnExportaRTF.Image = ((System.Drawing.Image)(resources.GetObject("btnExportaRTF.Image")));
            this.btnExportaRTF.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExportaRTF.Location = new System.Drawing.Point(159, 6);
            this.btnExportaRTF.Name = "btnExportaRTF";
            this.btnExportaRTF.Size = new System.Drawing.Size(45, 45);
            this.btnExportaRTF.TabIndex = 40;
            this.btnExportaRTF.ToolTip = "Exporta a RTF (Word)";
            this.btnExportaRTF.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            this.btnExportaRTF.ToolTipTitle = "Exportar";
            this.btnExportaRTF.Click += new System.EventHandler(this.btnExportaRTF_Click);
            // 
            // btnExportaTXT
            // 
            this.btnExportaTXT.Image = ((System.Drawing.Image)(resources.GetObject("btnExportaTXT.Image")));
            this.btnExportaTXT.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExportaTXT.Location = new System.Drawing.Point(108, 6);
            this.btnExportaTXT.Name = "btnExportaTXT";
            this.btnExportaTXT.Size = new System.Drawing.Size(45, 45);
            this.btnExportaTXT.TabIndex = 39;
            this.btnExportaTXT.ToolTip = "Exporta a TXT";
            this.btnExportaTXT.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            this.btnExportaTXT.ToolTipTitle = "Exportar";
            this.btnExportaTXT.Click += new System.EventHandler(this.btnExportaTXT_Click);
            // 
            // btnExportaPDF
            // 
            this.btnExportaPDF.Image = ((System.Drawing.Image)(resources.GetObject("btnExportaPDF.Image")));
            this.btnExportaPDF.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExportaPDF.Location = new System.Drawing.Point(57, 6);
            this.btnExportaPDF.Name = "btnExportaPDF";
            this.btnExportaPDF.Size = new System.Drawing.Size(45, 45);
            this.btnExportaPDF.TabIndex = 38;
            this.btnExportaPDF.ToolTip = "Exporta a PDF";
            this.btnExportaPDF.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            this.btnExportaPDF.ToolTipTitle = "Exportar";
            this.btnExportaPDF.Click += new System.EventHandler(this.btnExportaPDF_Click);
            // 
            // btnExportaExcel
            // 
            this.btnExportaExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnExportaExcel.Image")));
            this.btnExportaExcel.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExportaExcel.Location = new System.Drawing.Point(5, 6);
            this.btnExportaExcel.Name = "btnExportaExcel";
            this.btnExportaExcel.Size = new System.Drawing.Size(45, 45);
            this.btnExportaExcel.TabIndex = 37;
            this.btnExportaExcel.ToolTip = "Exporta a Excel";
            this.btnExportaExcel.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            this.btnExportaExcel.ToolTipTitle = "Exportar";
            this.btnExportaExcel.Click += new System.EventHandler(this.btnExportaExcel_Click);
            // 
            // gcChecadas
            // 
            this.gcChecadas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcChecadas.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcChecadas.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcChecadas.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcChecadas.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcChecadas.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gcChecadas.Location = new System.Drawing.Point(0, 56);
            this.gcChecadas.LookAndFeel.SkinName = "Blue";
            this.gcChecadas.MainView = this.gvChecadas;
            this.gcChecadas.Name = "gcChecadas";
            this.gcChecadas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit,
            this.repositoryItemPictureEditCard,
            this.repositoryItemDateEdit});
            this.gcChecadas.Size = new System.Drawing.Size(800, 338);
            this.gcChecadas.TabIndex = 28;
            this.gcChecadas.UseEmbeddedNavigator = true;
            this.gcChecadas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvChecadas,
            this.layoutView1});
            // 
            // gvChecadas
            // 
            this.gvChecadas.GridControl = this.gcChecadas;
            this.gvChecadas.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "ID", null, "")});
            this.gvChecadas.Name = "gvChecadas";
            this.gvChecadas.OptionsBehavior.ReadOnly = true;
            this.gvChecadas.OptionsCustomization.AllowRowSizing = true;
            this.gvChecadas.OptionsView.ColumnAutoWidth = false;
            this.gvChecadas.OptionsView.ShowGroupedColumns = true;
            // 
            // repositoryItemPictureEdit
            // 
            this.repositoryItemPictureEdit.Name = "repositoryItemPictureEdit";
            this.repositoryItemPictureEdit.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Object;
            this.repositoryItemPictureEdit.ReadOnly = true;
            this.repositoryItemPictureEdit.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // repositoryItemPictureEditCard
            // 
            this.repositoryItemPictureEditCard.Name = "repositoryItemPictureEditCard";
            // 
            // repositoryItemDateEdit
            // 
            this.repositoryItemDateEdit.AutoHeight = false;
            this.repositoryItemDateEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(unchecked((DevExpress.XtraEditors.Controls.ButtonPredefines)(-10)), "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryItemDateEdit.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.repositoryItemDateEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemDateEdit.Name = "repositoryItemDateEdit";
            this.repositoryItemDateEdit.ReadOnly = true;
            this.repositoryItemDateEdit.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.repositoryItemDateEdit.ShowPopupShadow = false;
            this.repositoryItemDateEdit.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.repositoryItemDateEdit.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemDateEdit.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // layoutView1
            // 
            this.layoutView1.CardMinSize = new System.Drawing.Size(220, 240);
            this.layoutView1.GridControl = this.gcChecadas;
            this.layoutView1.Name = "layoutView1";
            this.layoutView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.layoutView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.layoutView1.OptionsBehavior.AllowExpandCollapse = false;
            this.layoutView1.OptionsBehavior.AllowPanCards = false;
            this.layoutView1.OptionsBehavior.AllowRuntimeCustomization = false;
            this.layoutView1.OptionsBehavior.AutoSelectAllInEditor = false;
            this.layoutView1.OptionsBehavior.Editable = false;
            this.layoutView1.OptionsBehavior.ReadOnly = true;
            this.layoutView1.OptionsCarouselMode.BottomCardAlphaLevel = 2F;
            this.layoutView1.OptionsCarouselMode.CardCount = 12;
            this.layoutView1.OptionsCarouselMode.FrameDelay = 5000;
            this.layoutView1.OptionsCarouselMode.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Low;
            this.layoutView1.OptionsCarouselMode.PitchAngle = 2F;
            this.layoutView1.OptionsCustomization.AllowFilter = false;
            this.layoutView1.OptionsCustomization.AllowSort = false;
            this.layoutView1.OptionsCustomization.ShowGroupCardCaptions = false;
            this.layoutView1.OptionsCustomization.ShowGroupCardIndents = false;
            this.layoutView1.OptionsCustomization.ShowGroupCards = false;
            this.layoutView1.OptionsCustomization.ShowGroupFields = false;
            this.layoutView1.OptionsCustomization.ShowGroupHiddenItems = false;
            this.layoutView1.OptionsCustomization.ShowGroupLayout = false;
            this.layoutView1.OptionsCustomization.ShowGroupLayoutTreeView = false;
            this.layoutView1.OptionsCustomization.ShowGroupView = false;
            this.layoutView1.OptionsCustomization.ShowResetShrinkButtons = false;
            this.layoutView1.OptionsCustomization.ShowSaveLoadLayoutButtons = false;
            this.layoutView1.OptionsHeaderPanel.ShowRowModeButton = false;
            this.layoutView1.OptionsView.AllowHotTrackFields = false;
            this.layoutView1.OptionsView.ShowCardExpandButton = false;
            this.layoutView1.OptionsView.ShowCardLines = false;
            this.layoutView1.TemplateCard = this.layoutViewCard2;
            // 
            // layoutViewCard2
            // 
            this.layoutViewCard2.CaptionImageVisible = false;
            this.layoutViewCard2.ContentImageAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutViewCard2.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCard2.Name = "layoutViewCard1";
            this.layoutViewCard2.OptionsItemText.TextToControlDistance = 5;
            // 
            // ReporteChecadas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.gcChecadas);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTopDB);
            this.Name = "ReporteChecadas";
            this.Text = "Reporte Checadas";
            ((System.ComponentModel.ISupportInitialize)(this.pnlTopDB)).EndInit();
            this.pnlTopDB.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtFechaFIN.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFechaFIN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFechaINI.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFechaINI.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcChecadas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvChecadas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard2)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl pnlTopDB;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dtFechaFIN;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dtFechaINI;
        private DevExpress.XtraEditors.SimpleButton btnRefresh;
        private DevExpress.XtraEditors.PanelControl pnlBottom;
        private DevExpress.XtraEditors.SimpleButton btnExportaHTML;
        private DevExpress.XtraEditors.SimpleButton btnExportaRTF;
        private DevExpress.XtraEditors.SimpleButton btnExportaTXT;
        private DevExpress.XtraEditors.SimpleButton btnExportaPDF;
        private DevExpress.XtraEditors.SimpleButton btnExportaExcel;
        public DevExpress.XtraGrid.GridControl gcChecadas;
        public DevExpress.XtraGrid.Views.Grid.GridView gvChecadas;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEditCard;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit;
        private DevExpress.XtraGrid.Views.Layout.LayoutView layoutView1;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard2;
    }
}
