namespace KeiDo
{
	partial class VersionForm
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
			this.labelName = new System.Windows.Forms.Label();
			this.labelVersion = new System.Windows.Forms.Label();
			this.labelFFmpeg = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelName
			// 
			this.labelName.AutoSize = true;
			this.labelName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.labelName.Location = new System.Drawing.Point(12, 12);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(55, 16);
			this.labelName.TabIndex = 0;
			this.labelName.Text = "KeiDo";
			// 
			// labelVersion
			// 
			this.labelVersion.AutoSize = true;
			this.labelVersion.Location = new System.Drawing.Point(12, 40);
			this.labelVersion.Name = "labelVersion";
			this.labelVersion.Size = new System.Drawing.Size(89, 12);
			this.labelVersion.TabIndex = 1;
			this.labelVersion.Text = "バージョン 0.62";
			// 
			// labelFFmpeg
			// 
			this.labelFFmpeg.AutoSize = true;
			this.labelFFmpeg.Location = new System.Drawing.Point(12, 62);
			this.labelFFmpeg.Name = "labelFFmpeg";
			this.labelFFmpeg.Size = new System.Drawing.Size(59, 12);
			this.labelFFmpeg.TabIndex = 2;
			this.labelFFmpeg.Text = "ffmpeg.exe";
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(197, 90);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 3;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// VersionForm
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(284, 125);
			this.Controls.Add(this.labelName);
			this.Controls.Add(this.labelVersion);
			this.Controls.Add(this.labelFFmpeg);
			this.Controls.Add(this.buttonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "VersionForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "バージョン情報";
			this.Load += new System.EventHandler(this.VersionForm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.Label labelVersion;
		private System.Windows.Forms.Label labelFFmpeg;
		private System.Windows.Forms.Button buttonOK;
	}
}
