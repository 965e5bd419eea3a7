namespace KeiDo
{
	partial class PreferenceForm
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
			this.checkBoxDate = new System.Windows.Forms.CheckBox();
			this.checkBoxPosi = new System.Windows.Forms.CheckBox();
			this.checkBoxSize = new System.Windows.Forms.CheckBox();
			this.labelOut = new System.Windows.Forms.Label();
			this.textBoxOut = new System.Windows.Forms.TextBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// checkBoxDate
			// 
			this.checkBoxDate.AutoSize = true;
			this.checkBoxDate.Location = new System.Drawing.Point(12, 12);
			this.checkBoxDate.Name = "checkBoxDate";
			this.checkBoxDate.Size = new System.Drawing.Size(198, 16);
			this.checkBoxDate.TabIndex = 0;
			this.checkBoxDate.Text = "出力ファイル名に日付と時刻を付ける";
			this.checkBoxDate.UseVisualStyleBackColor = true;
			// 
			// checkBoxPosi
			// 
			this.checkBoxPosi.AutoSize = true;
			this.checkBoxPosi.Location = new System.Drawing.Point(12, 36);
			this.checkBoxPosi.Name = "checkBoxPosi";
			this.checkBoxPosi.Size = new System.Drawing.Size(156, 16);
			this.checkBoxPosi.TabIndex = 1;
			this.checkBoxPosi.Text = "ウインドウの位置を保存する";
			this.checkBoxPosi.UseVisualStyleBackColor = true;
			// 
			// checkBoxSize
			// 
			this.checkBoxSize.AutoSize = true;
			this.checkBoxSize.Location = new System.Drawing.Point(12, 60);
			this.checkBoxSize.Name = "checkBoxSize";
			this.checkBoxSize.Size = new System.Drawing.Size(162, 16);
			this.checkBoxSize.TabIndex = 2;
			this.checkBoxSize.Text = "ウインドウのサイズを保存する";
			this.checkBoxSize.UseVisualStyleBackColor = true;
			// 
			// labelOut
			// 
			this.labelOut.AutoSize = true;
			this.labelOut.Location = new System.Drawing.Point(12, 88);
			this.labelOut.Name = "labelOut";
			this.labelOut.Size = new System.Drawing.Size(64, 12);
			this.labelOut.TabIndex = 3;
			this.labelOut.Text = "出力フォルダ";
			// 
			// textBoxOut
			// 
			this.textBoxOut.Location = new System.Drawing.Point(12, 104);
			this.textBoxOut.Name = "textBoxOut";
			this.textBoxOut.ReadOnly = true;
			this.textBoxOut.Size = new System.Drawing.Size(260, 19);
			this.textBoxOut.TabIndex = 4;
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(116, 136);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 5;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(197, 136);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 6;
			this.buttonCancel.Text = "キャンセル";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// PreferenceForm
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(284, 171);
			this.Controls.Add(this.checkBoxDate);
			this.Controls.Add(this.checkBoxPosi);
			this.Controls.Add(this.checkBoxSize);
			this.Controls.Add(this.labelOut);
			this.Controls.Add(this.textBoxOut);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PreferenceForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "設定";
			this.Load += new System.EventHandler(this.PreferenceForm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private System.Windows.Forms.CheckBox checkBoxDate;
		private System.Windows.Forms.CheckBox checkBoxPosi;
		private System.Windows.Forms.CheckBox checkBoxSize;
		private System.Windows.Forms.Label labelOut;
		private System.Windows.Forms.TextBox textBoxOut;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
	}
}
