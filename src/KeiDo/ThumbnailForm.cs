/*
 * Lets the user pick a video file and an output folder, checks that both exist, and passes them
 * with the start, frame-count, frame and size boxes to KDFileClass.InputFileToImg to write
 * numbered JPEG images. Every outcome goes to the log box through KDErrorTextBoxClass. The owner
 * sets strFileName, bDebug and textBoxLog before showing the form, and Load copies strFileName
 * into the file box.
 */
using System;
using System.IO;
using System.Windows.Forms;

using KeiDo.Library;

namespace KeiDo
{
	/// <summary>
	/// サムネイル作成クラス
	/// </summary>
	public partial class ThumbnailForm : Form
	{
		public	string		strFileName;
		public	bool		bDebug;
		/// <summary>
		/// The form never creates this box; buttonCreate_Click hands it to KDErrorTextBoxClass, so
		/// the owner must assign it before any creation.
		/// </summary>
		public	TextBox		textBoxLog;

		/// <summary>
		/// 初期化
		/// </summary>
		public ThumbnailForm()
		{
			InitializeComponent();

			strFileName		=	"";
			bDebug			=	false;
		}

		/// <summary>
		/// フォームロード時に選択中の動画ファイルを表示する
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ThumbnailForm_Load(object sender, EventArgs e)
		{
			textBoxFile.Text	=	strFileName;
		}

		/// <summary>
		/// 動画ファイル選択
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonFile_Click(object sender, EventArgs e)
		{
			// A cancelled dialog leaves the current path in the box unchanged.
			if (openFileDialogThumb.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			textBoxFile.Text	=	openFileDialogThumb.FileName;
		}

		/// <summary>
		/// 出力フォルダ選択
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonFolder_Click(object sender, EventArgs e)
		{
			if (folderBrowserDialogThumb.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			textBoxFolder.Text	=	folderBrowserDialogThumb.SelectedPath;
		}

		/// <summary>
		/// サムネイル作成ボタン
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonCreate_Click(object sender, EventArgs e)
		{
			KDFileClass				kdFile		=	new KDFileClass();
			KDErrorTextBoxClass		kdError		=	new KDErrorTextBoxClass();
			string					strOut;
			int						iRes		=	0;

			kdError.logTextBox	=	textBoxLog;

			// The file is checked before the folder, and the first failure logs the missing path
			// and stops before any conversion.
			if (!File.Exists(textBoxFile.Text))
			{
				kdError.LogWriteFunc("サムネイル：動画ファイルが見つかりません" + Environment.NewLine + textBoxFile.Text);
				return;
			}
			if (!Directory.Exists(textBoxFolder.Text))
			{
				kdError.LogWriteFunc("サムネイル：出力フォルダが見つかりません" + Environment.NewLine + textBoxFolder.Text);
				return;
			}

			// Example: folder C:\out and file D:\v\movie.avi give C:\out\movie%05d.jpg, with %05d
			// passed on unchanged.
			strOut		=	textBoxFolder.Text + "\\" + Path.GetFileNameWithoutExtension(textBoxFile.Text) + "%05d.jpg";
			if (bDebug)
			{
				kdError.LogWriteFunc("サムネイルパラメータ" + Environment.NewLine +
					textBoxFile.Text + " " + strOut + " " + textBoxStart.Text + " " +
					textBoxFrames.Text + " " + textBoxFrame.Text + " " + textBoxSize.Text);
			}

			iRes		=	kdFile.InputFileToImg(textBoxFile.Text , strOut , textBoxStart.Text , textBoxFrames.Text , textBoxFrame.Text , textBoxSize.Text);
			// Any nonzero result is treated as an error code and logged through
			// LogWriteNumberFunc.
			if (iRes != 0)
			{
				kdError.LogWriteNumberFunc(iRes);
				return;
			}
			kdError.LogWriteFunc("サムネイルを作成しました" + Environment.NewLine + strOut);
		}

		/// <summary>
		/// 閉じるボタン
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonClose_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
