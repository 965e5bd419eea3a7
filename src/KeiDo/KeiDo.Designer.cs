namespace KeiDo
{
	partial class KeiDo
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
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KeiDo));
			this.splitContainerAll = new System.Windows.Forms.SplitContainer();
			this.splitContainerInput = new System.Windows.Forms.SplitContainer();
			this.dataGridViewInput = new System.Windows.Forms.DataGridView();
			this.ColumnNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnVideo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnBitrate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnFrame = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnAudio = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnASample = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnABitrate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnAChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnAllFrame = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnNull = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.splitContainerPreview = new System.Windows.Forms.SplitContainer();
			this.panelVideo = new System.Windows.Forms.Panel();
			this.labelPreview = new System.Windows.Forms.Label();
			this.pictureBoxVideo = new System.Windows.Forms.PictureBox();
			this.labelPreviewBar = new System.Windows.Forms.Label();
			this.labelEndTime = new System.Windows.Forms.Label();
			this.labelStartTime = new System.Windows.Forms.Label();
			this.trackBarPreview = new System.Windows.Forms.TrackBar();
			this.labelOutputFolder = new System.Windows.Forms.Label();
			this.buttonOut = new System.Windows.Forms.Button();
			this.textBoxOut = new System.Windows.Forms.TextBox();
			this.tabControlKD = new System.Windows.Forms.TabControl();
			this.tabPageConf = new System.Windows.Forms.TabPage();
			this.labelTemplate = new System.Windows.Forms.Label();
			this.comboBoxTemp = new System.Windows.Forms.ComboBox();
			this.tabPageLog = new System.Windows.Forms.TabPage();
			this.textBoxLog = new System.Windows.Forms.TextBox();
			this.tabPageContainer = new System.Windows.Forms.TabPage();
			this.labelAudio = new System.Windows.Forms.Label();
			this.labelVideo = new System.Windows.Forms.Label();
			this.labelContainer = new System.Windows.Forms.Label();
			this.comboBoxAudio = new System.Windows.Forms.ComboBox();
			this.comboBoxVideo = new System.Windows.Forms.ComboBox();
			this.comboBoxContainer = new System.Windows.Forms.ComboBox();
			this.tabPageVideo = new System.Windows.Forms.TabPage();
			this.labelFrameT = new System.Windows.Forms.Label();
			this.textBoxFrame = new System.Windows.Forms.TextBox();
			this.labelBitrateT = new System.Windows.Forms.Label();
			this.textBoxBitrate = new System.Windows.Forms.TextBox();
			this.textBoxSize = new System.Windows.Forms.TextBox();
			this.labelSize = new System.Windows.Forms.Label();
			this.trackBarSize = new System.Windows.Forms.TrackBar();
			this.labelFrame = new System.Windows.Forms.Label();
			this.trackBarFrame = new System.Windows.Forms.TrackBar();
			this.labelBitrate = new System.Windows.Forms.Label();
			this.trackBarBitrate = new System.Windows.Forms.TrackBar();
			this.tabPageAudio = new System.Windows.Forms.TabPage();
			this.textBoxAVolume = new System.Windows.Forms.TextBox();
			this.labelAVolume = new System.Windows.Forms.Label();
			this.trackBarAVolume = new System.Windows.Forms.TrackBar();
			this.labelABitrateT = new System.Windows.Forms.Label();
			this.textBoxABitrate = new System.Windows.Forms.TextBox();
			this.labelASampleT = new System.Windows.Forms.Label();
			this.textBoxASample = new System.Windows.Forms.TextBox();
			this.labelABitrate = new System.Windows.Forms.Label();
			this.trackBarABitrate = new System.Windows.Forms.TrackBar();
			this.labelSampleRate = new System.Windows.Forms.Label();
			this.trackBarASample = new System.Windows.Forms.TrackBar();
			this.tabPageOption = new System.Windows.Forms.TabPage();
			this.groupBoxOption = new System.Windows.Forms.GroupBox();
			this.checkBoxPass = new System.Windows.Forms.CheckBox();
			this.labelAspect = new System.Windows.Forms.Label();
			this.comboBoxAspect = new System.Windows.Forms.ComboBox();
			this.textBoxAShift = new System.Windows.Forms.TextBox();
			this.checkBoxAShift = new System.Windows.Forms.CheckBox();
			this.checkBoxAChannel2 = new System.Windows.Forms.CheckBox();
			this.checkBoxBitExact = new System.Windows.Forms.CheckBox();
			this.labelOption = new System.Windows.Forms.Label();
			this.textBoxOption = new System.Windows.Forms.TextBox();
			this.menuStripKD = new System.Windows.Forms.MenuStrip();
			this.FileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.OpenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ClearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.LogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.OptionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.DebugToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.PreferenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ThumbsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.VersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ReadMeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.buttonChange = new System.Windows.Forms.Button();
			this.toolTipKD = new System.Windows.Forms.ToolTip(this.components);
			this.statusStripKD = new System.Windows.Forms.StatusStrip();
			this.toolStripProgressBarKD = new System.Windows.Forms.ToolStripProgressBar();
			this.toolStripStatusLabelKDPercent = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabelKD = new System.Windows.Forms.ToolStripStatusLabel();
			this.folderBrowserDialogKD = new System.Windows.Forms.FolderBrowserDialog();
			this.backgroundWorkerKD = new System.ComponentModel.BackgroundWorker();
			this.openFileDialogKD = new System.Windows.Forms.OpenFileDialog();
			this.timerKD = new System.Windows.Forms.Timer(this.components);
			this.textBoxGoption = new System.Windows.Forms.TextBox();
			this.checkBoxGoption = new System.Windows.Forms.CheckBox();
			this.splitContainerAll.Panel1.SuspendLayout();
			this.splitContainerAll.Panel2.SuspendLayout();
			this.splitContainerAll.SuspendLayout();
			this.splitContainerInput.Panel1.SuspendLayout();
			this.splitContainerInput.Panel2.SuspendLayout();
			this.splitContainerInput.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewInput)).BeginInit();
			this.splitContainerPreview.Panel1.SuspendLayout();
			this.splitContainerPreview.Panel2.SuspendLayout();
			this.splitContainerPreview.SuspendLayout();
			this.panelVideo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxVideo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarPreview)).BeginInit();
			this.tabControlKD.SuspendLayout();
			this.tabPageConf.SuspendLayout();
			this.tabPageLog.SuspendLayout();
			this.tabPageContainer.SuspendLayout();
			this.tabPageVideo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarSize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarFrame)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarBitrate)).BeginInit();
			this.tabPageAudio.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarAVolume)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarABitrate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarASample)).BeginInit();
			this.tabPageOption.SuspendLayout();
			this.groupBoxOption.SuspendLayout();
			this.menuStripKD.SuspendLayout();
			this.statusStripKD.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainerAll
			// 
			this.splitContainerAll.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.splitContainerAll.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.splitContainerAll.Location = new System.Drawing.Point(12, 29);
			this.splitContainerAll.Name = "splitContainerAll";
			this.splitContainerAll.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainerAll.Panel1
			// 
			this.splitContainerAll.Panel1.Controls.Add(this.splitContainerInput);
			// 
			// splitContainerAll.Panel2
			// 
			this.splitContainerAll.Panel2.Controls.Add(this.tabControlKD);
			this.splitContainerAll.Size = new System.Drawing.Size(528, 500);
			this.splitContainerAll.SplitterDistance = 328;
			this.splitContainerAll.TabIndex = 28;
			// 
			// splitContainerInput
			// 
			this.splitContainerInput.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.splitContainerInput.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerInput.Location = new System.Drawing.Point(0, 0);
			this.splitContainerInput.Name = "splitContainerInput";
			this.splitContainerInput.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainerInput.Panel1
			// 
			this.splitContainerInput.Panel1.Controls.Add(this.dataGridViewInput);
			// 
			// splitContainerInput.Panel2
			// 
			this.splitContainerInput.Panel2.Controls.Add(this.splitContainerPreview);
			this.splitContainerInput.Size = new System.Drawing.Size(526, 326);
			this.splitContainerInput.SplitterDistance = 146;
			this.splitContainerInput.TabIndex = 51;
			// 
			// dataGridViewInput
			// 
			this.dataGridViewInput.AllowDrop = true;
			this.dataGridViewInput.AllowUserToAddRows = false;
			this.dataGridViewInput.AllowUserToResizeRows = false;
			this.dataGridViewInput.BackgroundColor = System.Drawing.Color.White;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewInput.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridViewInput.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewInput.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnNumber,
            this.ColumnName,
            this.ColumnTime,
            this.ColumnVideo,
            this.ColumnSize,
            this.ColumnBitrate,
            this.ColumnFrame,
            this.ColumnAudio,
            this.ColumnASample,
            this.ColumnABitrate,
            this.ColumnAChannel,
            this.ColumnAllFrame,
            this.ColumnNull});
			this.dataGridViewInput.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridViewInput.Location = new System.Drawing.Point(0, 0);
			this.dataGridViewInput.Name = "dataGridViewInput";
			this.dataGridViewInput.ReadOnly = true;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.dataGridViewInput.RowsDefaultCellStyle = dataGridViewCellStyle2;
			this.dataGridViewInput.RowTemplate.Height = 21;
			this.dataGridViewInput.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewInput.Size = new System.Drawing.Size(522, 142);
			this.dataGridViewInput.TabIndex = 31;
			this.dataGridViewInput.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridViewInput_UserDeletedRow);
			this.dataGridViewInput.MouseLeave += new System.EventHandler(this.dataGridViewInput_MouseLeave);
			this.dataGridViewInput.DragEnter += new System.Windows.Forms.DragEventHandler(this.Form1_DragEnter);
			this.dataGridViewInput.SelectionChanged += new System.EventHandler(this.dataGridViewInput_SelectionChanged);
			this.dataGridViewInput.MouseEnter += new System.EventHandler(this.dataGridViewInput_MouseEnter);
			this.dataGridViewInput.DragDrop += new System.Windows.Forms.DragEventHandler(this.Form1_DragDrop);
			// 
			// ColumnNumber
			// 
			this.ColumnNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.ColumnNumber.DataPropertyName = "Number";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.ColumnNumber.DefaultCellStyle = dataGridViewCellStyle3;
			this.ColumnNumber.HeaderText = "番号";
			this.ColumnNumber.Name = "ColumnNumber";
			this.ColumnNumber.ReadOnly = true;
			this.ColumnNumber.Width = 54;
			// 
			// ColumnName
			// 
			this.ColumnName.DataPropertyName = "FileName";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.ColumnName.DefaultCellStyle = dataGridViewCellStyle4;
			this.ColumnName.HeaderText = "ファイル名";
			this.ColumnName.Name = "ColumnName";
			this.ColumnName.ReadOnly = true;
			this.ColumnName.Width = 250;
			// 
			// ColumnTime
			// 
			this.ColumnTime.DataPropertyName = "Time";
			this.ColumnTime.HeaderText = "所要時間";
			this.ColumnTime.Name = "ColumnTime";
			this.ColumnTime.ReadOnly = true;
			// 
			// ColumnVideo
			// 
			this.ColumnVideo.DataPropertyName = "Video";
			this.ColumnVideo.HeaderText = "映像コーデック";
			this.ColumnVideo.Name = "ColumnVideo";
			this.ColumnVideo.ReadOnly = true;
			// 
			// ColumnSize
			// 
			this.ColumnSize.DataPropertyName = "Size";
			this.ColumnSize.HeaderText = "画面サイズ";
			this.ColumnSize.Name = "ColumnSize";
			this.ColumnSize.ReadOnly = true;
			// 
			// ColumnBitrate
			// 
			this.ColumnBitrate.DataPropertyName = "Bitrate";
			this.ColumnBitrate.HeaderText = "ビットレート(kbps)";
			this.ColumnBitrate.Name = "ColumnBitrate";
			this.ColumnBitrate.ReadOnly = true;
			// 
			// ColumnFrame
			// 
			this.ColumnFrame.DataPropertyName = "Frame";
			this.ColumnFrame.HeaderText = "フレームレート(fps)";
			this.ColumnFrame.Name = "ColumnFrame";
			this.ColumnFrame.ReadOnly = true;
			// 
			// ColumnAudio
			// 
			this.ColumnAudio.DataPropertyName = "Audio";
			this.ColumnAudio.HeaderText = "音声コーデック";
			this.ColumnAudio.Name = "ColumnAudio";
			this.ColumnAudio.ReadOnly = true;
			// 
			// ColumnASample
			// 
			this.ColumnASample.DataPropertyName = "Sample";
			this.ColumnASample.HeaderText = "サンプリング";
			this.ColumnASample.Name = "ColumnASample";
			this.ColumnASample.ReadOnly = true;
			// 
			// ColumnABitrate
			// 
			this.ColumnABitrate.DataPropertyName = "ABitrate";
			this.ColumnABitrate.HeaderText = "音声ビットレート(kbps)";
			this.ColumnABitrate.Name = "ColumnABitrate";
			this.ColumnABitrate.ReadOnly = true;
			// 
			// ColumnAChannel
			// 
			this.ColumnAChannel.DataPropertyName = "AChannel";
			this.ColumnAChannel.HeaderText = "チャンネル数";
			this.ColumnAChannel.Name = "ColumnAChannel";
			this.ColumnAChannel.ReadOnly = true;
			// 
			// ColumnAllFrame
			// 
			this.ColumnAllFrame.DataPropertyName = "AllFrame";
			this.ColumnAllFrame.HeaderText = "総フレーム数";
			this.ColumnAllFrame.Name = "ColumnAllFrame";
			this.ColumnAllFrame.ReadOnly = true;
			// 
			// ColumnNull
			// 
			this.ColumnNull.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.ColumnNull.HeaderText = "";
			this.ColumnNull.Name = "ColumnNull";
			this.ColumnNull.ReadOnly = true;
			// 
			// splitContainerPreview
			// 
			this.splitContainerPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.splitContainerPreview.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerPreview.Location = new System.Drawing.Point(0, 0);
			this.splitContainerPreview.Name = "splitContainerPreview";
			// 
			// splitContainerPreview.Panel1
			// 
			this.splitContainerPreview.Panel1.Controls.Add(this.panelVideo);
			// 
			// splitContainerPreview.Panel2
			// 
			this.splitContainerPreview.Panel2.Controls.Add(this.labelPreviewBar);
			this.splitContainerPreview.Panel2.Controls.Add(this.labelEndTime);
			this.splitContainerPreview.Panel2.Controls.Add(this.labelStartTime);
			this.splitContainerPreview.Panel2.Controls.Add(this.trackBarPreview);
			this.splitContainerPreview.Panel2.Controls.Add(this.labelOutputFolder);
			this.splitContainerPreview.Panel2.Controls.Add(this.buttonOut);
			this.splitContainerPreview.Panel2.Controls.Add(this.textBoxOut);
			this.splitContainerPreview.Size = new System.Drawing.Size(522, 172);
			this.splitContainerPreview.SplitterDistance = 204;
			this.splitContainerPreview.TabIndex = 58;
			// 
			// panelVideo
			// 
			this.panelVideo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelVideo.Controls.Add(this.labelPreview);
			this.panelVideo.Controls.Add(this.pictureBoxVideo);
			this.panelVideo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelVideo.Location = new System.Drawing.Point(0, 0);
			this.panelVideo.Name = "panelVideo";
			this.panelVideo.Size = new System.Drawing.Size(202, 170);
			this.panelVideo.TabIndex = 54;
			// 
			// labelPreview
			// 
			this.labelPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.labelPreview.AutoSize = true;
			this.labelPreview.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelPreview.Location = new System.Drawing.Point(73, 77);
			this.labelPreview.Name = "labelPreview";
			this.labelPreview.Size = new System.Drawing.Size(49, 12);
			this.labelPreview.TabIndex = 27;
			this.labelPreview.Text = "プレビュー";
			// 
			// pictureBoxVideo
			// 
			this.pictureBoxVideo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBoxVideo.Location = new System.Drawing.Point(0, 0);
			this.pictureBoxVideo.Name = "pictureBoxVideo";
			this.pictureBoxVideo.Size = new System.Drawing.Size(198, 166);
			this.pictureBoxVideo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBoxVideo.TabIndex = 28;
			this.pictureBoxVideo.TabStop = false;
			// 
			// labelPreviewBar
			// 
			this.labelPreviewBar.AutoSize = true;
			this.labelPreviewBar.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelPreviewBar.Location = new System.Drawing.Point(10, 79);
			this.labelPreviewBar.Name = "labelPreviewBar";
			this.labelPreviewBar.Size = new System.Drawing.Size(113, 12);
			this.labelPreviewBar.TabIndex = 64;
			this.labelPreviewBar.Text = "プレビューバー(10秒間)";
			// 
			// labelEndTime
			// 
			this.labelEndTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.labelEndTime.AutoSize = true;
			this.labelEndTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelEndTime.Location = new System.Drawing.Point(261, 141);
			this.labelEndTime.Name = "labelEndTime";
			this.labelEndTime.Size = new System.Drawing.Size(45, 12);
			this.labelEndTime.TabIndex = 63;
			this.labelEndTime.Text = "00:10:00";
			// 
			// labelStartTime
			// 
			this.labelStartTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelStartTime.AutoSize = true;
			this.labelStartTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelStartTime.Location = new System.Drawing.Point(10, 141);
			this.labelStartTime.Name = "labelStartTime";
			this.labelStartTime.Size = new System.Drawing.Size(45, 12);
			this.labelStartTime.TabIndex = 62;
			this.labelStartTime.Text = "00:00:00";
			// 
			// trackBarPreview
			// 
			this.trackBarPreview.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.trackBarPreview.Enabled = false;
			this.trackBarPreview.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.trackBarPreview.Location = new System.Drawing.Point(3, 99);
			this.trackBarPreview.Name = "trackBarPreview";
			this.trackBarPreview.Size = new System.Drawing.Size(303, 45);
			this.trackBarPreview.TabIndex = 61;
			this.trackBarPreview.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.trackBarPreview.Scroll += new System.EventHandler(this.trackBarPreview_Scroll);
			// 
			// labelOutputFolder
			// 
			this.labelOutputFolder.AutoSize = true;
			this.labelOutputFolder.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelOutputFolder.Location = new System.Drawing.Point(10, 11);
			this.labelOutputFolder.Name = "labelOutputFolder";
			this.labelOutputFolder.Size = new System.Drawing.Size(64, 12);
			this.labelOutputFolder.TabIndex = 60;
			this.labelOutputFolder.Text = "出力フォルダ";
			// 
			// buttonOut
			// 
			this.buttonOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonOut.BackColor = System.Drawing.Color.LightCyan;
			this.buttonOut.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.buttonOut.Location = new System.Drawing.Point(224, 51);
			this.buttonOut.Name = "buttonOut";
			this.buttonOut.Size = new System.Drawing.Size(75, 23);
			this.buttonOut.TabIndex = 59;
			this.buttonOut.Text = "設定";
			this.toolTipKD.SetToolTip(this.buttonOut, "保存先フォルダを設定します");
			this.buttonOut.UseVisualStyleBackColor = false;
			this.buttonOut.Click += new System.EventHandler(this.buttonOut_Click);
			// 
			// textBoxOut
			// 
			this.textBoxOut.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxOut.Location = new System.Drawing.Point(12, 26);
			this.textBoxOut.Name = "textBoxOut";
			this.textBoxOut.Size = new System.Drawing.Size(287, 19);
			this.textBoxOut.TabIndex = 58;
			// 
			// tabControlKD
			// 
			this.tabControlKD.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
			this.tabControlKD.Controls.Add(this.tabPageConf);
			this.tabControlKD.Controls.Add(this.tabPageLog);
			this.tabControlKD.Controls.Add(this.tabPageContainer);
			this.tabControlKD.Controls.Add(this.tabPageVideo);
			this.tabControlKD.Controls.Add(this.tabPageAudio);
			this.tabControlKD.Controls.Add(this.tabPageOption);
			this.tabControlKD.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlKD.Location = new System.Drawing.Point(0, 0);
			this.tabControlKD.Name = "tabControlKD";
			this.tabControlKD.SelectedIndex = 0;
			this.tabControlKD.ShowToolTips = true;
			this.tabControlKD.Size = new System.Drawing.Size(526, 166);
			this.tabControlKD.TabIndex = 3;
			// 
			// tabPageConf
			// 
			this.tabPageConf.Controls.Add(this.labelTemplate);
			this.tabPageConf.Controls.Add(this.comboBoxTemp);
			this.tabPageConf.Location = new System.Drawing.Point(4, 25);
			this.tabPageConf.Name = "tabPageConf";
			this.tabPageConf.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageConf.Size = new System.Drawing.Size(518, 137);
			this.tabPageConf.TabIndex = 4;
			this.tabPageConf.Text = "テンプレート";
			this.tabPageConf.ToolTipText = "設定済みのセッティングを選択して下さい";
			// 
			// labelTemplate
			// 
			this.labelTemplate.AutoSize = true;
			this.labelTemplate.Location = new System.Drawing.Point(6, 3);
			this.labelTemplate.Name = "labelTemplate";
			this.labelTemplate.Size = new System.Drawing.Size(229, 24);
			this.labelTemplate.TabIndex = 1;
			this.labelTemplate.Text = "下記からテンプレートを選択して下さい。\r\n選択した後、他のタブで詳細設定をして下さい。";
			// 
			// comboBoxTemp
			// 
			this.comboBoxTemp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.comboBoxTemp.BackColor = System.Drawing.Color.Black;
			this.comboBoxTemp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTemp.ForeColor = System.Drawing.Color.White;
			this.comboBoxTemp.FormattingEnabled = true;
			this.comboBoxTemp.ItemHeight = 12;
			this.comboBoxTemp.Location = new System.Drawing.Point(6, 30);
			this.comboBoxTemp.Name = "comboBoxTemp";
			this.comboBoxTemp.Size = new System.Drawing.Size(506, 20);
			this.comboBoxTemp.TabIndex = 0;
			this.comboBoxTemp.SelectedIndexChanged += new System.EventHandler(this.comboBoxTemp_SelectedIndexChanged);
			// 
			// tabPageLog
			// 
			this.tabPageLog.Controls.Add(this.textBoxLog);
			this.tabPageLog.Location = new System.Drawing.Point(4, 25);
			this.tabPageLog.Name = "tabPageLog";
			this.tabPageLog.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageLog.Size = new System.Drawing.Size(518, 137);
			this.tabPageLog.TabIndex = 2;
			this.tabPageLog.Text = "操作ログ";
			this.tabPageLog.UseVisualStyleBackColor = true;
			// 
			// textBoxLog
			// 
			this.textBoxLog.BackColor = System.Drawing.Color.DimGray;
			this.textBoxLog.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBoxLog.ForeColor = System.Drawing.Color.White;
			this.textBoxLog.Location = new System.Drawing.Point(3, 3);
			this.textBoxLog.Multiline = true;
			this.textBoxLog.Name = "textBoxLog";
			this.textBoxLog.ReadOnly = true;
			this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxLog.Size = new System.Drawing.Size(512, 131);
			this.textBoxLog.TabIndex = 2;
			// 
			// tabPageContainer
			// 
			this.tabPageContainer.Controls.Add(this.labelAudio);
			this.tabPageContainer.Controls.Add(this.labelVideo);
			this.tabPageContainer.Controls.Add(this.labelContainer);
			this.tabPageContainer.Controls.Add(this.comboBoxAudio);
			this.tabPageContainer.Controls.Add(this.comboBoxVideo);
			this.tabPageContainer.Controls.Add(this.comboBoxContainer);
			this.tabPageContainer.Location = new System.Drawing.Point(4, 25);
			this.tabPageContainer.Name = "tabPageContainer";
			this.tabPageContainer.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageContainer.Size = new System.Drawing.Size(518, 137);
			this.tabPageContainer.TabIndex = 3;
			this.tabPageContainer.Text = "コンテナ";
			this.tabPageContainer.ToolTipText = "保存ファイル形式を選択して下さい";
			this.tabPageContainer.UseVisualStyleBackColor = true;
			// 
			// labelAudio
			// 
			this.labelAudio.AutoSize = true;
			this.labelAudio.Location = new System.Drawing.Point(384, 13);
			this.labelAudio.Name = "labelAudio";
			this.labelAudio.Size = new System.Drawing.Size(72, 12);
			this.labelAudio.TabIndex = 41;
			this.labelAudio.Text = "音声コーデック";
			// 
			// labelVideo
			// 
			this.labelVideo.AutoSize = true;
			this.labelVideo.Location = new System.Drawing.Point(194, 13);
			this.labelVideo.Name = "labelVideo";
			this.labelVideo.Size = new System.Drawing.Size(72, 12);
			this.labelVideo.TabIndex = 40;
			this.labelVideo.Text = "映像コーデック";
			// 
			// labelContainer
			// 
			this.labelContainer.AutoSize = true;
			this.labelContainer.Location = new System.Drawing.Point(6, 13);
			this.labelContainer.Name = "labelContainer";
			this.labelContainer.Size = new System.Drawing.Size(41, 12);
			this.labelContainer.TabIndex = 39;
			this.labelContainer.Text = "コンテナ";
			// 
			// comboBoxAudio
			// 
			this.comboBoxAudio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAudio.FormattingEnabled = true;
			this.comboBoxAudio.Items.AddRange(new object[] {
            "AAC",
            "MP2",
            "MP3",
            "指定しない"});
			this.comboBoxAudio.Location = new System.Drawing.Point(386, 28);
			this.comboBoxAudio.Name = "comboBoxAudio";
			this.comboBoxAudio.Size = new System.Drawing.Size(121, 20);
			this.comboBoxAudio.TabIndex = 38;
			// 
			// comboBoxVideo
			// 
			this.comboBoxVideo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxVideo.FormattingEnabled = true;
			this.comboBoxVideo.Items.AddRange(new object[] {
            "MPEG1",
            "MPEG2",
            "MPEG4",
            "H264",
            "XVID",
            "FLV",
            "動画を削除",
            "指定しない"});
			this.comboBoxVideo.Location = new System.Drawing.Point(196, 28);
			this.comboBoxVideo.Name = "comboBoxVideo";
			this.comboBoxVideo.Size = new System.Drawing.Size(121, 20);
			this.comboBoxVideo.TabIndex = 37;
			// 
			// comboBoxContainer
			// 
			this.comboBoxContainer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxContainer.FormattingEnabled = true;
			this.comboBoxContainer.Items.AddRange(new object[] {
            "MP4",
            "AVI",
            "MPEG",
            "FLV",
            "MP3",
            "PSP",
            "指定しない"});
			this.comboBoxContainer.Location = new System.Drawing.Point(6, 28);
			this.comboBoxContainer.Name = "comboBoxContainer";
			this.comboBoxContainer.Size = new System.Drawing.Size(121, 20);
			this.comboBoxContainer.TabIndex = 36;
			this.comboBoxContainer.SelectedIndexChanged += new System.EventHandler(this.comboBoxContainer_SelectedIndexChanged);
			// 
			// tabPageVideo
			// 
			this.tabPageVideo.Controls.Add(this.labelFrameT);
			this.tabPageVideo.Controls.Add(this.textBoxFrame);
			this.tabPageVideo.Controls.Add(this.labelBitrateT);
			this.tabPageVideo.Controls.Add(this.textBoxBitrate);
			this.tabPageVideo.Controls.Add(this.textBoxSize);
			this.tabPageVideo.Controls.Add(this.labelSize);
			this.tabPageVideo.Controls.Add(this.trackBarSize);
			this.tabPageVideo.Controls.Add(this.labelFrame);
			this.tabPageVideo.Controls.Add(this.trackBarFrame);
			this.tabPageVideo.Controls.Add(this.labelBitrate);
			this.tabPageVideo.Controls.Add(this.trackBarBitrate);
			this.tabPageVideo.Location = new System.Drawing.Point(4, 25);
			this.tabPageVideo.Name = "tabPageVideo";
			this.tabPageVideo.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageVideo.Size = new System.Drawing.Size(518, 137);
			this.tabPageVideo.TabIndex = 0;
			this.tabPageVideo.Text = "映像";
			this.tabPageVideo.ToolTipText = "動画の詳細を選択して下さい";
			this.tabPageVideo.UseVisualStyleBackColor = true;
			// 
			// labelFrameT
			// 
			this.labelFrameT.AutoSize = true;
			this.labelFrameT.Location = new System.Drawing.Point(485, 75);
			this.labelFrameT.Name = "labelFrameT";
			this.labelFrameT.Size = new System.Drawing.Size(21, 12);
			this.labelFrameT.TabIndex = 48;
			this.labelFrameT.Text = "fps";
			// 
			// textBoxFrame
			// 
			this.textBoxFrame.BackColor = System.Drawing.Color.White;
			this.textBoxFrame.Location = new System.Drawing.Point(414, 72);
			this.textBoxFrame.Name = "textBoxFrame";
			this.textBoxFrame.ReadOnly = true;
			this.textBoxFrame.Size = new System.Drawing.Size(60, 19);
			this.textBoxFrame.TabIndex = 47;
			// 
			// labelBitrateT
			// 
			this.labelBitrateT.AutoSize = true;
			this.labelBitrateT.Location = new System.Drawing.Point(307, 75);
			this.labelBitrateT.Name = "labelBitrateT";
			this.labelBitrateT.Size = new System.Drawing.Size(29, 12);
			this.labelBitrateT.TabIndex = 46;
			this.labelBitrateT.Text = "kbps";
			// 
			// textBoxBitrate
			// 
			this.textBoxBitrate.BackColor = System.Drawing.Color.White;
			this.textBoxBitrate.Location = new System.Drawing.Point(236, 72);
			this.textBoxBitrate.Name = "textBoxBitrate";
			this.textBoxBitrate.ReadOnly = true;
			this.textBoxBitrate.Size = new System.Drawing.Size(60, 19);
			this.textBoxBitrate.TabIndex = 45;
			// 
			// textBoxSize
			// 
			this.textBoxSize.BackColor = System.Drawing.Color.White;
			this.textBoxSize.Location = new System.Drawing.Point(65, 72);
			this.textBoxSize.Name = "textBoxSize";
			this.textBoxSize.ReadOnly = true;
			this.textBoxSize.Size = new System.Drawing.Size(60, 19);
			this.textBoxSize.TabIndex = 43;
			// 
			// labelSize
			// 
			this.labelSize.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.labelSize.AutoSize = true;
			this.labelSize.Location = new System.Drawing.Point(29, 12);
			this.labelSize.Name = "labelSize";
			this.labelSize.Size = new System.Drawing.Size(34, 12);
			this.labelSize.TabIndex = 34;
			this.labelSize.Text = "サイズ";
			// 
			// trackBarSize
			// 
			this.trackBarSize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.trackBarSize.LargeChange = 1;
			this.trackBarSize.Location = new System.Drawing.Point(31, 27);
			this.trackBarSize.Name = "trackBarSize";
			this.trackBarSize.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackBarSize.Size = new System.Drawing.Size(45, 104);
			this.trackBarSize.TabIndex = 33;
			this.trackBarSize.TickFrequency = 2;
			this.trackBarSize.Value = 5;
			this.trackBarSize.Scroll += new System.EventHandler(this.trackBarSize_Scroll);
			// 
			// labelFrame
			// 
			this.labelFrame.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.labelFrame.AutoSize = true;
			this.labelFrame.Location = new System.Drawing.Point(341, 12);
			this.labelFrame.Name = "labelFrame";
			this.labelFrame.Size = new System.Drawing.Size(93, 12);
			this.labelFrame.TabIndex = 32;
			this.labelFrame.Text = "フレームレート(fps)";
			// 
			// trackBarFrame
			// 
			this.trackBarFrame.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.trackBarFrame.Location = new System.Drawing.Point(369, 27);
			this.trackBarFrame.Maximum = 100;
			this.trackBarFrame.Name = "trackBarFrame";
			this.trackBarFrame.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackBarFrame.Size = new System.Drawing.Size(45, 104);
			this.trackBarFrame.TabIndex = 31;
			this.trackBarFrame.TickFrequency = 10;
			this.trackBarFrame.Value = 50;
			this.trackBarFrame.Scroll += new System.EventHandler(this.trackBarFrame_Scroll);
			// 
			// labelBitrate
			// 
			this.labelBitrate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.labelBitrate.AutoSize = true;
			this.labelBitrate.Location = new System.Drawing.Point(171, 12);
			this.labelBitrate.Name = "labelBitrate";
			this.labelBitrate.Size = new System.Drawing.Size(87, 12);
			this.labelBitrate.TabIndex = 30;
			this.labelBitrate.Text = "ビットレート(kbps)";
			// 
			// trackBarBitrate
			// 
			this.trackBarBitrate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.trackBarBitrate.Location = new System.Drawing.Point(200, 27);
			this.trackBarBitrate.Maximum = 100;
			this.trackBarBitrate.Name = "trackBarBitrate";
			this.trackBarBitrate.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackBarBitrate.Size = new System.Drawing.Size(45, 104);
			this.trackBarBitrate.TabIndex = 1;
			this.trackBarBitrate.TickFrequency = 10;
			this.trackBarBitrate.Value = 50;
			this.trackBarBitrate.Scroll += new System.EventHandler(this.trackBarBitrate_Scroll);
			// 
			// tabPageAudio
			// 
			this.tabPageAudio.Controls.Add(this.textBoxAVolume);
			this.tabPageAudio.Controls.Add(this.labelAVolume);
			this.tabPageAudio.Controls.Add(this.trackBarAVolume);
			this.tabPageAudio.Controls.Add(this.labelABitrateT);
			this.tabPageAudio.Controls.Add(this.textBoxABitrate);
			this.tabPageAudio.Controls.Add(this.labelASampleT);
			this.tabPageAudio.Controls.Add(this.textBoxASample);
			this.tabPageAudio.Controls.Add(this.labelABitrate);
			this.tabPageAudio.Controls.Add(this.trackBarABitrate);
			this.tabPageAudio.Controls.Add(this.labelSampleRate);
			this.tabPageAudio.Controls.Add(this.trackBarASample);
			this.tabPageAudio.Location = new System.Drawing.Point(4, 25);
			this.tabPageAudio.Name = "tabPageAudio";
			this.tabPageAudio.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageAudio.Size = new System.Drawing.Size(518, 137);
			this.tabPageAudio.TabIndex = 1;
			this.tabPageAudio.Text = "音声";
			this.tabPageAudio.ToolTipText = "音声の詳細を選択して下さい";
			this.tabPageAudio.UseVisualStyleBackColor = true;
			// 
			// textBoxAVolume
			// 
			this.textBoxAVolume.BackColor = System.Drawing.Color.White;
			this.textBoxAVolume.Location = new System.Drawing.Point(420, 72);
			this.textBoxAVolume.Name = "textBoxAVolume";
			this.textBoxAVolume.ReadOnly = true;
			this.textBoxAVolume.Size = new System.Drawing.Size(60, 19);
			this.textBoxAVolume.TabIndex = 47;
			this.textBoxAVolume.Text = "256";
			this.toolTipKD.SetToolTip(this.textBoxAVolume, "音量を調節します(標準は256)");
			// 
			// labelAVolume
			// 
			this.labelAVolume.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.labelAVolume.AutoSize = true;
			this.labelAVolume.Location = new System.Drawing.Point(384, 12);
			this.labelAVolume.Name = "labelAVolume";
			this.labelAVolume.Size = new System.Drawing.Size(29, 12);
			this.labelAVolume.TabIndex = 46;
			this.labelAVolume.Text = "音量";
			// 
			// trackBarAVolume
			// 
			this.trackBarAVolume.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.trackBarAVolume.LargeChange = 1;
			this.trackBarAVolume.Location = new System.Drawing.Point(386, 27);
			this.trackBarAVolume.Maximum = 512;
			this.trackBarAVolume.Name = "trackBarAVolume";
			this.trackBarAVolume.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackBarAVolume.Size = new System.Drawing.Size(45, 104);
			this.trackBarAVolume.TabIndex = 45;
			this.trackBarAVolume.TickFrequency = 32;
			this.toolTipKD.SetToolTip(this.trackBarAVolume, "音量を調節します(標準は256)");
			this.trackBarAVolume.Value = 256;
			this.trackBarAVolume.Scroll += new System.EventHandler(this.trackBarAVolume_Scroll);
			// 
			// labelABitrateT
			// 
			this.labelABitrateT.AutoSize = true;
			this.labelABitrateT.Location = new System.Drawing.Point(322, 77);
			this.labelABitrateT.Name = "labelABitrateT";
			this.labelABitrateT.Size = new System.Drawing.Size(29, 12);
			this.labelABitrateT.TabIndex = 44;
			this.labelABitrateT.Text = "kbps";
			// 
			// textBoxABitrate
			// 
			this.textBoxABitrate.BackColor = System.Drawing.Color.White;
			this.textBoxABitrate.Location = new System.Drawing.Point(258, 74);
			this.textBoxABitrate.Name = "textBoxABitrate";
			this.textBoxABitrate.ReadOnly = true;
			this.textBoxABitrate.Size = new System.Drawing.Size(60, 19);
			this.textBoxABitrate.TabIndex = 43;
			// 
			// labelASampleT
			// 
			this.labelASampleT.AutoSize = true;
			this.labelASampleT.Location = new System.Drawing.Point(165, 77);
			this.labelASampleT.Name = "labelASampleT";
			this.labelASampleT.Size = new System.Drawing.Size(24, 12);
			this.labelASampleT.TabIndex = 42;
			this.labelASampleT.Text = "kHz";
			// 
			// textBoxASample
			// 
			this.textBoxASample.BackColor = System.Drawing.Color.White;
			this.textBoxASample.Location = new System.Drawing.Point(101, 74);
			this.textBoxASample.Name = "textBoxASample";
			this.textBoxASample.ReadOnly = true;
			this.textBoxASample.Size = new System.Drawing.Size(60, 19);
			this.textBoxASample.TabIndex = 41;
			// 
			// labelABitrate
			// 
			this.labelABitrate.AutoSize = true;
			this.labelABitrate.Location = new System.Drawing.Point(183, 12);
			this.labelABitrate.Name = "labelABitrate";
			this.labelABitrate.Size = new System.Drawing.Size(111, 12);
			this.labelABitrate.TabIndex = 40;
			this.labelABitrate.Text = "音声ビットレート(kbps)";
			// 
			// trackBarABitrate
			// 
			this.trackBarABitrate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.trackBarABitrate.Location = new System.Drawing.Point(218, 27);
			this.trackBarABitrate.Maximum = 100;
			this.trackBarABitrate.Name = "trackBarABitrate";
			this.trackBarABitrate.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackBarABitrate.Size = new System.Drawing.Size(45, 104);
			this.trackBarABitrate.TabIndex = 39;
			this.trackBarABitrate.TickFrequency = 10;
			this.trackBarABitrate.Value = 50;
			this.trackBarABitrate.Scroll += new System.EventHandler(this.trackBarABitrate_Scroll);
			// 
			// labelSampleRate
			// 
			this.labelSampleRate.AutoSize = true;
			this.labelSampleRate.Location = new System.Drawing.Point(18, 12);
			this.labelSampleRate.Name = "labelSampleRate";
			this.labelSampleRate.Size = new System.Drawing.Size(121, 12);
			this.labelSampleRate.TabIndex = 38;
			this.labelSampleRate.Text = "音声サンプルレート(kHz)";
			// 
			// trackBarASample
			// 
			this.trackBarASample.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.trackBarASample.Location = new System.Drawing.Point(50, 27);
			this.trackBarASample.Maximum = 100;
			this.trackBarASample.Name = "trackBarASample";
			this.trackBarASample.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackBarASample.Size = new System.Drawing.Size(45, 104);
			this.trackBarASample.TabIndex = 37;
			this.trackBarASample.TickFrequency = 10;
			this.trackBarASample.Value = 50;
			this.trackBarASample.Scroll += new System.EventHandler(this.trackBarASample_Scroll);
			// 
			// tabPageOption
			// 
			this.tabPageOption.Controls.Add(this.groupBoxOption);
			this.tabPageOption.Controls.Add(this.labelOption);
			this.tabPageOption.Controls.Add(this.textBoxOption);
			this.tabPageOption.Location = new System.Drawing.Point(4, 25);
			this.tabPageOption.Name = "tabPageOption";
			this.tabPageOption.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageOption.Size = new System.Drawing.Size(518, 137);
			this.tabPageOption.TabIndex = 5;
			this.tabPageOption.Text = "オプション";
			this.tabPageOption.UseVisualStyleBackColor = true;
			// 
			// groupBoxOption
			// 
			this.groupBoxOption.Controls.Add(this.textBoxGoption);
			this.groupBoxOption.Controls.Add(this.checkBoxGoption);
			this.groupBoxOption.Controls.Add(this.checkBoxPass);
			this.groupBoxOption.Controls.Add(this.labelAspect);
			this.groupBoxOption.Controls.Add(this.comboBoxAspect);
			this.groupBoxOption.Controls.Add(this.textBoxAShift);
			this.groupBoxOption.Controls.Add(this.checkBoxAShift);
			this.groupBoxOption.Controls.Add(this.checkBoxAChannel2);
			this.groupBoxOption.Controls.Add(this.checkBoxBitExact);
			this.groupBoxOption.Location = new System.Drawing.Point(6, 6);
			this.groupBoxOption.Name = "groupBoxOption";
			this.groupBoxOption.Size = new System.Drawing.Size(506, 88);
			this.groupBoxOption.TabIndex = 49;
			this.groupBoxOption.TabStop = false;
			this.groupBoxOption.Text = "その他のオプション";
			// 
			// checkBoxPass
			// 
			this.checkBoxPass.AutoSize = true;
			this.checkBoxPass.Location = new System.Drawing.Point(99, 54);
			this.checkBoxPass.Name = "checkBoxPass";
			this.checkBoxPass.Size = new System.Drawing.Size(83, 16);
			this.checkBoxPass.TabIndex = 53;
			this.checkBoxPass.Text = "2パスで変換";
			this.toolTipKD.SetToolTip(this.checkBoxPass, "2パスで変換");
			this.checkBoxPass.UseVisualStyleBackColor = true;
			// 
			// labelAspect
			// 
			this.labelAspect.AutoSize = true;
			this.labelAspect.Location = new System.Drawing.Point(6, 37);
			this.labelAspect.Name = "labelAspect";
			this.labelAspect.Size = new System.Drawing.Size(61, 12);
			this.labelAspect.TabIndex = 52;
			this.labelAspect.Text = "アスペクト比";
			// 
			// comboBoxAspect
			// 
			this.comboBoxAspect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAspect.FormattingEnabled = true;
			this.comboBoxAspect.Items.AddRange(new object[] {
            "指定しない",
            "4:3",
            "16:9"});
			this.comboBoxAspect.Location = new System.Drawing.Point(6, 52);
			this.comboBoxAspect.Name = "comboBoxAspect";
			this.comboBoxAspect.Size = new System.Drawing.Size(87, 20);
			this.comboBoxAspect.TabIndex = 51;
			this.toolTipKD.SetToolTip(this.comboBoxAspect, "縦横の比率を選択して下さい");
			// 
			// textBoxAShift
			// 
			this.textBoxAShift.BackColor = System.Drawing.Color.White;
			this.textBoxAShift.Enabled = false;
			this.textBoxAShift.Location = new System.Drawing.Point(300, 15);
			this.textBoxAShift.Name = "textBoxAShift";
			this.textBoxAShift.Size = new System.Drawing.Size(55, 19);
			this.textBoxAShift.TabIndex = 50;
			this.textBoxAShift.Text = "1";
			this.toolTipKD.SetToolTip(this.textBoxAShift, "音ずれ補正値(1～1000)");
			this.textBoxAShift.Visible = false;
			// 
			// checkBoxAShift
			// 
			this.checkBoxAShift.AutoSize = true;
			this.checkBoxAShift.Location = new System.Drawing.Point(213, 18);
			this.checkBoxAShift.Name = "checkBoxAShift";
			this.checkBoxAShift.Size = new System.Drawing.Size(81, 16);
			this.checkBoxAShift.TabIndex = 2;
			this.checkBoxAShift.Text = "音ずれ補正";
			this.toolTipKD.SetToolTip(this.checkBoxAShift, "音ずれの補正(-async 1~1000)");
			this.checkBoxAShift.UseVisualStyleBackColor = true;
			this.checkBoxAShift.CheckedChanged += new System.EventHandler(this.checkBoxAShift_CheckedChanged);
			// 
			// checkBoxAChannel2
			// 
			this.checkBoxAChannel2.AutoSize = true;
			this.checkBoxAChannel2.Checked = true;
			this.checkBoxAChannel2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxAChannel2.Location = new System.Drawing.Point(99, 18);
			this.checkBoxAChannel2.Name = "checkBoxAChannel2";
			this.checkBoxAChannel2.Size = new System.Drawing.Size(108, 16);
			this.checkBoxAChannel2.TabIndex = 1;
			this.checkBoxAChannel2.Text = "音声を2chに固定";
			this.toolTipKD.SetToolTip(this.checkBoxAChannel2, "音声チャンネルを2に指定します(-ac 2)");
			this.checkBoxAChannel2.UseVisualStyleBackColor = true;
			// 
			// checkBoxBitExact
			// 
			this.checkBoxBitExact.AutoSize = true;
			this.checkBoxBitExact.Location = new System.Drawing.Point(6, 18);
			this.checkBoxBitExact.Name = "checkBoxBitExact";
			this.checkBoxBitExact.Size = new System.Drawing.Size(68, 16);
			this.checkBoxBitExact.TabIndex = 0;
			this.checkBoxBitExact.Text = "BitExact";
			this.toolTipKD.SetToolTip(this.checkBoxBitExact, "-flags bitexactオプションを付与します");
			this.checkBoxBitExact.UseVisualStyleBackColor = true;
			// 
			// labelOption
			// 
			this.labelOption.AutoSize = true;
			this.labelOption.Location = new System.Drawing.Point(4, 97);
			this.labelOption.Name = "labelOption";
			this.labelOption.Size = new System.Drawing.Size(48, 12);
			this.labelOption.TabIndex = 48;
			this.labelOption.Text = "オプション";
			// 
			// textBoxOption
			// 
			this.textBoxOption.BackColor = System.Drawing.Color.White;
			this.textBoxOption.Location = new System.Drawing.Point(6, 112);
			this.textBoxOption.Name = "textBoxOption";
			this.textBoxOption.Size = new System.Drawing.Size(506, 19);
			this.textBoxOption.TabIndex = 47;
			this.toolTipKD.SetToolTip(this.textBoxOption, "ffmpegのオプションを追加できます");
			// 
			// menuStripKD
			// 
			this.menuStripKD.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileToolStripMenuItem,
            this.OptionToolStripMenuItem,
            this.HelpToolStripMenuItem});
			this.menuStripKD.Location = new System.Drawing.Point(0, 0);
			this.menuStripKD.Name = "menuStripKD";
			this.menuStripKD.Size = new System.Drawing.Size(552, 26);
			this.menuStripKD.TabIndex = 2;
			this.menuStripKD.Text = "menuStrip1";
			// 
			// FileToolStripMenuItem
			// 
			this.FileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OpenToolStripMenuItem,
            this.ClearToolStripMenuItem,
            this.LogToolStripMenuItem});
			this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
			this.FileToolStripMenuItem.Size = new System.Drawing.Size(85, 22);
			this.FileToolStripMenuItem.Text = "ファイル(&F)";
			// 
			// OpenToolStripMenuItem
			// 
			this.OpenToolStripMenuItem.Name = "OpenToolStripMenuItem";
			this.OpenToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
			this.OpenToolStripMenuItem.Text = "開く(&O)";
			this.OpenToolStripMenuItem.Click += new System.EventHandler(this.OpenToolStripMenuItem_Click);
			// 
			// ClearToolStripMenuItem
			// 
			this.ClearToolStripMenuItem.Name = "ClearToolStripMenuItem";
			this.ClearToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
			this.ClearToolStripMenuItem.Text = "クリア(&C)";
			this.ClearToolStripMenuItem.Click += new System.EventHandler(this.ClearToolStripMenuItem_Click);
			// 
			// LogToolStripMenuItem
			// 
			this.LogToolStripMenuItem.Name = "LogToolStripMenuItem";
			this.LogToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
			this.LogToolStripMenuItem.Text = "ログ保存(&L)";
			this.LogToolStripMenuItem.Click += new System.EventHandler(this.LogToolStripMenuItem_Click);
			// 
			// OptionToolStripMenuItem
			// 
			this.OptionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DebugToolStripMenuItem,
            this.PreferenceToolStripMenuItem,
            this.ThumbsToolStripMenuItem});
			this.OptionToolStripMenuItem.Name = "OptionToolStripMenuItem";
			this.OptionToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
			this.OptionToolStripMenuItem.Text = "オプション(&O)";
			// 
			// DebugToolStripMenuItem
			// 
			this.DebugToolStripMenuItem.Name = "DebugToolStripMenuItem";
			this.DebugToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
			this.DebugToolStripMenuItem.Text = "デバッグ(&D)";
			this.DebugToolStripMenuItem.Click += new System.EventHandler(this.DebugToolStripMenuItem_Click);
			// 
			// PreferenceToolStripMenuItem
			// 
			this.PreferenceToolStripMenuItem.Name = "PreferenceToolStripMenuItem";
			this.PreferenceToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
			this.PreferenceToolStripMenuItem.Text = "設定(&P)";
			this.PreferenceToolStripMenuItem.Click += new System.EventHandler(this.PreferenceToolStripMenuItem_Click);
			// 
			// ThumbsToolStripMenuItem
			// 
			this.ThumbsToolStripMenuItem.Name = "ThumbsToolStripMenuItem";
			this.ThumbsToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
			this.ThumbsToolStripMenuItem.Text = "サムネイル(&T)";
			this.ThumbsToolStripMenuItem.Click += new System.EventHandler(this.ThumbsToolStripMenuItem_Click);
			// 
			// HelpToolStripMenuItem
			// 
			this.HelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.VersionToolStripMenuItem,
            this.ReadMeToolStripMenuItem});
			this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
			this.HelpToolStripMenuItem.Size = new System.Drawing.Size(75, 22);
			this.HelpToolStripMenuItem.Text = "ヘルプ(&H)";
			// 
			// VersionToolStripMenuItem
			// 
			this.VersionToolStripMenuItem.Name = "VersionToolStripMenuItem";
			this.VersionToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
			this.VersionToolStripMenuItem.Text = "バージョン(&V)";
			this.VersionToolStripMenuItem.Click += new System.EventHandler(this.VersionToolStripMenuItem_Click);
			// 
			// ReadMeToolStripMenuItem
			// 
			this.ReadMeToolStripMenuItem.Name = "ReadMeToolStripMenuItem";
			this.ReadMeToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
			this.ReadMeToolStripMenuItem.Text = "ReadMe(&R)";
			this.ReadMeToolStripMenuItem.Click += new System.EventHandler(this.ReadMeToolStripMenuItem_Click);
			// 
			// buttonChange
			// 
			this.buttonChange.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.buttonChange.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.buttonChange.Location = new System.Drawing.Point(218, 533);
			this.buttonChange.Name = "buttonChange";
			this.buttonChange.Size = new System.Drawing.Size(117, 23);
			this.buttonChange.TabIndex = 7;
			this.buttonChange.Text = "変換";
			this.buttonChange.UseVisualStyleBackColor = true;
			this.buttonChange.Click += new System.EventHandler(this.buttonChange_Click);
			// 
			// statusStripKD
			// 
			this.statusStripKD.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBarKD,
            this.toolStripStatusLabelKDPercent,
            this.toolStripStatusLabelKD});
			this.statusStripKD.Location = new System.Drawing.Point(0, 560);
			this.statusStripKD.Name = "statusStripKD";
			this.statusStripKD.Size = new System.Drawing.Size(552, 23);
			this.statusStripKD.TabIndex = 29;
			this.statusStripKD.Text = "statusStrip1";
			// 
			// toolStripProgressBarKD
			// 
			this.toolStripProgressBarKD.Name = "toolStripProgressBarKD";
			this.toolStripProgressBarKD.Size = new System.Drawing.Size(200, 17);
			this.toolStripProgressBarKD.Visible = false;
			// 
			// toolStripStatusLabelKDPercent
			// 
			this.toolStripStatusLabelKDPercent.Name = "toolStripStatusLabelKDPercent";
			this.toolStripStatusLabelKDPercent.Size = new System.Drawing.Size(32, 18);
			this.toolStripStatusLabelKDPercent.Text = "進捗";
			this.toolStripStatusLabelKDPercent.Visible = false;
			// 
			// toolStripStatusLabelKD
			// 
			this.toolStripStatusLabelKD.Name = "toolStripStatusLabelKD";
			this.toolStripStatusLabelKD.Size = new System.Drawing.Size(68, 18);
			this.toolStripStatusLabelKD.Text = "ステータス";
			// 
			// backgroundWorkerKD
			// 
			this.backgroundWorkerKD.WorkerReportsProgress = true;
			this.backgroundWorkerKD.WorkerSupportsCancellation = true;
			this.backgroundWorkerKD.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerKD_DoWork);
			this.backgroundWorkerKD.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerKD_RunWorkerCompleted);
			this.backgroundWorkerKD.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerKD_ProgressChanged);
			// 
			// openFileDialogKD
			// 
			this.openFileDialogKD.FileName = "開くファイルを選択して下さい";
			this.openFileDialogKD.Multiselect = true;
			// 
			// timerKD
			// 
			this.timerKD.Interval = 1000;
			this.timerKD.Tick += new System.EventHandler(this.timerKD_Tick);
			// 
			// textBoxGoption
			// 
			this.textBoxGoption.BackColor = System.Drawing.Color.White;
			this.textBoxGoption.Enabled = false;
			this.textBoxGoption.Location = new System.Drawing.Point(443, 15);
			this.textBoxGoption.Name = "textBoxGoption";
			this.textBoxGoption.Size = new System.Drawing.Size(55, 19);
			this.textBoxGoption.TabIndex = 55;
			this.textBoxGoption.Text = "300";
			this.toolTipKD.SetToolTip(this.textBoxGoption, "音ずれ補正値(1～1000)");
			this.textBoxGoption.Visible = false;
			// 
			// checkBoxGoption
			// 
			this.checkBoxGoption.AutoSize = true;
			this.checkBoxGoption.Location = new System.Drawing.Point(361, 18);
			this.checkBoxGoption.Name = "checkBoxGoption";
			this.checkBoxGoption.Size = new System.Drawing.Size(76, 16);
			this.checkBoxGoption.TabIndex = 54;
			this.checkBoxGoption.Text = "GOPサイズ";
			this.toolTipKD.SetToolTip(this.checkBoxGoption, "GOPのサイズ");
			this.checkBoxGoption.UseVisualStyleBackColor = true;
			this.checkBoxGoption.CheckedChanged += new System.EventHandler(this.checkBoxGoption_CheckedChanged);
			// 
			// KeiDo
			// 
			this.AllowDrop = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(552, 583);
			this.Controls.Add(this.statusStripKD);
			this.Controls.Add(this.splitContainerAll);
			this.Controls.Add(this.buttonChange);
			this.Controls.Add(this.menuStripKD);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStripKD;
			this.Name = "KeiDo";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "KeiDo";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Form1_DragDrop);
			this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Form1_DragEnter);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.splitContainerAll.Panel1.ResumeLayout(false);
			this.splitContainerAll.Panel2.ResumeLayout(false);
			this.splitContainerAll.ResumeLayout(false);
			this.splitContainerInput.Panel1.ResumeLayout(false);
			this.splitContainerInput.Panel2.ResumeLayout(false);
			this.splitContainerInput.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewInput)).EndInit();
			this.splitContainerPreview.Panel1.ResumeLayout(false);
			this.splitContainerPreview.Panel2.ResumeLayout(false);
			this.splitContainerPreview.Panel2.PerformLayout();
			this.splitContainerPreview.ResumeLayout(false);
			this.panelVideo.ResumeLayout(false);
			this.panelVideo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxVideo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarPreview)).EndInit();
			this.tabControlKD.ResumeLayout(false);
			this.tabPageConf.ResumeLayout(false);
			this.tabPageConf.PerformLayout();
			this.tabPageLog.ResumeLayout(false);
			this.tabPageLog.PerformLayout();
			this.tabPageContainer.ResumeLayout(false);
			this.tabPageContainer.PerformLayout();
			this.tabPageVideo.ResumeLayout(false);
			this.tabPageVideo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarFrame)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarBitrate)).EndInit();
			this.tabPageAudio.ResumeLayout(false);
			this.tabPageAudio.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarAVolume)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarABitrate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarASample)).EndInit();
			this.tabPageOption.ResumeLayout(false);
			this.tabPageOption.PerformLayout();
			this.groupBoxOption.ResumeLayout(false);
			this.groupBoxOption.PerformLayout();
			this.menuStripKD.ResumeLayout(false);
			this.menuStripKD.PerformLayout();
			this.statusStripKD.ResumeLayout(false);
			this.statusStripKD.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private System.Windows.Forms.TrackBar trackBarBitrate;
		private System.Windows.Forms.MenuStrip menuStripKD;
		private System.Windows.Forms.TabControl tabControlKD;
		private System.Windows.Forms.TabPage tabPageVideo;
		private System.Windows.Forms.TabPage tabPageAudio;
		private System.Windows.Forms.Button buttonChange;
		private System.Windows.Forms.ToolStripMenuItem FileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem OpenToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem VersionToolStripMenuItem;
		private System.Windows.Forms.SplitContainer splitContainerAll;
		private System.Windows.Forms.TabPage tabPageLog;
		private System.Windows.Forms.TextBox textBoxLog;
		private System.Windows.Forms.Label labelBitrate;
		private System.Windows.Forms.Label labelFrame;
		private System.Windows.Forms.TrackBar trackBarFrame;
		private System.Windows.Forms.ToolTip toolTipKD;
		private System.Windows.Forms.StatusStrip statusStripKD;
		private System.Windows.Forms.Label labelABitrate;
		private System.Windows.Forms.TrackBar trackBarABitrate;
		private System.Windows.Forms.Label labelSampleRate;
		private System.Windows.Forms.TrackBar trackBarASample;
		private System.Windows.Forms.TabPage tabPageContainer;
		private System.Windows.Forms.Label labelAudio;
		private System.Windows.Forms.Label labelVideo;
		private System.Windows.Forms.Label labelContainer;
		private System.Windows.Forms.ComboBox comboBoxAudio;
		private System.Windows.Forms.ComboBox comboBoxVideo;
		private System.Windows.Forms.ComboBox comboBoxContainer;
		private System.Windows.Forms.Label labelSize;
		private System.Windows.Forms.Label labelASampleT;
		private System.Windows.Forms.TextBox textBoxASample;
		private System.Windows.Forms.Label labelABitrateT;
		private System.Windows.Forms.TextBox textBoxABitrate;
		private System.Windows.Forms.Label labelFrameT;
		private System.Windows.Forms.TextBox textBoxFrame;
		private System.Windows.Forms.Label labelBitrateT;
		private System.Windows.Forms.TextBox textBoxBitrate;
		private System.Windows.Forms.TextBox textBoxSize;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelKD;
		private System.Windows.Forms.SplitContainer splitContainerInput;
		private System.Windows.Forms.DataGridView dataGridViewInput;
		private System.Windows.Forms.SplitContainer splitContainerPreview;
		private System.Windows.Forms.Panel panelVideo;
		private System.Windows.Forms.Label labelPreview;
		private System.Windows.Forms.Label labelStartTime;
		private System.Windows.Forms.TrackBar trackBarPreview;
		private System.Windows.Forms.Label labelOutputFolder;
		private System.Windows.Forms.Button buttonOut;
		private System.Windows.Forms.TextBox textBoxOut;
		private System.Windows.Forms.Label labelEndTime;
		private System.Windows.Forms.PictureBox pictureBoxVideo;
		private System.Windows.Forms.TabPage tabPageConf;
		private System.Windows.Forms.ComboBox comboBoxTemp;
		private System.Windows.Forms.TrackBar trackBarSize;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogKD;
		private System.ComponentModel.BackgroundWorker backgroundWorkerKD;
		private System.Windows.Forms.OpenFileDialog openFileDialogKD;
		private System.Windows.Forms.Label labelPreviewBar;
		private System.Windows.Forms.ToolStripMenuItem OptionToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem DebugToolStripMenuItem;
		private System.Windows.Forms.TabPage tabPageOption;
		private System.Windows.Forms.Label labelOption;
		private System.Windows.Forms.TextBox textBoxOption;
		private System.Windows.Forms.GroupBox groupBoxOption;
		private System.Windows.Forms.CheckBox checkBoxBitExact;
		private System.Windows.Forms.ToolStripMenuItem PreferenceToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem LogToolStripMenuItem;
		private System.Windows.Forms.Timer timerKD;
		private System.Windows.Forms.Label labelTemplate;
		private System.Windows.Forms.ToolStripMenuItem ReadMeToolStripMenuItem;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNumber;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnTime;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnVideo;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSize;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBitrate;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnFrame;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAudio;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnASample;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnABitrate;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAChannel;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnAllFrame;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNull;
		private System.Windows.Forms.CheckBox checkBoxAChannel2;
		private System.Windows.Forms.TextBox textBoxAShift;
		private System.Windows.Forms.CheckBox checkBoxAShift;
		private System.Windows.Forms.ToolStripMenuItem ClearToolStripMenuItem;
		private System.Windows.Forms.Label labelAspect;
		private System.Windows.Forms.ComboBox comboBoxAspect;
		private System.Windows.Forms.ToolStripProgressBar toolStripProgressBarKD;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelKDPercent;
		private System.Windows.Forms.CheckBox checkBoxPass;
		private System.Windows.Forms.ToolStripMenuItem ThumbsToolStripMenuItem;
		private System.Windows.Forms.TextBox textBoxAVolume;
		private System.Windows.Forms.Label labelAVolume;
		private System.Windows.Forms.TrackBar trackBarAVolume;
		private System.Windows.Forms.TextBox textBoxGoption;
		private System.Windows.Forms.CheckBox checkBoxGoption;
	}
}
