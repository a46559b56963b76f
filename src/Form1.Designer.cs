namespace CalriVik
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nextToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpContentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.activateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buyNowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.demoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Button_Next = new System.Windows.Forms.Button();
            this.Button_Back = new System.Windows.Forms.Button();
            this.Button_Exit = new System.Windows.Forms.Button();
            this.Button_Finish = new System.Windows.Forms.Button();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageSelectFile = new System.Windows.Forms.TabPage();
            this.panelSelectFile = new System.Windows.Forms.Panel();
            this.labelInfo = new System.Windows.Forms.Label();
            this.lv_sub = new BrightIdeasSoftware.FastObjectListView();
            this.groupBoxExcel = new System.Windows.Forms.GroupBox();
            this.buttonBrowseExcel = new System.Windows.Forms.Button();
            this.textBoxExcelPath = new System.Windows.Forms.TextBox();
            this.labelExcelPath = new System.Windows.Forms.Label();
            this.tabPageMapping = new System.Windows.Forms.TabPage();
            this.panelMapping = new System.Windows.Forms.Panel();
            this.buttonChangeMapping = new System.Windows.Forms.Button();
            this.lv = new BrightIdeasSoftware.FastObjectListView();
            this.tabPageOutput = new System.Windows.Forms.TabPage();
            this.panelOutput = new System.Windows.Forms.Panel();
            this.checkBoxMerge = new System.Windows.Forms.CheckBox();
            this.buttonConvert = new System.Windows.Forms.Button();
            this.labelOptions = new System.Windows.Forms.Label();
            this.buttonBrowseOutput = new System.Windows.Forms.Button();
            this.vcardfoldinput = new System.Windows.Forms.TextBox();
            this.labelOutputPath = new System.Windows.Forms.Label();
            this.tabPageExport = new System.Windows.Forms.TabPage();
            this.labelOutputFolder = new System.Windows.Forms.Label();
            this.labelContactCount = new System.Windows.Forms.Label();
            this.labelExcelFile = new System.Windows.Forms.Label();
            this.labelStatus = new System.Windows.Forms.Label();
            this.progressBarExport = new System.Windows.Forms.ProgressBar();
            this.labelOutputFolderCaption = new System.Windows.Forms.Label();
            this.labelContactCountCaption = new System.Windows.Forms.Label();
            this.labelProgress = new System.Windows.Forms.Label();
            this.imageListTabs = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonNext = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonHelp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonDemo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonActivate = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonExit = new System.Windows.Forms.ToolStripButton();
            this.Button_Activate = new System.Windows.Forms.Button();
            this.Button_Help = new System.Windows.Forms.Button();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.menuStrip1.SuspendLayout();
            this.TabControl1.SuspendLayout();
            this.tabPageSelectFile.SuspendLayout();
            this.panelSelectFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lv_sub)).BeginInit();
            this.groupBoxExcel.SuspendLayout();
            this.tabPageMapping.SuspendLayout();
            this.panelMapping.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lv)).BeginInit();
            this.tabPageOutput.SuspendLayout();
            this.panelOutput.SuspendLayout();
            this.tabPageExport.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 486);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(892, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(892, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openExcelToolStripMenuItem,
            this.nextToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("fileToolStripMenuItem.Image")));
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(86, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // openExcelToolStripMenuItem
            // 
            this.openExcelToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openExcelToolStripMenuItem.Image")));
            this.openExcelToolStripMenuItem.Name = "openExcelToolStripMenuItem";
            this.openExcelToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.openExcelToolStripMenuItem.Text = "Open Excel";
            this.openExcelToolStripMenuItem.Click += new System.EventHandler(this.fileOpenExcel);
            // 
            // nextToolStripMenuItem
            // 
            this.nextToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("nextToolStripMenuItem.Image")));
            this.nextToolStripMenuItem.Name = "nextToolStripMenuItem";
            this.nextToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.nextToolStripMenuItem.Text = "Next";
            this.nextToolStripMenuItem.Click += new System.EventHandler(this.optionnextClick);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exitToolStripMenuItem.Image")));
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.optionExit);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpContentsToolStripMenuItem,
            this.activateToolStripMenuItem,
            this.buyNowToolStripMenuItem,
            this.demoToolStripMenuItem});
            this.helpToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("helpToolStripMenuItem.Image")));
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(90, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // helpContentsToolStripMenuItem
            // 
            this.helpContentsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("helpContentsToolStripMenuItem.Image")));
            this.helpContentsToolStripMenuItem.Name = "helpContentsToolStripMenuItem";
            this.helpContentsToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.helpContentsToolStripMenuItem.Text = "Help Contents";
            this.helpContentsToolStripMenuItem.Click += new System.EventHandler(this.helpContentsToolStripMenuItem_Click);
            // 
            // activateToolStripMenuItem
            // 
            this.activateToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("activateToolStripMenuItem.Image")));
            this.activateToolStripMenuItem.Name = "activateToolStripMenuItem";
            this.activateToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.activateToolStripMenuItem.Text = "Activate";
            this.activateToolStripMenuItem.Click += new System.EventHandler(this.activateToolStripMenuItem_Click);
            // 
            // buyNowToolStripMenuItem
            // 
            this.buyNowToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("buyNowToolStripMenuItem.Image")));
            this.buyNowToolStripMenuItem.Name = "buyNowToolStripMenuItem";
            this.buyNowToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.buyNowToolStripMenuItem.Text = "Buy Now";
            this.buyNowToolStripMenuItem.Click += new System.EventHandler(this.buyNowToolStripMenuItem_Click);
            // 
            // demoToolStripMenuItem
            // 
            this.demoToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("demoToolStripMenuItem.Image")));
            this.demoToolStripMenuItem.Name = "demoToolStripMenuItem";
            this.demoToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.demoToolStripMenuItem.Text = "Demo";
            this.demoToolStripMenuItem.Click += new System.EventHandler(this.demoToolStripMenuItem_Click);
            // 
            // Button_Next
            // 
            this.Button_Next.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_Next.BackColor = System.Drawing.Color.White;
            this.Button_Next.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Next.Image = ((System.Drawing.Image)(resources.GetObject("Button_Next.Image")));
            this.Button_Next.Location = new System.Drawing.Point(671, 197);
            this.Button_Next.Name = "Button_Next";
            this.Button_Next.Size = new System.Drawing.Size(216, 53);
            this.Button_Next.TabIndex = 4;
            this.Button_Next.UseVisualStyleBackColor = false;
            this.Button_Next.Click += new System.EventHandler(this.Next_button_click);
            // 
            // Button_Back
            // 
            this.Button_Back.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_Back.BackColor = System.Drawing.Color.White;
            this.Button_Back.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Back.Image = ((System.Drawing.Image)(resources.GetObject("Button_Back.Image")));
            this.Button_Back.Location = new System.Drawing.Point(671, 135);
            this.Button_Back.Name = "Button_Back";
            this.Button_Back.Size = new System.Drawing.Size(216, 54);
            this.Button_Back.TabIndex = 5;
            this.Button_Back.UseVisualStyleBackColor = false;
            this.Button_Back.Click += new System.EventHandler(this.Back_button_click);
            // 
            // Button_Exit
            // 
            this.Button_Exit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_Exit.BackColor = System.Drawing.Color.White;
            this.Button_Exit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Exit.Image = ((System.Drawing.Image)(resources.GetObject("Button_Exit.Image")));
            this.Button_Exit.Location = new System.Drawing.Point(671, 427);
            this.Button_Exit.Name = "Button_Exit";
            this.Button_Exit.Size = new System.Drawing.Size(216, 50);
            this.Button_Exit.TabIndex = 6;
            this.Button_Exit.UseVisualStyleBackColor = false;
            this.Button_Exit.Click += new System.EventHandler(this.Button_Exit_Click);
            // 
            // Button_Finish
            // 
            this.Button_Finish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_Finish.BackColor = System.Drawing.Color.White;
            this.Button_Finish.Enabled = false;
            this.Button_Finish.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Finish.Image = ((System.Drawing.Image)(resources.GetObject("Button_Finish.Image")));
            this.Button_Finish.Location = new System.Drawing.Point(671, 256);
            this.Button_Finish.Name = "Button_Finish";
            this.Button_Finish.Size = new System.Drawing.Size(216, 53);
            this.Button_Finish.TabIndex = 7;
            this.Button_Finish.UseVisualStyleBackColor = false;
            this.Button_Finish.Click += new System.EventHandler(this.Button_Finish_Click);
            // 
            // TabControl1
            // 
            this.TabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TabControl1.Controls.Add(this.tabPageSelectFile);
            this.TabControl1.Controls.Add(this.tabPageMapping);
            this.TabControl1.Controls.Add(this.tabPageOutput);
            this.TabControl1.Controls.Add(this.tabPageExport);
            this.TabControl1.ImageList = this.imageListTabs;
            this.TabControl1.Location = new System.Drawing.Point(4, 100);
            this.TabControl1.Margin = new System.Windows.Forms.Padding(6);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.Padding = new System.Drawing.Point(12, 9);
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new System.Drawing.Size(662, 383);
            this.TabControl1.TabIndex = 4;
            this.TabControl1.TabStop = false;
            this.TabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedChanged);
            // 
            // tabPageSelectFile
            // 
            this.tabPageSelectFile.Controls.Add(this.panelSelectFile);
            this.tabPageSelectFile.ImageIndex = 0;
            this.tabPageSelectFile.Location = new System.Drawing.Point(4, 35);
            this.tabPageSelectFile.Name = "tabPageSelectFile";
            this.tabPageSelectFile.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSelectFile.Size = new System.Drawing.Size(654, 344);
            this.tabPageSelectFile.TabIndex = 0;
            this.tabPageSelectFile.Text = "Select Excel File";
            this.tabPageSelectFile.UseVisualStyleBackColor = true;
            // 
            // panelSelectFile
            // 
            this.panelSelectFile.BackColor = System.Drawing.Color.White;
            this.panelSelectFile.Controls.Add(this.labelInfo);
            this.panelSelectFile.Controls.Add(this.lv_sub);
            this.panelSelectFile.Controls.Add(this.groupBoxExcel);
            this.panelSelectFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSelectFile.Location = new System.Drawing.Point(3, 3);
            this.panelSelectFile.Name = "panelSelectFile";
            this.panelSelectFile.Size = new System.Drawing.Size(648, 338);
            this.panelSelectFile.TabIndex = 0;
            // 
            // labelInfo
            // 
            this.labelInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.labelInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.labelInfo.Location = new System.Drawing.Point(13, 68);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(624, 44);
            this.labelInfo.TabIndex = 2;
            this.labelInfo.Text = "Select an Excel file to import";
            this.labelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lv_sub
            // 
            this.lv_sub.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lv_sub.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lv_sub.CellEditUseWholeCell = false;
            this.lv_sub.FullRowSelect = true;
            this.lv_sub.GridLines = true;
            this.lv_sub.HighlightBackgroundColor = System.Drawing.Color.Empty;
            this.lv_sub.HighlightForegroundColor = System.Drawing.Color.Empty;
            this.lv_sub.Location = new System.Drawing.Point(5, 59);
            this.lv_sub.Name = "lv_sub";
            this.lv_sub.ShowGroups = false;
            this.lv_sub.Size = new System.Drawing.Size(638, 276);
            this.lv_sub.TabIndex = 0;
            this.lv_sub.UseCompatibleStateImageBehavior = false;
            this.lv_sub.View = System.Windows.Forms.View.Details;
            this.lv_sub.VirtualMode = true;
            // 
            // groupBoxExcel
            // 
            this.groupBoxExcel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxExcel.Controls.Add(this.buttonBrowseExcel);
            this.groupBoxExcel.Controls.Add(this.textBoxExcelPath);
            this.groupBoxExcel.Controls.Add(this.labelExcelPath);
            this.groupBoxExcel.Location = new System.Drawing.Point(4, -1);
            this.groupBoxExcel.Name = "groupBoxExcel";
            this.groupBoxExcel.Size = new System.Drawing.Size(639, 55);
            this.groupBoxExcel.TabIndex = 1;
            this.groupBoxExcel.TabStop = false;
            // 
            // buttonBrowseExcel
            // 
            this.buttonBrowseExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBrowseExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBrowseExcel.Location = new System.Drawing.Point(553, 18);
            this.buttonBrowseExcel.Name = "buttonBrowseExcel";
            this.buttonBrowseExcel.Size = new System.Drawing.Size(80, 27);
            this.buttonBrowseExcel.TabIndex = 2;
            this.buttonBrowseExcel.Text = "Browse";
            this.buttonBrowseExcel.UseVisualStyleBackColor = true;
            this.buttonBrowseExcel.Click += new System.EventHandler(this.OpenExcel);
            // 
            // textBoxExcelPath
            // 
            this.textBoxExcelPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxExcelPath.Enabled = false;
            this.textBoxExcelPath.Location = new System.Drawing.Point(106, 18);
            this.textBoxExcelPath.Multiline = true;
            this.textBoxExcelPath.Name = "textBoxExcelPath";
            this.textBoxExcelPath.Size = new System.Drawing.Size(443, 27);
            this.textBoxExcelPath.TabIndex = 1;
            // 
            // labelExcelPath
            // 
            this.labelExcelPath.AutoSize = true;
            this.labelExcelPath.Location = new System.Drawing.Point(6, 23);
            this.labelExcelPath.Name = "labelExcelPath";
            this.labelExcelPath.Size = new System.Drawing.Size(94, 13);
            this.labelExcelPath.TabIndex = 0;
            this.labelExcelPath.Text = "Select Excel File :";
            this.labelExcelPath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPageMapping
            // 
            this.tabPageMapping.Controls.Add(this.panelMapping);
            this.tabPageMapping.ImageIndex = 1;
            this.tabPageMapping.Location = new System.Drawing.Point(4, 35);
            this.tabPageMapping.Name = "tabPageMapping";
            this.tabPageMapping.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMapping.Size = new System.Drawing.Size(654, 344);
            this.tabPageMapping.TabIndex = 1;
            this.tabPageMapping.Text = "Field Mapping";
            this.tabPageMapping.UseVisualStyleBackColor = true;
            // 
            // panelMapping
            // 
            this.panelMapping.BackColor = System.Drawing.Color.White;
            this.panelMapping.Controls.Add(this.buttonChangeMapping);
            this.panelMapping.Controls.Add(this.lv);
            this.panelMapping.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMapping.Location = new System.Drawing.Point(3, 3);
            this.panelMapping.Name = "panelMapping";
            this.panelMapping.Size = new System.Drawing.Size(648, 338);
            this.panelMapping.TabIndex = 0;
            // 
            // buttonChangeMapping
            // 
            this.buttonChangeMapping.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonChangeMapping.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(92)))), ((int)(((byte)(115)))));
            this.buttonChangeMapping.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonChangeMapping.ForeColor = System.Drawing.Color.White;
            this.buttonChangeMapping.Location = new System.Drawing.Point(257, 301);
            this.buttonChangeMapping.Name = "buttonChangeMapping";
            this.buttonChangeMapping.Size = new System.Drawing.Size(156, 32);
            this.buttonChangeMapping.TabIndex = 1;
            this.buttonChangeMapping.Text = "Change Mapping";
            this.buttonChangeMapping.UseVisualStyleBackColor = false;
            this.buttonChangeMapping.Click += new System.EventHandler(this.buttonChangeMapping_Click);
            // 
            // lv
            // 
            this.lv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lv.CellEditUseWholeCell = false;
            this.lv.Cursor = System.Windows.Forms.Cursors.Default;
            this.lv.EmptyListMsg = "";
            this.lv.FullRowSelect = true;
            this.lv.GridLines = true;
            this.lv.HideSelection = false;
            this.lv.HighlightBackgroundColor = System.Drawing.Color.Empty;
            this.lv.HighlightForegroundColor = System.Drawing.Color.Empty;
            this.lv.Location = new System.Drawing.Point(3, 0);
            this.lv.Name = "lv";
            this.lv.ShowGroups = false;
            this.lv.ShowImagesOnSubItems = true;
            this.lv.Size = new System.Drawing.Size(645, 296);
            this.lv.TabIndex = 0;
            this.lv.UseCompatibleStateImageBehavior = false;
            this.lv.View = System.Windows.Forms.View.Details;
            this.lv.VirtualMode = true;
            this.lv.FormatRow += new System.EventHandler<BrightIdeasSoftware.FormatRowEventArgs>(this.listview_FormatRow);
            this.lv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lv_KeyPress);
            this.lv.Click += new System.EventHandler(this.lv_Click);
            // 
            // tabPageOutput
            // 
            this.tabPageOutput.Controls.Add(this.panelOutput);
            this.tabPageOutput.ImageIndex = 2;
            this.tabPageOutput.Location = new System.Drawing.Point(4, 35);
            this.tabPageOutput.Name = "tabPageOutput";
            this.tabPageOutput.Size = new System.Drawing.Size(654, 344);
            this.tabPageOutput.TabIndex = 2;
            this.tabPageOutput.Text = "Output Options";
            this.tabPageOutput.UseVisualStyleBackColor = true;
            // 
            // panelOutput
            // 
            this.panelOutput.BackColor = System.Drawing.Color.White;
            this.panelOutput.Controls.Add(this.checkBoxMerge);
            this.panelOutput.Controls.Add(this.buttonConvert);
            this.panelOutput.Controls.Add(this.labelOptions);
            this.panelOutput.Controls.Add(this.buttonBrowseOutput);
            this.panelOutput.Controls.Add(this.vcardfoldinput);
            this.panelOutput.Controls.Add(this.labelOutputPath);
            this.panelOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOutput.Location = new System.Drawing.Point(0, 0);
            this.panelOutput.Name = "panelOutput";
            this.panelOutput.Size = new System.Drawing.Size(654, 344);
            this.panelOutput.TabIndex = 0;
            // 
            // checkBoxMerge
            // 
            this.checkBoxMerge.AutoSize = true;
            this.checkBoxMerge.Location = new System.Drawing.Point(14, 62);
            this.checkBoxMerge.Name = "checkBoxMerge";
            this.checkBoxMerge.Size = new System.Drawing.Size(212, 17);
            this.checkBoxMerge.TabIndex = 7;
            this.checkBoxMerge.Text = "Merge all vCards into a single file";
            this.checkBoxMerge.UseVisualStyleBackColor = true;
            // 
            // buttonConvert
            // 
            this.buttonConvert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonConvert.Location = new System.Drawing.Point(196, 180);
            this.buttonConvert.Name = "buttonConvert";
            this.buttonConvert.Size = new System.Drawing.Size(278, 37);
            this.buttonConvert.TabIndex = 8;
            this.buttonConvert.Text = "Convert to vCard";
            this.buttonConvert.UseVisualStyleBackColor = true;
            this.buttonConvert.Click += new System.EventHandler(this.buttonConvert_Click);
            // 
            // labelOptions
            // 
            this.labelOptions.AutoSize = true;
            this.labelOptions.Location = new System.Drawing.Point(11, 28);
            this.labelOptions.Name = "labelOptions";
            this.labelOptions.Size = new System.Drawing.Size(85, 13);
            this.labelOptions.TabIndex = 3;
            this.labelOptions.Text = "vCard Options :";
            // 
            // buttonBrowseOutput
            // 
            this.buttonBrowseOutput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBrowseOutput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(92)))), ((int)(((byte)(115)))));
            this.buttonBrowseOutput.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBrowseOutput.ForeColor = System.Drawing.Color.White;
            this.buttonBrowseOutput.Location = new System.Drawing.Point(536, 133);
            this.buttonBrowseOutput.Name = "buttonBrowseOutput";
            this.buttonBrowseOutput.Size = new System.Drawing.Size(99, 28);
            this.buttonBrowseOutput.TabIndex = 2;
            this.buttonBrowseOutput.Text = "Browse";
            this.buttonBrowseOutput.UseVisualStyleBackColor = false;
            this.buttonBrowseOutput.Click += new System.EventHandler(this.SelOutputPath);
            // 
            // vcardfoldinput
            // 
            this.vcardfoldinput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vcardfoldinput.Enabled = false;
            this.vcardfoldinput.Location = new System.Drawing.Point(11, 135);
            this.vcardfoldinput.Multiline = true;
            this.vcardfoldinput.Name = "vcardfoldinput";
            this.vcardfoldinput.Size = new System.Drawing.Size(519, 23);
            this.vcardfoldinput.TabIndex = 1;
            // 
            // labelOutputPath
            // 
            this.labelOutputPath.AutoSize = true;
            this.labelOutputPath.Location = new System.Drawing.Point(11, 102);
            this.labelOutputPath.Name = "labelOutputPath";
            this.labelOutputPath.Size = new System.Drawing.Size(94, 13);
            this.labelOutputPath.TabIndex = 0;
            this.labelOutputPath.Text = "Output Folder :";
            // 
            // tabPageExport
            // 
            this.tabPageExport.Controls.Add(this.labelOutputFolder);
            this.tabPageExport.Controls.Add(this.labelContactCount);
            this.tabPageExport.Controls.Add(this.labelExcelFile);
            this.tabPageExport.Controls.Add(this.labelStatus);
            this.tabPageExport.Controls.Add(this.progressBarExport);
            this.tabPageExport.Controls.Add(this.labelOutputFolderCaption);
            this.tabPageExport.Controls.Add(this.labelContactCountCaption);
            this.tabPageExport.Controls.Add(this.labelProgress);
            this.tabPageExport.ImageIndex = 3;
            this.tabPageExport.Location = new System.Drawing.Point(4, 35);
            this.tabPageExport.Name = "tabPageExport";
            this.tabPageExport.Size = new System.Drawing.Size(654, 344);
            this.tabPageExport.TabIndex = 3;
            this.tabPageExport.Text = "Export vCards";
            this.tabPageExport.UseVisualStyleBackColor = true;
            // 
            // labelOutputFolder
            // 
            this.labelOutputFolder.Location = new System.Drawing.Point(145, 121);
            this.labelOutputFolder.Name = "labelOutputFolder";
            this.labelOutputFolder.Size = new System.Drawing.Size(399, 23);
            this.labelOutputFolder.TabIndex = 7;
            this.labelOutputFolder.Text = "-";
            this.labelOutputFolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelContactCount
            // 
            this.labelContactCount.Location = new System.Drawing.Point(145, 72);
            this.labelContactCount.Name = "labelContactCount";
            this.labelContactCount.Size = new System.Drawing.Size(399, 23);
            this.labelContactCount.TabIndex = 6;
            this.labelContactCount.Text = "-";
            this.labelContactCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelExcelFile
            // 
            this.labelExcelFile.Location = new System.Drawing.Point(145, 32);
            this.labelExcelFile.Name = "labelExcelFile";
            this.labelExcelFile.Size = new System.Drawing.Size(399, 23);
            this.labelExcelFile.TabIndex = 5;
            this.labelExcelFile.Text = "-";
            this.labelExcelFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(26, 153);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(507, 47);
            this.labelStatus.TabIndex = 4;
            this.labelStatus.Text = "-";
            this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // progressBarExport
            // 
            this.progressBarExport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarExport.Location = new System.Drawing.Point(24, 207);
            this.progressBarExport.Name = "progressBarExport";
            this.progressBarExport.Size = new System.Drawing.Size(612, 23);
            this.progressBarExport.TabIndex = 3;
            // 
            // labelOutputFolderCaption
            // 
            this.labelOutputFolderCaption.AutoSize = true;
            this.labelOutputFolderCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOutputFolderCaption.Location = new System.Drawing.Point(21, 126);
            this.labelOutputFolderCaption.Name = "labelOutputFolderCaption";
            this.labelOutputFolderCaption.Size = new System.Drawing.Size(113, 13);
            this.labelOutputFolderCaption.TabIndex = 2;
            this.labelOutputFolderCaption.Text = "Output Folder :";
            // 
            // labelContactCountCaption
            // 
            this.labelContactCountCaption.AutoSize = true;
            this.labelContactCountCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelContactCountCaption.Location = new System.Drawing.Point(21, 77);
            this.labelContactCountCaption.Name = "labelContactCountCaption";
            this.labelContactCountCaption.Size = new System.Drawing.Size(94, 13);
            this.labelContactCountCaption.TabIndex = 1;
            this.labelContactCountCaption.Text = "Total Contacts :";
            // 
            // labelProgress
            // 
            this.labelProgress.AutoSize = true;
            this.labelProgress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProgress.Location = new System.Drawing.Point(21, 37);
            this.labelProgress.Name = "labelProgress";
            this.labelProgress.Size = new System.Drawing.Size(118, 13);
            this.labelProgress.TabIndex = 0;
            this.labelProgress.Text = "Excel File :";
            // 
            // imageListTabs
            // 
            this.imageListTabs.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTabs.ImageStream")));
            this.imageListTabs.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTabs.Images.SetKeyName(0, "select-file.png");
            this.imageListTabs.Images.SetKeyName(1, "mapping.png");
            this.imageListTabs.Images.SetKeyName(2, "options.png");
            this.imageListTabs.Images.SetKeyName(3, "export.png");
            // 
            // toolStrip1
            // 
            this.toolStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(64, 64);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonOpen,
            this.toolStripSeparator1,
            this.toolStripButtonNext,
            this.toolStripSeparator2,
            this.toolStripButtonHelp,
            this.toolStripSeparator3,
            this.toolStripButtonDemo,
            this.toolStripSeparator4,
            this.toolStripButtonActivate,
            this.toolStripSeparator5,
            this.toolStripButtonExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 25);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(892, 63);
            this.toolStrip1.TabIndex = 9;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonOpen
            // 
            this.toolStripButtonOpen.AutoSize = false;
            this.toolStripButtonOpen.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonOpen.Image")));
            this.toolStripButtonOpen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonOpen.Name = "toolStripButtonOpen";
            this.toolStripButtonOpen.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStripButtonOpen.Size = new System.Drawing.Size(70, 61);
            this.toolStripButtonOpen.Text = "Open";
            this.toolStripButtonOpen.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.toolStripButtonOpen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonOpen.Click += new System.EventHandler(this.toolStripButtonOpen_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 63);
            // 
            // toolStripButtonNext
            // 
            this.toolStripButtonNext.AutoSize = false;
            this.toolStripButtonNext.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonNext.Image")));
            this.toolStripButtonNext.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonNext.Name = "toolStripButtonNext";
            this.toolStripButtonNext.Size = new System.Drawing.Size(70, 61);
            this.toolStripButtonNext.Text = "Next";
            this.toolStripButtonNext.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonNext.Click += new System.EventHandler(this.toolStripButtonNext_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 63);
            // 
            // toolStripButtonHelp
            // 
            this.toolStripButtonHelp.AutoSize = false;
            this.toolStripButtonHelp.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonHelp.Image")));
            this.toolStripButtonHelp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonHelp.Name = "toolStripButtonHelp";
            this.toolStripButtonHelp.Size = new System.Drawing.Size(70, 61);
            this.toolStripButtonHelp.Text = "Help";
            this.toolStripButtonHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonHelp.Click += new System.EventHandler(this.toolStripButtonHelp_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 63);
            // 
            // toolStripButtonDemo
            // 
            this.toolStripButtonDemo.AutoSize = false;
            this.toolStripButtonDemo.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonDemo.Image")));
            this.toolStripButtonDemo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonDemo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDemo.Name = "toolStripButtonDemo";
            this.toolStripButtonDemo.Size = new System.Drawing.Size(70, 61);
            this.toolStripButtonDemo.Text = "Demo";
            this.toolStripButtonDemo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonDemo.Click += new System.EventHandler(this.ShowDemo);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 63);
            // 
            // toolStripButtonActivate
            // 
            this.toolStripButtonActivate.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonActivate.Image")));
            this.toolStripButtonActivate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonActivate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonActivate.Name = "toolStripButtonActivate";
            this.toolStripButtonActivate.Size = new System.Drawing.Size(130, 60);
            this.toolStripButtonActivate.Text = "Activate Software";
            this.toolStripButtonActivate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonActivate.Click += new System.EventHandler(this.ActivateOperation);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.BackColor = System.Drawing.Color.LimeGreen;
            this.toolStripSeparator5.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 63);
            // 
            // toolStripButtonExit
            // 
            this.toolStripButtonExit.AutoSize = false;
            this.toolStripButtonExit.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonExit.Image")));
            this.toolStripButtonExit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButtonExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonExit.Name = "toolStripButtonExit";
            this.toolStripButtonExit.Size = new System.Drawing.Size(70, 61);
            this.toolStripButtonExit.Text = "Exit";
            this.toolStripButtonExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButtonExit.Click += new System.EventHandler(this.toolStripButtonExit_Click);
            // 
            // Button_Activate
            // 
            this.Button_Activate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_Activate.BackColor = System.Drawing.Color.White;
            this.Button_Activate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Activate.Image = ((System.Drawing.Image)(resources.GetObject("Button_Activate.Image")));
            this.Button_Activate.Location = new System.Drawing.Point(671, 315);
            this.Button_Activate.Name = "Button_Activate";
            this.Button_Activate.Size = new System.Drawing.Size(216, 50);
            this.Button_Activate.TabIndex = 10;
            this.Button_Activate.UseVisualStyleBackColor = false;
            this.Button_Activate.Click += new System.EventHandler(this.Button_Activate_Click);
            // 
            // Button_Help
            // 
            this.Button_Help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button_Help.BackColor = System.Drawing.Color.White;
            this.Button_Help.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Button_Help.Image = ((System.Drawing.Image)(resources.GetObject("Button_Help.Image")));
            this.Button_Help.Location = new System.Drawing.Point(671, 371);
            this.Button_Help.Name = "Button_Help";
            this.Button_Help.Size = new System.Drawing.Size(216, 50);
            this.Button_Help.TabIndex = 11;
            this.Button_Help.UseVisualStyleBackColor = false;
            this.Button_Help.Click += new System.EventHandler(this.Button_Help_Click);
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxLogo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.pictureBoxLogo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxLogo.Image")));
            this.pictureBoxLogo.Location = new System.Drawing.Point(554, 33);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(336, 41);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxLogo.TabIndex = 12;
            this.pictureBoxLogo.TabStop = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(892, 508);
            this.Controls.Add(this.pictureBoxLogo);
            this.Controls.Add(this.TabControl1);
            this.Controls.Add(this.Button_Help);
            this.Controls.Add(this.Button_Activate);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.Button_Exit);
            this.Controls.Add(this.Button_Back);
            this.Controls.Add(this.Button_Finish);
            this.Controls.Add(this.Button_Next);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lorrono Excel to vCard";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.TabControl1.ResumeLayout(false);
            this.tabPageSelectFile.ResumeLayout(false);
            this.panelSelectFile.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lv_sub)).EndInit();
            this.groupBoxExcel.ResumeLayout(false);
            this.groupBoxExcel.PerformLayout();
            this.tabPageMapping.ResumeLayout(false);
            this.panelMapping.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lv)).EndInit();
            this.tabPageOutput.ResumeLayout(false);
            this.panelOutput.ResumeLayout(false);
            this.panelOutput.PerformLayout();
            this.tabPageExport.ResumeLayout(false);
            this.tabPageExport.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.Button Button_Next;
        private System.Windows.Forms.Button Button_Back;
        private System.Windows.Forms.Button Button_Exit;
        private System.Windows.Forms.Button Button_Finish;
        private System.Windows.Forms.TabControl TabControl1;
        private System.Windows.Forms.TabPage tabPageSelectFile;
        private System.Windows.Forms.Panel panelSelectFile;
        private BrightIdeasSoftware.FastObjectListView lv_sub;
        private System.Windows.Forms.GroupBox groupBoxExcel;
        private System.Windows.Forms.Button buttonBrowseExcel;
        private System.Windows.Forms.TextBox textBoxExcelPath;
        private System.Windows.Forms.Label labelExcelPath;
        private System.Windows.Forms.TabPage tabPageMapping;
        private System.Windows.Forms.Panel panelMapping;
        private System.Windows.Forms.Button buttonChangeMapping;
        private BrightIdeasSoftware.FastObjectListView lv;
        private System.Windows.Forms.TabPage tabPageOutput;
        private System.Windows.Forms.Panel panelOutput;
        private System.Windows.Forms.CheckBox checkBoxMerge;
        private System.Windows.Forms.Label labelOptions;
        private System.Windows.Forms.Button buttonBrowseOutput;
        private System.Windows.Forms.TextBox vcardfoldinput;
        private System.Windows.Forms.Label labelOutputPath;
        private System.Windows.Forms.TabPage tabPageExport;
        private System.Windows.Forms.Label labelOutputFolder;
        private System.Windows.Forms.Label labelContactCount;
        private System.Windows.Forms.Label labelExcelFile;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.ProgressBar progressBarExport;
        private System.Windows.Forms.Label labelOutputFolderCaption;
        private System.Windows.Forms.Label labelContactCountCaption;
        private System.Windows.Forms.Label labelProgress;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonOpen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonNext;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButtonHelp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButtonDemo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButtonActivate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripButtonExit;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nextToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpContentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem activateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem buyNowToolStripMenuItem;
        private System.Windows.Forms.Button Button_Activate;
        private System.Windows.Forms.Button Button_Help;
        private System.Windows.Forms.ImageList imageListTabs;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private System.Windows.Forms.Button buttonConvert;
        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.ToolStripMenuItem demoToolStripMenuItem;
    }
}
