namespace KeiDo
{
	partial class ThumbnailForm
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
			this.labelFile = new System.Windows.Forms.Label();
			this.textBoxFile = new System.Windows.Forms.TextBox();
			this.buttonFile = new System.Windows.Forms.Button();
			this.labelFolder = new System.Windows.Forms.Label();
			this.textBoxFolder = new System.Windows.Forms.TextBox();
			this.buttonFolder = new System.Windows.Forms.Button();
			this.labelStart = new System.Windows.Forms.Label();
			this.textBoxStart = new System.Windows.Forms.TextBox();
			this.labelFrames = new System.Windows.Forms.Label();
			this.textBoxFrames = new System.Windows.Forms.TextBox();
			this.labelFrame = new System.Windows.Forms.Label();
			this.textBoxFrame = new System.Windows.Forms.TextBox();
			this.labelSize = new System.Windows.Forms.Label();
			this.textBoxSize = new System.Windows.Forms.TextBox();
			this.buttonCreate = new System.Windows.Forms.Button();
			this.buttonClose = new System.Windows.Forms.Button();
			this.openFileDialogThumb = new System.Windows.Forms.OpenFileDialog();
			this.folderBrowserDialogThumb = new System.Windows.Forms.FolderBrowserDialog();
			this.SuspendLayout();
			// 
			// labelFile
			// 
			this.labelFile.AutoSize = true;
			this.labelFile.Location = new System.Drawing.Point(12, 18);
			this.labelFile.Name = "labelFile";
			this.labelFile.TabIndex = 0;
			this.labelFile.Text = "動画ファイル";
			// 
			// textBoxFile
			// 
			this.textBoxFile.Location = new System.Drawing.Point(110, 15);
			this.textBoxFile.Name = "textBoxFile";
			this.textBoxFile.Size = new System.Drawing.Size(200, 19);
			this.textBoxFile.TabIndex = 1;
			// 
			// buttonFile
			// 
			this.buttonFile.Location = new System.Drawing.Point(316, 13);
			this.buttonFile.Name = "buttonFile";
			this.buttonFile.Size = new System.Drawing.Size(56, 23);
			this.buttonFile.TabIndex = 2;
			this.buttonFile.Text = "参照";
			this.buttonFile.UseVisualStyleBackColor = true;
			this.buttonFile.Click += new System.EventHandler(this.buttonFile_Click);
			// 
			// labelFolder
			// 
			this.labelFolder.AutoSize = true;
			this.labelFolder.Location = new System.Drawing.Point(12, 46);
			this.labelFolder.Name = "labelFolder";
			this.labelFolder.TabIndex = 3;
			this.labelFolder.Text = "出力フォルダ";
			// 
			// textBoxFolder
			// 
			this.textBoxFolder.Location = new System.Drawing.Point(110, 43);
			this.textBoxFolder.Name = "textBoxFolder";
			this.textBoxFolder.Size = new System.Drawing.Size(200, 19);
			this.textBoxFolder.TabIndex = 4;
			// 
			// buttonFolder
			// 
			this.buttonFolder.Location = new System.Drawing.Point(316, 41);
			this.buttonFolder.Name = "buttonFolder";
			this.buttonFolder.Size = new System.Drawing.Size(56, 23);
			this.buttonFolder.TabIndex = 5;
			this.buttonFolder.Text = "参照";
			this.buttonFolder.UseVisualStyleBackColor = true;
			this.buttonFolder.Click += new System.EventHandler(this.buttonFolder_Click);
			// 
			// labelStart
			// 
			this.labelStart.AutoSize = true;
			this.labelStart.Location = new System.Drawing.Point(12, 74);
			this.labelStart.Name = "labelStart";
			this.labelStart.TabIndex = 6;
			this.labelStart.Text = "開始時間";
			// 
			// textBoxStart
			// 
			this.textBoxStart.Location = new System.Drawing.Point(110, 71);
			this.textBoxStart.Name = "textBoxStart";
			this.textBoxStart.Size = new System.Drawing.Size(100, 19);
			this.textBoxStart.TabIndex = 7;
			this.textBoxStart.Text = "00:00:00";
			// 
			// labelFrames
			// 
			this.labelFrames.AutoSize = true;
			this.labelFrames.Location = new System.Drawing.Point(12, 102);
			this.labelFrames.Name = "labelFrames";
			this.labelFrames.TabIndex = 8;
			this.labelFrames.Text = "作成枚数";
			// 
			// textBoxFrames
			// 
			this.textBoxFrames.Location = new System.Drawing.Point(110, 99);
			this.textBoxFrames.Name = "textBoxFrames";
			this.textBoxFrames.Size = new System.Drawing.Size(100, 19);
			this.textBoxFrames.TabIndex = 9;
			this.textBoxFrames.Text = "10";
			// 
			// labelFrame
			// 
			this.labelFrame.AutoSize = true;
			this.labelFrame.Location = new System.Drawing.Point(12, 130);
			this.labelFrame.Name = "labelFrame";
			this.labelFrame.TabIndex = 10;
			this.labelFrame.Text = "1秒あたりの枚数";
			// 
			// textBoxFrame
			// 
			this.textBoxFrame.Location = new System.Drawing.Point(110, 127);
			this.textBoxFrame.Name = "textBoxFrame";
			this.textBoxFrame.Size = new System.Drawing.Size(100, 19);
			this.textBoxFrame.TabIndex = 11;
			this.textBoxFrame.Text = "1";
			// 
			// labelSize
			// 
			this.labelSize.AutoSize = true;
			this.labelSize.Location = new System.Drawing.Point(12, 158);
			this.labelSize.Name = "labelSize";
			this.labelSize.TabIndex = 12;
			this.labelSize.Text = "画像サイズ";
			// 
			// textBoxSize
			// 
			this.textBoxSize.Location = new System.Drawing.Point(110, 155);
			this.textBoxSize.Name = "textBoxSize";
			this.textBoxSize.Size = new System.Drawing.Size(100, 19);
			this.textBoxSize.TabIndex = 13;
			this.textBoxSize.Text = "160x120";
			// 
			// buttonCreate
			// 
			this.buttonCreate.Location = new System.Drawing.Point(216, 186);
			this.buttonCreate.Name = "buttonCreate";
			this.buttonCreate.Size = new System.Drawing.Size(75, 23);
			this.buttonCreate.TabIndex = 14;
			this.buttonCreate.Text = "作成";
			this.buttonCreate.UseVisualStyleBackColor = true;
			this.buttonCreate.Click += new System.EventHandler(this.buttonCreate_Click);
			// 
			// buttonClose
			// 
			this.buttonClose.Location = new System.Drawing.Point(297, 186);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(75, 23);
			this.buttonClose.TabIndex = 15;
			this.buttonClose.Text = "閉じる";
			this.buttonClose.UseVisualStyleBackColor = true;
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// ThumbnailForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonClose;
			this.ClientSize = new System.Drawing.Size(384, 221);
			this.Controls.Add(this.labelFile);
			this.Controls.Add(this.textBoxFile);
			this.Controls.Add(this.buttonFile);
			this.Controls.Add(this.labelFolder);
			this.Controls.Add(this.textBoxFolder);
			this.Controls.Add(this.buttonFolder);
			this.Controls.Add(this.labelStart);
			this.Controls.Add(this.textBoxStart);
			this.Controls.Add(this.labelFrames);
			this.Controls.Add(this.textBoxFrames);
			this.Controls.Add(this.labelFrame);
			this.Controls.Add(this.textBoxFrame);
			this.Controls.Add(this.labelSize);
			this.Controls.Add(this.textBoxSize);
			this.Controls.Add(this.buttonCreate);
			this.Controls.Add(this.buttonClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ThumbnailForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "サムネイル作成";
			this.Load += new System.EventHandler(this.ThumbnailForm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private System.Windows.Forms.Label labelFile;
		private System.Windows.Forms.TextBox textBoxFile;
		private System.Windows.Forms.Button buttonFile;
		private System.Windows.Forms.Label labelFolder;
		private System.Windows.Forms.TextBox textBoxFolder;
		private System.Windows.Forms.Button buttonFolder;
		private System.Windows.Forms.Label labelStart;
		private System.Windows.Forms.TextBox textBoxStart;
		private System.Windows.Forms.Label labelFrames;
		private System.Windows.Forms.TextBox textBoxFrames;
		private System.Windows.Forms.Label labelFrame;
		private System.Windows.Forms.TextBox textBoxFrame;
		private System.Windows.Forms.Label labelSize;
		private System.Windows.Forms.TextBox textBoxSize;
		private System.Windows.Forms.Button buttonCreate;
		private System.Windows.Forms.Button buttonClose;
		private System.Windows.Forms.OpenFileDialog openFileDialogThumb;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogThumb;
	}
}
