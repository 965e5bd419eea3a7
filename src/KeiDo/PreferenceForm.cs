using System;
using System.Windows.Forms;

using KeiDo.Library;

namespace KeiDo
{
	/// <summary>
	/// 環境設定クラス
	/// </summary>
	public partial class PreferenceForm : Form
	{
		public	structOption	stcOpt;
		public	string			strOut;

		/// <summary>
		/// 初期化
		/// </summary>
		public PreferenceForm()
		{
			InitializeComponent();

			stcOpt			=	new structOption();
			strOut			=	"";
		}

		/// <summary>
		/// フォームロード時に現在の設定を表示する
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void PreferenceForm_Load(object sender, EventArgs e)
		{
			checkBoxDate.Checked		=	stcOpt.bInputDateFlag;
			checkBoxPosi.Checked		=	(stcOpt.iPosi == 1);
			checkBoxSize.Checked		=	(stcOpt.iSize == 1);
			textBoxOut.Text				=	strOut;
		}

		/// <summary>
		/// OKボタン　設定を反映する
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonOK_Click(object sender, EventArgs e)
		{
			stcOpt.bInputDateFlag		=	checkBoxDate.Checked;
			stcOpt.iPosi				=	checkBoxPosi.Checked ? 1 : 0;
			stcOpt.iSize				=	checkBoxSize.Checked ? 1 : 0;
			Close();
		}

		/// <summary>
		/// キャンセルボタン
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonCancel_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
