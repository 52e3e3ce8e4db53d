namespace BatchResize
{
	partial class BatchResizeForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BatchResizeForm));
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.txAlbumHeight = new System.Windows.Forms.TextBox();
			this.txAlbumWidth = new System.Windows.Forms.TextBox();
			this.btExit = new System.Windows.Forms.Button();
			this.pnlResizeAfterDate = new System.Windows.Forms.Panel();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.btHelp = new System.Windows.Forms.Button();
			this.btAddCustomSize = new System.Windows.Forms.Button();
			this.btRestoreDefault = new System.Windows.Forms.Button();
			this.pnlInputDir = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.panelOutputDir = new System.Windows.Forms.Panel();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.pnlOptions = new System.Windows.Forms.Panel();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.txGeneralInfo = new System.Windows.Forms.TextBox();
			this.ucRadioSizeList = new UCRadioList();
			this.txLastSessionDateTime = new System.Windows.Forms.TextBox();
			this.chkOnlyFilesCreatedAfterLastSession = new System.Windows.Forms.CheckBox();
			this.chkOpenOutputDirWhenDone = new System.Windows.Forms.CheckBox();
			this.btResizePhotos = new System.Windows.Forms.Button();
			this.chkAllFilesIntoOneFolder = new System.Windows.Forms.CheckBox();
			this.btSelectOutputDir = new System.Windows.Forms.Button();
			this.lblOutputDir = new System.Windows.Forms.Label();
			this.txOutputDir = new System.Windows.Forms.TextBox();
			this.chkOverwriteExisting = new System.Windows.Forms.CheckBox();
			this.txInputDir = new System.Windows.Forms.TextBox();
			this.lblInputDir = new System.Windows.Forms.Label();
			this.btSelectInputDir = new System.Windows.Forms.Button();
			this.chkSearchSubFolders = new System.Windows.Forms.CheckBox();
			this.txJPGQuality = new System.Windows.Forms.TextBox();
			this.statusStrip1.SuspendLayout();
			this.pnlResizeAfterDate.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.pnlInputDir.SuspendLayout();
			this.panelOutputDir.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.pnlOptions.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripProgressBar1,
			this.toolStripStatusLabel1});
			this.statusStrip1.Location = new System.Drawing.Point(0, 209);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(632, 22);
			this.statusStrip1.TabIndex = 8;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// toolStripProgressBar1
			// 
			this.toolStripProgressBar1.Name = "toolStripProgressBar1";
			this.toolStripProgressBar1.Size = new System.Drawing.Size(300, 16);
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(38, 17);
			this.toolStripStatusLabel1.Text = "Ready";
			// 
			// txAlbumHeight
			// 
			this.txAlbumHeight.AutoCompleteCustomSource.AddRange(new string[] {
			"640",
			"768",
			"864",
			"960",
			"1024"});
			this.txAlbumHeight.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.txAlbumHeight.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.txAlbumHeight.Location = new System.Drawing.Point(409, 317);
			this.txAlbumHeight.MaxLength = 5;
			this.txAlbumHeight.Name = "txAlbumHeight";
			this.txAlbumHeight.Size = new System.Drawing.Size(39, 20);
			this.txAlbumHeight.TabIndex = 5;
			this.txAlbumHeight.Visible = false;
			// 
			// txAlbumWidth
			// 
			this.txAlbumWidth.AutoCompleteCustomSource.AddRange(new string[] {
			"640",
			"800",
			"1024",
			"1152",
			"1280",
			"1400"});
			this.txAlbumWidth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.txAlbumWidth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.txAlbumWidth.Location = new System.Drawing.Point(364, 317);
			this.txAlbumWidth.MaxLength = 5;
			this.txAlbumWidth.Name = "txAlbumWidth";
			this.txAlbumWidth.Size = new System.Drawing.Size(39, 20);
			this.txAlbumWidth.TabIndex = 3;
			this.txAlbumWidth.Visible = false;
			// 
			// btExit
			// 
			this.btExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btExit.Location = new System.Drawing.Point(3, 33);
			this.btExit.Name = "btExit";
			this.btExit.Size = new System.Drawing.Size(64, 24);
			this.btExit.TabIndex = 18;
			this.btExit.Text = "Exit";
			this.btExit.UseVisualStyleBackColor = true;
			this.btExit.Click += new System.EventHandler(this.btExit_Click);
			// 
			// pnlResizeAfterDate
			// 
			this.pnlResizeAfterDate.BackColor = System.Drawing.Color.LightYellow;
			this.pnlResizeAfterDate.Controls.Add(this.txLastSessionDateTime);
			this.pnlResizeAfterDate.Controls.Add(this.chkOnlyFilesCreatedAfterLastSession);
			this.pnlResizeAfterDate.Location = new System.Drawing.Point(3, 3);
			this.pnlResizeAfterDate.Name = "pnlResizeAfterDate";
			this.pnlResizeAfterDate.Size = new System.Drawing.Size(150, 57);
			this.pnlResizeAfterDate.TabIndex = 23;
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.helpToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(636, 24);
			this.menuStrip1.TabIndex = 20;
			this.menuStrip1.Text = "menuStrip1";
			this.menuStrip1.Visible = false;
			this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
			this.helpToolStripMenuItem.Text = "Help";
			this.helpToolStripMenuItem.Visible = false;
			// 
			// btHelp
			// 
			this.btHelp.Location = new System.Drawing.Point(3, 63);
			this.btHelp.Name = "btHelp";
			this.btHelp.Size = new System.Drawing.Size(64, 24);
			this.btHelp.TabIndex = 24;
			this.btHelp.Text = "Help";
			this.btHelp.UseVisualStyleBackColor = true;
			this.btHelp.Visible = false;
			// 
			// btAddCustomSize
			// 
			this.btAddCustomSize.Location = new System.Drawing.Point(3, 63);
			this.btAddCustomSize.Name = "btAddCustomSize";
			this.btAddCustomSize.Size = new System.Drawing.Size(64, 24);
			this.btAddCustomSize.TabIndex = 19;
			this.btAddCustomSize.Text = "Add size...";
			this.btAddCustomSize.UseVisualStyleBackColor = true;
			this.btAddCustomSize.Click += new System.EventHandler(this.btAddCustomSize_Click);
			// 
			// btRestoreDefault
			// 
			this.btRestoreDefault.Location = new System.Drawing.Point(3, 93);
			this.btRestoreDefault.Name = "btRestoreDefault";
			this.btRestoreDefault.Size = new System.Drawing.Size(64, 24);
			this.btRestoreDefault.TabIndex = 20;
			this.btRestoreDefault.Text = "Defaults";
			this.btRestoreDefault.UseVisualStyleBackColor = true;
			this.btRestoreDefault.Click += new System.EventHandler(this.btRestoreDefault_Click);
			// 
			// pnlInputDir
			// 
			this.pnlInputDir.BackColor = System.Drawing.Color.LightYellow;
			this.pnlInputDir.Controls.Add(this.label1);
			this.pnlInputDir.Controls.Add(this.txInputDir);
			this.pnlInputDir.Controls.Add(this.lblInputDir);
			this.pnlInputDir.Controls.Add(this.btSelectInputDir);
			this.pnlInputDir.Controls.Add(this.chkSearchSubFolders);
			this.pnlInputDir.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlInputDir.Location = new System.Drawing.Point(0, 0);
			this.pnlInputDir.Name = "pnlInputDir";
			this.pnlInputDir.Size = new System.Drawing.Size(632, 43);
			this.pnlInputDir.TabIndex = 25;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(284, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(234, 13);
			this.label1.TabIndex = 12;
			this.label1.Text = "*  You can drag && drop directories in fields below";
			// 
			// panelOutputDir
			// 
			this.panelOutputDir.BackColor = System.Drawing.Color.Aquamarine;
			this.panelOutputDir.Controls.Add(this.chkAllFilesIntoOneFolder);
			this.panelOutputDir.Controls.Add(this.btSelectOutputDir);
			this.panelOutputDir.Controls.Add(this.lblOutputDir);
			this.panelOutputDir.Controls.Add(this.txOutputDir);
			this.panelOutputDir.Controls.Add(this.chkOverwriteExisting);
			this.panelOutputDir.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelOutputDir.Location = new System.Drawing.Point(0, 43);
			this.panelOutputDir.Name = "panelOutputDir";
			this.panelOutputDir.Size = new System.Drawing.Size(632, 42);
			this.panelOutputDir.TabIndex = 26;
			// 
			// pnlBottom
			// 
			this.pnlBottom.Controls.Add(this.txGeneralInfo);
			this.pnlBottom.Controls.Add(this.ucRadioSizeList);
			this.pnlBottom.Controls.Add(this.pnlOptions);
			this.pnlBottom.Controls.Add(this.pnlButtons);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlBottom.Location = new System.Drawing.Point(0, 85);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(632, 124);
			this.pnlBottom.TabIndex = 27;
			// 
			// pnlOptions
			// 
			this.pnlOptions.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlOptions.Controls.Add(this.pnlResizeAfterDate);
			this.pnlOptions.Controls.Add(this.chkOpenOutputDirWhenDone);
			this.pnlOptions.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlOptions.Location = new System.Drawing.Point(399, 0);
			this.pnlOptions.Name = "pnlOptions";
			this.pnlOptions.Size = new System.Drawing.Size(159, 124);
			this.pnlOptions.TabIndex = 26;
			// 
			// pnlButtons
			// 
			this.pnlButtons.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlButtons.Controls.Add(this.btResizePhotos);
			this.pnlButtons.Controls.Add(this.btExit);
			this.pnlButtons.Controls.Add(this.btHelp);
			this.pnlButtons.Controls.Add(this.btAddCustomSize);
			this.pnlButtons.Controls.Add(this.btRestoreDefault);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlButtons.Location = new System.Drawing.Point(558, 0);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(74, 124);
			this.pnlButtons.TabIndex = 25;
			// 
			// txGeneralInfo
			// 
			this.txGeneralInfo.BackColor = System.Drawing.Color.White;
			this.txGeneralInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txGeneralInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.txGeneralInfo.Location = new System.Drawing.Point(0, 0);
			this.txGeneralInfo.Multiline = true;
			this.txGeneralInfo.Name = "txGeneralInfo";
			this.txGeneralInfo.Size = new System.Drawing.Size(293, 124);
			this.txGeneralInfo.TabIndex = 10;
			this.txGeneralInfo.Text = global::BatchResize.Properties.Settings.Default.labelGeneralInfo;
			// 
			// ucRadioSizeList
			// 
			this.ucRadioSizeList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.ucRadioSizeList.CheckedRadioText = global::BatchResize.Properties.Settings.Default.CheckedRadioText;
			this.ucRadioSizeList.DataBindings.Add(new System.Windows.Forms.Binding("CheckedRadioText", global::BatchResize.Properties.Settings.Default, "CheckedRadioText", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.ucRadioSizeList.Dock = System.Windows.Forms.DockStyle.Right;
			this.ucRadioSizeList.Location = new System.Drawing.Point(293, 0);
			this.ucRadioSizeList.MinimumSize = new System.Drawing.Size(100, 16);
			this.ucRadioSizeList.Name = "ucRadioSizeList";
			this.ucRadioSizeList.RadioItems = new string[] {
			"1024 x 768",
			"800 x 600",
			"640 x 480"};
			this.ucRadioSizeList.Size = new System.Drawing.Size(106, 124);
			this.ucRadioSizeList.TabIndex = 17;
			this.ucRadioSizeList.CheckedChanged += new System.EventHandler(this.ucRadioSizeList_CheckedChanged);
			// 
			// txLastSessionDateTime
			// 
			this.txLastSessionDateTime.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::BatchResize.Properties.Settings.Default, "LastSessionDateTime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txLastSessionDateTime.Location = new System.Drawing.Point(20, 34);
			this.txLastSessionDateTime.MaxLength = 100;
			this.txLastSessionDateTime.Name = "txLastSessionDateTime";
			this.txLastSessionDateTime.Size = new System.Drawing.Size(121, 20);
			this.txLastSessionDateTime.TabIndex = 22;
			this.txLastSessionDateTime.Text = global::BatchResize.Properties.Settings.Default.LastSessionDateTime;
			// 
			// chkOnlyFilesCreatedAfterLastSession
			// 
			this.chkOnlyFilesCreatedAfterLastSession.Checked = global::BatchResize.Properties.Settings.Default.OnlyRecentlyCreated;
			this.chkOnlyFilesCreatedAfterLastSession.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkOnlyFilesCreatedAfterLastSession.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::BatchResize.Properties.Settings.Default, "OnlyRecentlyCreated", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkOnlyFilesCreatedAfterLastSession.Dock = System.Windows.Forms.DockStyle.Top;
			this.chkOnlyFilesCreatedAfterLastSession.Location = new System.Drawing.Point(0, 0);
			this.chkOnlyFilesCreatedAfterLastSession.Name = "chkOnlyFilesCreatedAfterLastSession";
			this.chkOnlyFilesCreatedAfterLastSession.Size = new System.Drawing.Size(150, 38);
			this.chkOnlyFilesCreatedAfterLastSession.TabIndex = 21;
			this.chkOnlyFilesCreatedAfterLastSession.Text = global::BatchResize.Properties.Settings.Default.chkResizeOnlyFilesCreatedAfter;
			this.chkOnlyFilesCreatedAfterLastSession.UseVisualStyleBackColor = true;
			this.chkOnlyFilesCreatedAfterLastSession.CheckedChanged += new System.EventHandler(this.chkOnlyFilesCreatedAfterLastSession_CheckedChanged);
			// 
			// chkOpenOutputDirWhenDone
			// 
			this.chkOpenOutputDirWhenDone.BackColor = System.Drawing.Color.Aquamarine;
			this.chkOpenOutputDirWhenDone.Checked = global::BatchResize.Properties.Settings.Default.OpenOutputDirectoryInExplorerWhenFinished;
			this.chkOpenOutputDirWhenDone.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkOpenOutputDirWhenDone.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::BatchResize.Properties.Settings.Default, "OpenOutputDirectoryInExplorerWhenFinished", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkOpenOutputDirWhenDone.Location = new System.Drawing.Point(3, 63);
			this.chkOpenOutputDirWhenDone.Name = "chkOpenOutputDirWhenDone";
			this.chkOpenOutputDirWhenDone.Size = new System.Drawing.Size(150, 32);
			this.chkOpenOutputDirWhenDone.TabIndex = 24;
			this.chkOpenOutputDirWhenDone.Text = global::BatchResize.Properties.Settings.Default.chkOpenOutputDirectoryWhenFinished;
			this.chkOpenOutputDirWhenDone.UseVisualStyleBackColor = false;
			// 
			// btResizePhotos
			// 
			this.btResizePhotos.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btResizePhotos.Enabled = false;
			this.btResizePhotos.Location = new System.Drawing.Point(3, 3);
			this.btResizePhotos.Name = "btResizePhotos";
			this.btResizePhotos.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btResizePhotos.Size = new System.Drawing.Size(64, 24);
			this.btResizePhotos.TabIndex = 9;
			this.btResizePhotos.Text = global::BatchResize.Properties.Settings.Default.buttonResizePhotos;
			this.btResizePhotos.UseVisualStyleBackColor = true;
			this.btResizePhotos.Click += new System.EventHandler(this.btResizePhotos_Click);
			// 
			// chkAllFilesIntoOneFolder
			// 
			this.chkAllFilesIntoOneFolder.AutoSize = true;
			this.chkAllFilesIntoOneFolder.Checked = global::BatchResize.Properties.Settings.Default.AllFilesIntoOneFolder;
			this.chkAllFilesIntoOneFolder.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkAllFilesIntoOneFolder.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::BatchResize.Properties.Settings.Default, "AllFilesIntoOneFolder", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkAllFilesIntoOneFolder.Location = new System.Drawing.Point(93, 0);
			this.chkAllFilesIntoOneFolder.Name = "chkAllFilesIntoOneFolder";
			this.chkAllFilesIntoOneFolder.Size = new System.Drawing.Size(128, 17);
			this.chkAllFilesIntoOneFolder.TabIndex = 25;
			this.chkAllFilesIntoOneFolder.Text = global::BatchResize.Properties.Settings.Default.chkAllFilesIntoOneFolder;
			this.chkAllFilesIntoOneFolder.UseVisualStyleBackColor = true;
			this.chkAllFilesIntoOneFolder.CheckedChanged += new System.EventHandler(this.chkAllFilesIntoOneFolder_CheckedChanged);
			// 
			// btSelectOutputDir
			// 
			this.btSelectOutputDir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btSelectOutputDir.AutoSize = true;
			this.btSelectOutputDir.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btSelectOutputDir.Location = new System.Drawing.Point(601, 14);
			this.btSelectOutputDir.Name = "btSelectOutputDir";
			this.btSelectOutputDir.Size = new System.Drawing.Size(26, 23);
			this.btSelectOutputDir.TabIndex = 5;
			this.btSelectOutputDir.Text = global::BatchResize.Properties.Settings.Default.buttonSelectOutputDir;
			this.btSelectOutputDir.UseVisualStyleBackColor = true;
			this.btSelectOutputDir.Click += new System.EventHandler(this.btSelectOutputDir_Click);
			// 
			// lblOutputDir
			// 
			this.lblOutputDir.AutoSize = true;
			this.lblOutputDir.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblOutputDir.Location = new System.Drawing.Point(0, 0);
			this.lblOutputDir.Name = "lblOutputDir";
			this.lblOutputDir.Size = new System.Drawing.Size(87, 13);
			this.lblOutputDir.TabIndex = 2;
			this.lblOutputDir.Text = global::BatchResize.Properties.Settings.Default.labelOutputDirectory;
			// 
			// txOutputDir
			// 
			this.txOutputDir.AllowDrop = true;
			this.txOutputDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txOutputDir.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::BatchResize.Properties.Settings.Default, "OutputDir", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txOutputDir.Location = new System.Drawing.Point(3, 17);
			this.txOutputDir.Name = "txOutputDir";
			this.txOutputDir.Size = new System.Drawing.Size(592, 20);
			this.txOutputDir.TabIndex = 3;
			this.txOutputDir.Text = global::BatchResize.Properties.Settings.Default.OutputDir;
			this.txOutputDir.TextChanged += new System.EventHandler(this.txOutputDir_TextChanged);
			this.txOutputDir.DragDrop += new System.Windows.Forms.DragEventHandler(this.txOutputDir_DragDrop);
			this.txOutputDir.Leave += new System.EventHandler(this.txOutputDir_Leave);
			this.txOutputDir.Enter += new System.EventHandler(this.txOutputDir_Enter);
			this.txOutputDir.DragEnter += new System.Windows.Forms.DragEventHandler(this.txOutputDir_DragEnter);
			// 
			// chkOverwriteExisting
			// 
			this.chkOverwriteExisting.AutoSize = true;
			this.chkOverwriteExisting.Checked = global::BatchResize.Properties.Settings.Default.SkipExisting;
			this.chkOverwriteExisting.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::BatchResize.Properties.Settings.Default, "SkipExisting", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkOverwriteExisting.Location = new System.Drawing.Point(469, 0);
			this.chkOverwriteExisting.Name = "chkOverwriteExisting";
			this.chkOverwriteExisting.Size = new System.Drawing.Size(130, 17);
			this.chkOverwriteExisting.TabIndex = 12;
			this.chkOverwriteExisting.Text = global::BatchResize.Properties.Settings.Default.chkNameSkipExisting;
			this.chkOverwriteExisting.UseVisualStyleBackColor = true;
			// 
			// txInputDir
			// 
			this.txInputDir.AllowDrop = true;
			this.txInputDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txInputDir.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::BatchResize.Properties.Settings.Default, "InputDir", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txInputDir.Location = new System.Drawing.Point(3, 16);
			this.txInputDir.Name = "txInputDir";
			this.txInputDir.Size = new System.Drawing.Size(592, 20);
			this.txInputDir.TabIndex = 1;
			this.txInputDir.Text = global::BatchResize.Properties.Settings.Default.InputDir;
			this.txInputDir.DragDrop += new System.Windows.Forms.DragEventHandler(this.txInputDir_DragDrop);
			this.txInputDir.DragEnter += new System.Windows.Forms.DragEventHandler(this.txInputDir_DragEnter);
			// 
			// lblInputDir
			// 
			this.lblInputDir.AutoSize = true;
			this.lblInputDir.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblInputDir.Location = new System.Drawing.Point(0, 0);
			this.lblInputDir.Name = "lblInputDir";
			this.lblInputDir.Size = new System.Drawing.Size(79, 13);
			this.lblInputDir.TabIndex = 0;
			this.lblInputDir.Text = global::BatchResize.Properties.Settings.Default.labelInputDirectory;
			// 
			// btSelectInputDir
			// 
			this.btSelectInputDir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btSelectInputDir.AutoSize = true;
			this.btSelectInputDir.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btSelectInputDir.Location = new System.Drawing.Point(601, 14);
			this.btSelectInputDir.Name = "btSelectInputDir";
			this.btSelectInputDir.Size = new System.Drawing.Size(26, 23);
			this.btSelectInputDir.TabIndex = 4;
			this.btSelectInputDir.Text = global::BatchResize.Properties.Settings.Default.buttonSelectInputDir;
			this.btSelectInputDir.UseVisualStyleBackColor = true;
			this.btSelectInputDir.Click += new System.EventHandler(this.btSelectInputDir_Click);
			// 
			// chkSearchSubFolders
			// 
			this.chkSearchSubFolders.AutoSize = true;
			this.chkSearchSubFolders.Checked = global::BatchResize.Properties.Settings.Default.SearchSubFolders;
			this.chkSearchSubFolders.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkSearchSubFolders.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::BatchResize.Properties.Settings.Default, "SearchSubFolders", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkSearchSubFolders.Location = new System.Drawing.Point(93, -1);
			this.chkSearchSubFolders.Name = "chkSearchSubFolders";
			this.chkSearchSubFolders.Size = new System.Drawing.Size(122, 17);
			this.chkSearchSubFolders.TabIndex = 11;
			this.chkSearchSubFolders.Text = global::BatchResize.Properties.Settings.Default.chkNameSearchSubFolders;
			this.chkSearchSubFolders.UseVisualStyleBackColor = true;
			// 
			// txJPGQuality
			// 
			this.txJPGQuality.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::BatchResize.Properties.Settings.Default, "JPGQuality", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txJPGQuality.Location = new System.Drawing.Point(454, 317);
			this.txJPGQuality.MaxLength = 3;
			this.txJPGQuality.Name = "txJPGQuality";
			this.txJPGQuality.Size = new System.Drawing.Size(33, 20);
			this.txJPGQuality.TabIndex = 11;
			this.txJPGQuality.Text = global::BatchResize.Properties.Settings.Default.JPGQuality;
			this.txJPGQuality.Visible = false;
			// 
			// BatchResizeForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(632, 231);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.panelOutputDir);
			this.Controls.Add(this.pnlInputDir);
			this.Controls.Add(this.txJPGQuality);
			this.Controls.Add(this.txAlbumHeight);
			this.Controls.Add(this.txAlbumWidth);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.menuStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.MinimumSize = new System.Drawing.Size(640, 265);
			this.Name = "BatchResizeForm";
			this.Text = "BatchResize 1.0   (C) XYZ @ SAMPLE-HOST.EXAMPLE";
			this.Load += new System.EventHandler(this.BatchResizeForm_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BatchResizeForm_FormClosing);
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.pnlResizeAfterDate.ResumeLayout(false);
			this.pnlResizeAfterDate.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.pnlInputDir.ResumeLayout(false);
			this.pnlInputDir.PerformLayout();
			this.panelOutputDir.ResumeLayout(false);
			this.panelOutputDir.PerformLayout();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlOptions.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label lblInputDir;
		private System.Windows.Forms.TextBox txInputDir;
		private System.Windows.Forms.Label lblOutputDir;
		private System.Windows.Forms.TextBox txOutputDir;
		private System.Windows.Forms.Button btSelectInputDir;
		private System.Windows.Forms.Button btSelectOutputDir;
		private System.Windows.Forms.TextBox txAlbumWidth;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.Button btResizePhotos;
		private System.Windows.Forms.TextBox txGeneralInfo;
		private System.Windows.Forms.CheckBox chkSearchSubFolders;
		private System.Windows.Forms.CheckBox chkOverwriteExisting;
		private System.Windows.Forms.TextBox txJPGQuality;
		private System.Windows.Forms.TextBox txAlbumHeight;
		private UCRadioList ucRadioSizeList;
		private System.Windows.Forms.Button btExit;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
		private System.Windows.Forms.CheckBox chkOnlyFilesCreatedAfterLastSession;
		private System.Windows.Forms.TextBox txLastSessionDateTime;
		private System.Windows.Forms.Button btHelp;
		private System.Windows.Forms.Button btAddCustomSize;
		private System.Windows.Forms.Button btRestoreDefault;
		private System.Windows.Forms.Panel pnlResizeAfterDate;
		private System.Windows.Forms.Panel pnlInputDir;
		private System.Windows.Forms.Panel panelOutputDir;
		private System.Windows.Forms.CheckBox chkOpenOutputDirWhenDone;
		private System.Windows.Forms.CheckBox chkAllFilesIntoOneFolder;
		private System.Windows.Forms.Panel pnlBottom;
		private System.Windows.Forms.Panel pnlOptions;
		private System.Windows.Forms.Panel pnlButtons;
		private System.Windows.Forms.Label label1;
	}
}
