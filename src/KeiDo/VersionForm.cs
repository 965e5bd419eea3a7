using System;
using System.Windows.Forms;

using KeiDo.Library;

namespace KeiDo
{
	/// <summary>
	/// バージョン表示クラス
	/// </summary>
	public partial class VersionForm : Form
	{
		/// <summary>
		/// 初期化
		/// </summary>
		public VersionForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// フォームロード時にffmpeg.exeのバージョンを取得する
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void VersionForm_Load(object sender, EventArgs e)
		{
			KDFileClass		kdFile		=	new KDFileClass();
			string			strVersion	=	"";
			string			strError	=	"";
			int				iRes		=	0;

			iRes		=	kdFile.ffmpegVersion(ref strVersion , ref strError);
			if (iRes != 0)
			{
				labelFFmpeg.Text	=	strError;
				return;
			}
			labelFFmpeg.Text	=	"ffmpeg.exe バージョン SVN-" + strVersion;
		}

		/// <summary>
		/// OKボタン
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
