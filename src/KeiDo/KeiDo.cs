/*
 * Main window of a batch converter: files dropped or opened are probed into a DataTable bound to
 * the grid, and selecting a row fills the temp folder with preview frames that the slider pages
 * through. Slider, combo and template values are read from XML through KDXMLClass and copied into
 * a structParam when conversion starts. A BackgroundWorker runs KDChangeFunc over every row of
 * that table and reports text back through structBGProgress objects. Window position, size, output
 * folder and the date flag live in stcOpt, are loaded at startup and written back to XML on
 * closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;

using KeiDo.Library;

namespace KeiDo
{
	/// <summary>
	/// KeiDoのメインクラス
	/// </summary>
	public partial class KeiDo : Form
	{
		/// <summary>
		/// Writes messages into the log tab's text box once its logTextBox is assigned in the
		/// constructor.
		/// </summary>
		KDErrorTextBoxClass	kdError;
		/// <summary>
		/// Path of the input whose preview frames are currently in the temp folder; an empty string
		/// forces the next selection to regenerate them.
		/// </summary>
		string				strThumbFile;
		/// <summary>
		/// App settings shared with PreferenceForm and saved on closing; iPosi and iSize set to 1
		/// mean a stored position or size was applied at startup.
		/// </summary>
		structOption		stcOpt;

		/// <summary>
		/// メイン初期化
		/// </summary>
		public KeiDo()
		{
			// Must run first, because textBoxLog does not exist until the designer code has
			// created it.
			InitializeComponent();

			kdError				= new KDErrorTextBoxClass();
			strThumbFile		= "";

			kdError.logTextBox	= textBoxLog;

			stcOpt				= new structOption();
		}
		/// <summary>
		/// フォームロード時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Form1_Load(object sender, EventArgs e)
		{
			KDFileClass					kdFile	= new KDFileClass();
			List<Dictionary<string,string>>	LdictValue=new List<Dictionary<string,string>>();
			string						strError=	"";
			KDXMLClass	kdXml					=	new KDXMLClass();
			int							iRes	=	0;

			toolStripStatusLabelKD.Text	=	"";
			// Startup stops here if the required files are not found; Close inside Load ends the
			// form before it is shown.
			if(!kdFile.NeedFileCheck(ref strError))
			{
				MessageBox.Show(strError , "エラー" , MessageBoxButtons.OK , MessageBoxIcon.Error);
				Close();
				return;
			}

			// Removes a leftover file whose name is a literal frame-number pattern, and makes sure
			// the temp folder exists before any preview is written to it.
			if (File.Exists(Application.StartupPath+"\\%05d.jpg"))
			{
				File.Delete(Application.StartupPath + "\\%05d.jpg");
			}
			if(!Directory.Exists(Application.StartupPath+"\\temp"))
			{
				Directory.CreateDirectory(Application.StartupPath + "\\temp");
			}

			try
			{
				// Each slider gets its range from XML and then its Scroll handler is called by
				// hand, so the read-only text box beside it shows the value for the initial
				// position before the user touches anything.
				iRes = kdXml.XmlTrackBarInit("size",trackBarSize,ref strError);
				if (iRes != 0)
				{
					MessageBox.Show(strError , "エラー" , MessageBoxButtons.OK , MessageBoxIcon.Error);
					Close();
					return;
				}
				trackBarSize_Scroll(sender, e);

				iRes = kdXml.XmlTrackBarInit("bitrate", trackBarBitrate, ref strError);
				if (iRes != 0)
				{
					MessageBox.Show(strError, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
					Close();
					return;
				}
				trackBarBitrate_Scroll(sender, e);

				iRes = kdXml.XmlTrackBarInit("frame", trackBarFrame, ref strError);
				if (iRes != 0)
				{
					MessageBox.Show(strError, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
					Close();
					return;
				}
				trackBarFrame_Scroll(sender, e);

				iRes = kdXml.XmlTrackBarInit("asample", trackBarASample, ref strError);
				if (iRes != 0)
				{
					MessageBox.Show(strError, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
					Close();
					return;
				}
				trackBarASample_Scroll(sender, e);

				iRes = kdXml.XmlTrackBarInit("abitrate", trackBarABitrate, ref strError);
				if (iRes != 0)
				{
					MessageBox.Show(strError, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
					Close();
					return;
				}
				trackBarABitrate_Scroll(sender, e);

				// These defaults are set before the templates, so any value a template names
				// replaces them.
				comboBoxContainer.SelectedIndex	=	0;
				comboBoxVideo.SelectedItem		=	"MP4";
				comboBoxAudio.SelectedIndex		=	0;
				comboBoxAspect.SelectedIndex =	0;


				// Filling the template combo selects entry 0, which fires
				// comboBoxTemp_SelectedIndexChanged and applies that template; the "default"
				// template applied just after then overrides it.
				TemplateRead();

				iRes = kdXml.ReaderTemplate("template", ref LdictValue, ref strError);
				if (iRes != 0)
				{
					MessageBox.Show(strError , "エラー" , MessageBoxButtons.OK , MessageBoxIcon.Error);
					Close();
					return;
				}
				if (!ValueSet(LdictValue, "default"))
				{
					kdError.LogWriteFunc("デフォルト設定が見つかりませんでした");
				}

				// A new list is needed because ReaderTemplate adds to the list it is given.
				LdictValue = new List<Dictionary<string,string>>();
				iRes = kdXml.ReaderTemplate("appsetting", ref LdictValue, ref strError);
				if (iRes != 0)
				{
					MessageBox.Show(strError , "エラー" , MessageBoxButtons.OK , MessageBoxIcon.Error);
					Close();
					return;
				}

				// Values from appsetting can move and resize the form here, before it is first
				// shown.
				OptionSetFunc(LdictValue);

				// With no stored folder the desktop becomes the output folder, so the conversion
				// check for an empty folder passes on first run.
				if (stcOpt.strSaveFolder == "" || stcOpt.strSaveFolder == null)
				{
					textBoxOut.Text			= Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
				}
				else
				{
					textBoxOut.Text			= stcOpt.strSaveFolder;
				}
			}
			catch (Exception err)
			{
				MessageBox.Show("初期設定エラー" + Environment.NewLine + err.Message , "エラー" , MessageBoxButtons.OK , MessageBoxIcon.Error);
				Close();
				return;
			}
			
			kdError.LogWriteFunc("起動しました");

			toolStripStatusLabelKD.Text	=	"起動";
		}

		/// <summary>
		/// XMLから設定ファイルを読み込む
		/// </summary>
		/// <param name="LdictValue"></param>
		private void OptionSetFunc(List<Dictionary<string,string>> LdictValue )
		{
			// -1 means "not found"; position or size is applied only when both of its coordinates
			// were read.
			int							iX			=-1;
			int							iY			=-1;
			int							iXS			=-1;
			int							iYS			=-1;
			

			// Only the first dictionary in the list is read; an empty list leaves every default in
			// place.
			if (LdictValue.Count == 0)
			{
				return;
			}

			foreach (KeyValuePair<string,string> dict in LdictValue[0])
			{
				if (dict.Key == "positionx" && dict.Value != "")
				{
					// Int32.TryParse sets the value to 0 when parsing fails, so a non-numeric
					// entry counts as coordinate 0 rather than "not found".
					Int32.TryParse(dict.Value , out iX);
				}
				else if (dict.Key == "positiony" && dict.Value != "")
				{
					Int32.TryParse(dict.Value , out iY);
				}
				else if (dict.Key == "sizex" && dict.Value != "")
				{
					Int32.TryParse(dict.Value , out iXS);
				}
				else if (dict.Key == "sizey" && dict.Value != "")
				{
					Int32.TryParse(dict.Value , out iYS);
				}
				else if (dict.Key == "changedate" && dict.Value == "1")
				{
					stcOpt.bInputDateFlag	=	true;
				}
				else if (dict.Key == "savefolder" && dict.Value != "")
				{
					stcOpt.strSaveFolder	=	dict.Value;
				}
			}

			// StartPosition must be Manual, otherwise CenterScreen from the designer would
			// override the Location set here.
			if (iX != -1 && iY != -1)
			{
				this.StartPosition		=	FormStartPosition.Manual;
				this.Location			=	new Point(iX, iY);
				stcOpt.iPosi			=	1;
			}
			if (iXS != -1 && iYS != -1)
			{
				this.StartPosition		=	FormStartPosition.Manual;
				this.Size				=	new Size(iXS , iYS);
				stcOpt.iSize			=	1;
			}

		}

		/// <summary>
		/// フォームクロージングイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			KDXMLClass								kdXml			=	new KDXMLClass();
			Dictionary<string,string>				dictValue		=	new Dictionary<string, string>();

			// Closing during a conversion needs confirmation; cancelling the dialog keeps the form
			// open and skips all saving below.
			if(backgroundWorkerKD.IsBusy)
			{
				if(MessageBox.Show("変換中ですが、本当に終了しますか？" , "確認" , MessageBoxButtons.OKCancel , MessageBoxIcon.Question)!=System.Windows.Forms.DialogResult.OK)
				{
					e.Cancel	=	true;
					return;
				}

				// Only ffmpeg processes started from the application's own folder are killed,
				// matched by full executable path; other ffmpeg instances are left running.
				string						strKillFile		=	Application.StartupPath + "\\ffmpeg.exe";
				Process[]					processCheck	=	Process.GetProcessesByName("ffmpeg");
				foreach(Process processFF in processCheck)
				{
					if(processFF.MainModule.FileName == strKillFile)
					{
						processFF.Kill();
					}
				}
			}

			// The temp folder and the preview frames in it are deleted on every close and
			// recreated by the next startup.
			if(Directory.Exists(Application.StartupPath+"\\temp"))
			{
				Directory.Delete(Application.StartupPath+"\\temp" , true);
			}


			// Writing -1 when no position or size was applied at startup makes OptionSetFunc skip
			// them again next time, so the window keeps opening centred.
			if (stcOpt.iPosi == 1)
			{
				dictValue.Add("/config/appsetting/positionx" , this.Location.X.ToString());
				dictValue.Add("/config/appsetting/positiony" , this.Location.Y.ToString());
			}
			else
			{
				dictValue.Add("/config/appsetting/positionx", "-1");
				dictValue.Add("/config/appsetting/positiony", "-1");

			}
			if (stcOpt.iSize == 1)
			{
				dictValue.Add("/config/appsetting/sizex" , this.Size.Width.ToString());
				dictValue.Add("/config/appsetting/sizey" , this.Size.Height.ToString());
			}
			else
			{
				dictValue.Add("/config/appsetting/sizex", "-1");
				dictValue.Add("/config/appsetting/sizey", "-1");
			}

			
			if (textBoxOut.Text == "")
			{
				dictValue.Add("/config/appsetting/savefolder", "");
			}
			else
			{
				dictValue.Add("/config/appsetting/savefolder", textBoxOut.Text);
			}

			if (stcOpt.bInputDateFlag)
			{
				dictValue.Add("/config/appsetting/changedate", "1");
			}
			else
			{
				dictValue.Add("/config/appsetting/changedate", "0");
			}

			// Keys are XPath-like locations inside the config file, one entry per appsetting
			// value.
			kdXml.XmlWriterAppSetting(dictValue);
		}

		/// <summary>
		/// トラックバーの制御
		/// </summary>
		/// <param name="tcBar"></param>
		/// <param name="strKind"></param>
		/// <param name="txBox"></param>
		private void trackBarScrollSet(TrackBar tcBar , string strKind , TextBox txBox)
		{
			// Shared by all XML-driven sliders: strKind picks the XML entry that maps the slider
			// position to the text shown in txBox.
			KDXMLClass	kdXml	=	new KDXMLClass();
			string	strSet	=	"";
			string	strError	=	"";
			int		iRes;

			iRes = kdXml.XmlTrackBarSet(strKind , ref strSet , tcBar , ref strError);
			
			// On failure the text box keeps its previous value; the message text is logged when
			// present, otherwise the numeric code.
			if (iRes != 0)
			{
				if(strError  != "")
				{
					kdError.LogWriteFunc(strError);
					return;
				}
				kdError.LogWriteNumberFunc(iRes);
				return;
			}
			txBox.Text = strSet;
		}

		/// <summary>
		/// ドラッグエンタ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Form1_DragEnter(object sender, DragEventArgs e)
		{
			// Only file drops are accepted; any other data shows the no-drop cursor and never
			// reaches Form1_DragDrop.
			if (e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				e.Effect = DragDropEffects.All;
			}
			else
			{
				e.Effect = DragDropEffects.None;
			}

		}

		/// <summary>
		/// ドラッグドロップ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Form1_DragDrop(object sender, DragEventArgs e)
		{
			// Handles drops on both the form and the grid, since both are wired to this method.
			string[]	strFile	=	(string[])e.Data.GetData(DataFormats.FileDrop ,false);
			FileSelected(strFile);
		}

		/// <summary>
		/// ファイルが指定されたかどうか
		/// </summary>
		/// <param name="FileNameArray"></param>
		private void FileSelected(string[] FileNameArray)
		{
			KDFileClass			kdFile			=	new KDFileClass();
			List<string>		lstValue		=	new List<string>();
			string				strError		=	"";
	
			// Paths that fail the check are logged and skipped, so one bad entry does not block
			// the rest of the drop.
			foreach(string strFile in FileNameArray)
			{
				if(!kdFile.FileOrFolderCheck(strFile , ref strError))
				{
					kdError.LogWriteFunc(strError);
				}
				else
				{
					lstValue.Add(strFile);
				}
			}
			InputFileInfoFunc(lstValue);

		}

		/// <summary>
		/// ファイルやディレクトリをinfoで取得し、既存の結果を含めてデータをセットする
		/// </summary>
		/// <param name="lFile"></param>
		private void InputFileInfoFunc(List<string> lFile)
		{
			KDFileClass		kdFile			=	new KDFileClass();
			structParam		stcP			=	new structParam();
			int				iRes			=	0;
			DataTable		dtIn			=	new DataTable();
			string			strError		=	"";

			// A fresh table with the expected columns is prepared; when the grid already has rows,
			// its bound table is used instead so new files are appended after the existing ones.
			kdFile.DtInitFunc(ref dtIn);
			if (dataGridViewInput.RowCount != 0)
			{
				dtIn		=	(DataTable)dataGridViewInput.DataSource;
			}
			else
			{
				// An empty grid means any preview on screen is stale.
				this.pictureBoxVideo.Image		=	null;
				labelPreview.Visible			=	true;
			}


			foreach (string strFile in lFile)
			{
				// A new structParam per file keeps values probed from the previous file from
				// leaking into the next one.
				stcP		=	new structParam();
				stcP.strInput = strFile;
				iRes		=	kdFile.InputFile(ref stcP , ref strError);
				// In debug mode the probe output returned in strError is logged even when probing
				// succeeded.
				if (DebugToolStripMenuItem.Checked)
				{
					kdError.LogWriteFunc("入力結果" + Environment.NewLine + strError);
				}
				if (iRes != 0)
				{
					kdError.LogWriteFunc(strFile + "は");
					kdError.LogWriteNumberFunc(iRes);
				}
				else
				{
					// Only successfully probed files get a row; failed ones are logged with their
					// code.
					kdFile.DtInputFunc(stcP, ref dtIn);
				}
				
			}
			// Rebinding also covers the case where the table was newly created above.
			dataGridViewInput.DataSource	=	dtIn;

		}
		
		/// <summary>
		/// プレビュー
		/// </summary>
		/// <param name="strFileName"></param>
		private void PreviewFunc(string strFileName)
		{
			KDFileClass		kdFile			=	new KDFileClass();
			int				iRes			=	0;
			byte[]			bData			=	new byte[100];
			

			// The whole image is read into memory first, so the JPEG file is not kept open while
			// it is displayed.
			iRes = kdFile.FiletoByte(strFileName , ref bData);
			if (iRes != 0)
			{
				kdError.LogWriteFunc("プレビューエラーです");
				kdError.LogWriteNumberFunc(iRes);
				return;
			}

			MemoryStream     ms = new MemoryStream(bData);
			System.Drawing.Image	imgOld	=	this.pictureBoxVideo.Image;
			try
			{
				using (System.Drawing.Image imgStream = System.Drawing.Image.FromStream(ms))
				{
					// Copying into a new Bitmap lets the stream-backed image be disposed at once
					// while the copy stays valid for the PictureBox.
					this.pictureBoxVideo.Image = new System.Drawing.Bitmap(imgStream);
				}
				//前の画像を解放する
				if (imgOld != null)
				{
					imgOld.Dispose();
				}

				// The "preview" placeholder label is hidden only after an image was actually
				// shown.
				labelPreview.Visible	=	false;
			}
			catch (Exception err)
			{
				kdError.LogWriteFunc(strFileName + "エラー" + Environment.NewLine +  err.Message);
			}
		}

		/// <summary>
		/// チェンジイベント	
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dataGridViewInput_SelectionChanged(object sender, EventArgs e)
		{
			PreviewCreate();
		}

		/// <summary>
		/// プレビュー作成
		/// </summary>
		private void PreviewCreate()
		{
			DataGridViewRow					dRow;
			string							strFile;
			int								iRes			=	0;

			// Selection changes also fire when the grid is cleared or rebound, so an empty
			// selection is ignored.
			if (dataGridViewInput.SelectedRows.Count == 0)
			{
				return;
			}

			dRow		=	dataGridViewInput.SelectedRows[0];
			// The file path comes from the ColumnName cell, which is bound to the table's FileName
			// column.
			strFile		=	dRow.Cells["ColumnName"].Value.ToString();

			iRes		=	InputFilePreviewCreate(strFile);
			if (iRes != 0)
			{
				kdError.LogWriteNumberFunc(iRes);
				return;
			}

			// After generation the first numbered frame in temp is shown and the slider is reset
			// to match it.
			strFile		=	Application.StartupPath + "\\temp\\00001.jpg";
			PreviewFunc(strFile);

			trackBarPreview.Enabled		=	true;
			trackBarPreview.Value		=	0;
		}

		/// <summary>
		/// 入力ファイルからサムネイルを作成する。
		/// </summary>
		/// <param name="strFileName"></param>
		/// <returns></returns>
		private int InputFilePreviewCreate(string strFileName)
		{
			KDFileClass		kdFile			=	new KDFileClass();
			int				iRes			=	0;

			// Selecting the same file again reuses the frames already in temp instead of
			// regenerating them.
			if (strThumbFile == strFileName)
			{
				return iRes;
			}

			// Set before generating; reset to empty on failure so the next selection retries.
			strThumbFile	=	strFileName;

			iRes		=	kdFile.InputFileToImg(strFileName , "" ,"00:00:00" ,"11" ,"1" ,"640x480");
			//作成できなかった場合は次回も作り直す
			if (iRes != 0)
			{
				strThumbFile	=	"";
			}

			return iRes;
		}

		/// <summary>
		/// スクロールバー変化
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void trackBarPreview_Scroll(object sender, EventArgs e)
		{
			trackBarPreviewSet();
		}

		/// <summary>
		/// プレビューバーのセット
		/// </summary>
		private void trackBarPreviewSet()
		{
			// Slider value v shows frame file v+1 with five digits, e.g. value 3 loads
			// temp\00004.jpg, and the tooltip shows the value as seconds, 00:00:03.
			int	iNum	=	trackBarPreview.Value + 1;
			string	strFile	=	Application.StartupPath + "\\temp\\" + iNum.ToString("00000") + ".jpg";
			PreviewFunc(strFile);
			toolTipKD.SetToolTip(trackBarPreview, "00:00:" + trackBarPreview.Value.ToString("00"));
		}

		/// <summary>
		/// DGVマウスエンター
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dataGridViewInput_MouseEnter(object sender, EventArgs e)
		{
			if (dataGridViewInput.Rows.Count == 0)
			{
				// The hint appears only while the grid is empty; MouseLeave always clears the
				// status text again.
				toolStripStatusLabelKD.Text		=	"動画ファイルをドラッグ＆ドロップして下さい";
			}


		}

		/// <summary>
		/// dgvマウスリーブ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dataGridViewInput_MouseLeave(object sender, EventArgs e)
		{
			toolStripStatusLabelKD.Text		=	"";
		}

		/// <summary>
		/// テンプレートコンボボックスの読み込み
		/// </summary>
		private void TemplateRead()
		{
			int				iRes			=	0;
			int				iMaxLong		=	0;
			List<Dictionary<string, string>>	LdictValue	=	new List<Dictionary<string,string>>();
			string								strError	=	"";
			string								strInput	=	"";

			KDXMLClass		kdXml			=	new KDXMLClass();

			// A read error is shown but not fatal: the combo is still cleared and filled from
			// whatever entries came back.
			iRes		= kdXml.ReaderTemplate("template", ref LdictValue , ref strError);
			if (iRes != 0)
			{
				MessageBox.Show(strError , "エラー" , MessageBoxButtons.OK , MessageBoxIcon.Error);
			}
				
			comboBoxTemp.Items.Clear();
			foreach(Dictionary<string,string> LdicValue	in	LdictValue)
			{
				strInput	=	"";
				foreach (KeyValuePair<string,string> dicValue in LdicValue)
				{
					// An entry with an empty value is the template name and restarts the text, so
					// name-value pairs before it in the same dictionary are dropped; e.g. name
					// "default" then size "320x240" gives "default セッティング：size 320x240 ".
					if (dicValue.Value == "")
					{
						strInput	= dicValue.Key + " セッティング：";
							
					}
					else
					{
						strInput	= strInput + dicValue.Key + " " + dicValue.Value + " ";
					}
				}
				// Dictionaries that produced no text are not added, so combo entries may be fewer
				// than templates.
				if (strInput != "")
				{
					comboBoxTemp.Items.Add(strInput);
					if(iMaxLong < strInput.Length)
					{
						iMaxLong	=	strInput.Length;
					}
				}
			}
			if (comboBoxTemp.Items.Count > 0)
			{
				comboBoxTemp.SelectedIndex	=	0;
				// Dropdown width is estimated as 6 pixels per character, e.g. a longest entry of
				// 40 characters gives 240 pixels.
				comboBoxTemp.DropDownWidth	=	(iMaxLong * 12)/2;
			}
		}

		/// <summary>
		/// データセット
		/// </summary>
		/// <param name="LdictValue"></param>
		/// <param name="strTempName"></param>
		private bool ValueSet(List<Dictionary<string,string>> LdictValue , string strTempName)
		{
			Dictionary<string,string>			dictValue	=	new Dictionary<string, string>();

			// The first dictionary holding a key equal to the template name is used; later
			// dictionaries with the same name are ignored.
			foreach (Dictionary<string, string> dicValue in LdictValue)
			{
				foreach (KeyValuePair<string, string> dic in dicValue)
				{
					if (dic.Key == strTempName)
					{
						dictValue		=	dicValue;
						break;
					}
				}

				if (dictValue.Count != 0)
				{
					break;
				}
			}

			// Returns false without touching any control when no template matches.
			if (dictValue.Count == 0)
			{
				return false;
			}

			// GOP is cleared before applying, so a template without a "gop" key turns the GOP
			// option off rather than keeping the previous template's value.
			checkBoxGoption.Checked				=	false;
			textBoxGoption.Text					=	"";
			
			foreach (KeyValuePair<string, string> dic in dictValue)
			{
				if (dic.Key == "size")
				{
					// Template values go straight into the read-only text boxes; the sliders
					// beside them are not moved, so they can disagree until a slider is scrolled.
					this.textBoxSize.Text = dic.Value;
				}
				else if (dic.Key == "bitrate")
				{
					this.textBoxBitrate.Text = dic.Value;
				}
				else if (dic.Key == "frame")
				{
					this.textBoxFrame.Text = dic.Value;
				}
				else if (dic.Key == "asample")
				{
					this.textBoxASample.Text = dic.Value;
				}
				else if (dic.Key == "abitrate")
				{
					this.textBoxABitrate.Text = dic.Value;
				}
				else if (dic.Key == "vcodec")
				{
					this.comboBoxVideo.SelectedItem = dic.Value;
				}
				else if (dic.Key == "acodec")
				{
					this.comboBoxAudio.SelectedItem = dic.Value;
				}
				else if (dic.Key == "container")
				{
					// Assigning the container can fire comboBoxContainer_SelectedIndexChanged,
					// which for MP3 overrides the video and audio codecs set by earlier keys.
					this.comboBoxContainer.SelectedItem = dic.Value;
				}
				else if (dic.Key == "gop")
				{
					this.checkBoxGoption.Checked		= true;
					this.textBoxGoption.Text = dic.Value;
				}
				else if (dic.Key == "option")
				{
					this.textBoxOption.Text = dic.Value;
				}
			
			}
			return true;
		}

		/// <summary>
		/// トラックバーの変化
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void trackBarSize_Scroll(object sender, EventArgs e)
		{
			trackBarScrollSet(trackBarSize, "size", textBoxSize);
		}

		/// <summary>
		/// ビットレート
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void trackBarBitrate_Scroll(object sender, EventArgs e)
		{
			trackBarScrollSet(trackBarBitrate, "bitrate", textBoxBitrate);
		}

		/// <summary>
		/// フレームレート
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void trackBarFrame_Scroll(object sender, EventArgs e)
		{
			trackBarScrollSet(trackBarFrame, "frame", textBoxFrame);
		}

		/// <summary>
		/// オーディオサンプル
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void trackBarASample_Scroll(object sender, EventArgs e)
		{
			trackBarScrollSet(trackBarASample, "asample", textBoxASample);

		}

		/// <summary>
		/// オーディオビットレート
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void trackBarABitrate_Scroll(object sender, EventArgs e)
		{
			trackBarScrollSet(trackBarABitrate, "abitrate", textBoxABitrate);

		}

		/// <summary>
		/// Volume is not mapped through XML: the text box shows the raw slider value, 0 to 512 with
		/// 256 as the starting value.
		/// </summary>
		private void trackBarAVolume_Scroll(object sender, EventArgs e)
		{
			textBoxAVolume.Text = trackBarAVolume.Value.ToString();
		}

		/// <summary>
		/// アウトプットフォルダ選択
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonOut_Click(object sender, EventArgs e)
		{
			// The dialog always opens rooted at the desktop; cancelling leaves the current output
			// folder unchanged.
			folderBrowserDialogKD.RootFolder		=	Environment.SpecialFolder.Desktop;
			DialogResult						dRes		=	folderBrowserDialogKD.ShowDialog();
			string								strSel;

			if (dRes != DialogResult.OK)
			{
				return;
			}
			strSel		=	folderBrowserDialogKD.SelectedPath;		
			textBoxOut.Text		=	strSel;
		}

		/// <summary>
		/// 変換ボタン
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonChange_Click(object sender, EventArgs e)
		{
			ChangeExeFunc();
		}

		/// <summary>
		/// 変換開始
		/// </summary>
		private void ChangeExeFunc()
		{
			structParam						stcP		=	new structParam();
			// Switches to the log tab, the second page in tabControlKD, so messages from the run
			// are visible.
			tabControlKD.SelectedIndex	=	1;

			try
			{
				// The same button both starts and interrupts: when the worker is idle it starts a
				// run, otherwise it kills ffmpeg.
				if (!backgroundWorkerKD.IsBusy)
				{
					if (textBoxOut.Text == "")
					{
						kdError.LogWriteFunc("エラー：出力ディレクトリを選択して下さい");
						toolStripStatusLabelKD.Text			=	"エラー";
						return;
					}
					// A selected row is required, but the worker converts every row of the bound
					// table, not only the selected one.
					if (dataGridViewInput.SelectedRows.Count == 0)
					{
						kdError.LogWriteFunc("エラー：変換元ファイルを選択して下さい");
						toolStripStatusLabelKD.Text			=	"エラー";
						return;
					}

					stcP.strABitRate		=	textBoxABitrate.Text;
					stcP.strAVolume			= textBoxAVolume.Text;
					stcP.strACodec			=	comboBoxAudio.Text;
					stcP.strARate			=	textBoxASample.Text;
					stcP.strBitRate			=	textBoxBitrate.Text;
					stcP.strCodec			=	comboBoxVideo.Text;
					stcP.strContainer		=	comboBoxContainer.Text;
					stcP.strFrame			=	textBoxFrame.Text;
					stcP.strOutputDir		=	textBoxOut.Text;
					stcP.strSize			=	textBoxSize.Text;
					stcP.strOption			=	textBoxOption.Text;
					// The shift and GOP boxes are read only while their check boxes are ticked; an
					// empty string passes "off" to the conversion.
					if (checkBoxAShift.Checked)
					{
						stcP.strAShift		=	textBoxAShift.Text;
					}
					else
					{
						stcP.strAShift		=	"";
					}

					if (checkBoxGoption.Checked)
					{
						stcP.strGop			=	textBoxGoption.Text;
					}
					else
					{
						stcP.strGop			=	"";
					}

					// Check boxes are passed as the strings "True" or "False".
					stcP.strAChannel2		=	checkBoxAChannel2.Checked.ToString();
					stcP.strExact			=	checkBoxBitExact.Checked.ToString();
					stcP.strAspect			=	comboBoxAspect.SelectedItem.ToString();
					stcP.str12Pass			=	checkBoxPass.Checked.ToString();
					stcP.bInputDateFlag		=	stcOpt.bInputDateFlag;
					// This is the grid's own DataTable, not a copy; the grid is disabled and drops
					// are refused below while the worker reads it.
					stcP.dtIn				=	(DataTable)dataGridViewInput.DataSource;
					
					// The UI switches to running mode only after the worker has started, so an
					// exception from RunWorkerAsync lands in the catch with the UI unchanged.
					backgroundWorkerKD.RunWorkerAsync(stcP);

					toolStripStatusLabelKD.Text			=	"変換中です。しばらくお待ち下さい。";
					kdError.LogWriteFunc("変換処理開始");
					buttonChange.Text					=	"中断";
					dataGridViewInput.Enabled			=	false;
					dataGridViewInput.AllowDrop			=	false;
					this.AllowDrop						=	false;
					// The timer blinks the status label once per second until RunWorkerCompleted
					// stops it.
					timerKD.Enabled						=	true;
					toolStripProgressBarKD.Visible		=	true;
					toolStripStatusLabelKDPercent.Visible	=	true;
				}
				else
				{
					// Killing the ffmpeg process is the only interruption path used here;
					// KDChangeFunc treats return code 63 from ChangeFunc as an interrupted run.
					string						strKillFile		=	Application.StartupPath + "\\ffmpeg.exe";
					Process[]					processCheck	=	Process.GetProcessesByName("ffmpeg");
					foreach (Process processFF in processCheck)
					{
						if (processFF.MainModule.FileName == strKillFile)
						{
							processFF.Kill();
						}
					}

					kdError.LogWriteFunc("変換処理がキャンセルされました");
	
				}
			
			}
			catch (Exception err)
			{
				kdError.LogWriteFunc("変換処理エラー" + Environment.NewLine + err.Message);
				kdError.ErrorFileFunc("変換処理エラー" + Environment.NewLine + err.Message);
			}
		}

		/// <summary>
		/// 作業
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void backgroundWorkerKD_DoWork(object sender, DoWorkEventArgs e)
		{
			// Runs on a worker thread; the int returned by KDChangeFunc becomes e.Result for
			// backgroundWorkerKD_RunWorkerCompleted.
			BackgroundWorker			bwAsyn				=	(BackgroundWorker)sender;
			structParam					stcP				=	(structParam)e.Argument;

			int							iRes				=	-1;

			iRes = KDChangeFunc(bwAsyn , stcP);
			e.Result						=	iRes;

		}

		/// <summary>
		/// データソースの分だけ変換する。
		/// </summary>
		/// <param name="worker"></param>
		/// <param name="stcParam"></param>
		/// <returns></returns>
		private int KDChangeFunc(BackgroundWorker worker, structParam stcParam)
		{
			KDFileClass						kdFile			=	new KDFileClass();
			string							strCom			=	"";
			int								iRes			=	0;
			// True only until a file has been handled by ChangeFunc; it is passed to ChangeFunc
			// for each row.
			bool							bNew			=	true;
			structBGProgress				stcPro			=	new structBGProgress();

			stcPro.iError	=	0;



			try
			{
				// Returns 1 after the loop finishes even if individual rows failed, 0 when
				// interrupted, and -1 when an exception escapes.
				foreach (DataRow drValue in stcParam.dtIn.Rows)
				{
					//報告済みの進捗は表示されるまで書き換えない
					stcPro				=	new structBGProgress();
					stcParam.strInput = drValue["FileName"].ToString();
					// AllFrame is passed as 0 when the probed value is empty or not numeric.
					if (!Int64.TryParse(drValue["AllFrame"].ToString(), out stcParam.iAllFrame))
					{
						stcParam.iAllFrame  = 0;
					}
					iRes				=	kdFile.ChangeFunc(stcParam , bNew , worker , DebugToolStripMenuItem.Checked , ref strCom);
					// A failed row is logged with its command output and skipped, so remaining
					// rows still convert.
					if (iRes != 0 && iRes != 63)
					{
						stcPro.output = stcParam.strInput + "エラー" + Environment.NewLine +  strCom;
						stcPro.iError		=	2;
						worker.ReportProgress(0, stcPro);
						//変換での失敗ならパラメータは変換済み
						if (iRes == 49)
						{
							// Code 49 clears bNew just as success does; other failure codes leave
							// it unchanged.
							bNew			=	false;
						}
						continue;
					}
					if (iRes == 63)
					{
						stcPro.output 		=	"変換処理を中断しました";
						stcPro.iError		=	2;
						worker.ReportProgress(0 , stcPro);
						return	0;
					}
					stcPro.output 		=	"変換処理が終了しました";
					stcPro.iError		=	2;
					// Every report uses iError 2, which makes backgroundWorkerKD_ProgressChanged
					// log the text and show stcPro.text in the percent label.
					stcPro.output			=	stcPro.output  +	Environment.NewLine	+	
												"パラメータ："	+	kdFile.strInputParameter;
					worker.ReportProgress(0 , stcPro);
					bNew				=	false;
				}
				return	1;
			}
			catch (Exception err)
			{
				stcPro.output = stcParam.strInput + "エラー" + Environment.NewLine + err.Message;
				stcPro.iError		=	2;
				worker.ReportProgress(0 , stcPro);
				// Besides the log message, the exception text is written to the error file, since
				// the log text box can only be updated from the UI thread.
				kdError.ErrorFileFunc(stcParam.strInput + "エラー" + Environment.NewLine + err.Message);
				return	-1;
			}
			
		}

		/// <summary>
		/// プログレスレポート
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void backgroundWorkerKD_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			structBGProgress			stcPro			=	new structBGProgress();
			try
			{
				// Runs on the UI thread; a null UserState means a plain percentage report.
				stcPro						=	(structBGProgress)e.UserState;
					
				if (stcPro != null)
				{
					// Messages are logged for iError 2 and for debug reports; the percent label
					// shows a percentage only when iError is 0.
					if (stcPro.iError == 2 || stcPro.bDebug)
					{
						kdError.LogWriteFunc(stcPro.output);
					}
					this.toolStripProgressBarKD.Value	=	e.ProgressPercentage;
					if (stcPro.iError == 0)
					{
						this.toolStripStatusLabelKDPercent.Text	=	e.ProgressPercentage + "％終了";
					}
					else
					{
						this.toolStripStatusLabelKDPercent.Text = stcPro.text;
					}
				}
				else
				{
					this.toolStripProgressBarKD.Value	=	e.ProgressPercentage;
					this.toolStripStatusLabelKDPercent.Text	=	e.ProgressPercentage + "％終了";
				}
			
			}
			catch (Exception err)
			{
				// Any failure while updating the status bar is shown in a message box rather than
				// ending the run.
				MessageBox.Show(err.Message);
			}
		}

		/// <summary>
		/// 終了時処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void backgroundWorkerKD_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// e.Result holds the int set in backgroundWorkerKD_DoWork; codes 0, -1 and 1 match the
			// returns of KDChangeFunc.
			int							iRes		=	(int)e.Result;
			string						strError	=	"";
			

			// The UI is restored for every outcome before the result message is shown.
			toolStripStatusLabelKD.Text				=	"終了";
			buttonChange.Text						=	"変換";
			dataGridViewInput.Enabled				=	true;
			dataGridViewInput.AllowDrop				=	true;
			this.AllowDrop						=	true;
			timerKD.Enabled							=	false;
			toolStripProgressBarKD.Visible			=	false;
			toolStripStatusLabelKDPercent.Visible	=	false;

			switch (iRes)
			{
				case 0:
					strError		=	"変換処理を中断しました";
					break;
				case -1:
					strError		=	"変換処理が失敗しました";
					break;
				case 1:
					DataTable	dtGrid;
					strError		=	"変換処理が終了しました";
					dtGrid			=	(DataTable)dataGridViewInput.DataSource;
					// Only after a full run are the finished rows removed and the preview reset;
					// after an interruption or failure the list stays for another attempt.
					if (dtGrid != null)
					{
						dataGridViewInput.ClearSelection();
						dtGrid.Rows.Clear();
						ClearDGV(false);
					}

					break;
				default:
					strError		=	"未定義エラーです";
					break;
			}
			MessageBox.Show(strError , "終了" , MessageBoxButtons.OK , MessageBoxIcon.Information);

		}

		/// <summary>
		/// 開くメニューをクリック
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OpenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The dialog allows several files at once and they go through the same checks as
			// dropped files.
			openFileDialogKD.InitialDirectory	=	Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
			
			DialogResult						dRes		=	openFileDialogKD.ShowDialog();
			string[]							strSel;

			if (dRes != DialogResult.OK)
			{
				return;
			}
			strSel				=	openFileDialogKD.FileNames;
			FileSelected(strSel);
		}

		/// <summary>
		/// バージョン表示
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void VersionToolStripMenuItem_Click(object sender, EventArgs e)
		{
			VersionForm				verForm		=	new VersionForm();
			verForm.ShowDialog();
	
		}

		/// <summary>
		/// デバッグモード
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DebugToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The check state is toggled by hand here; other methods read it to decide on extra
			// debug logging.
			if (DebugToolStripMenuItem.Checked)
			{
				DebugToolStripMenuItem.Checked		=	false;
				kdError.LogWriteFunc("デバッグをオフにしました");
			}
			else
			{
				DebugToolStripMenuItem.Checked		=	true;
				kdError.LogWriteFunc("デバッグをオンにしました");
			}
		}

		/// <summary>
		/// テンプレートの変更を行う
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void comboBoxTemp_SelectedIndexChanged(object sender, EventArgs e)
		{
			TemplateSet();
		}

		/// <summary>
		/// テンプレートの変更
		/// </summary>
		private void TemplateSet()
		{
			int					iRes			=	0;
			int					iNum			=	0;
			List<Dictionary<string,string>>		LdictValue		=	new List<Dictionary<string,string>>();
			string				strError		=	"";
			string				strInput		=	"";

			KDXMLClass			kdXml			=	new KDXMLClass();

			iRes		= kdXml.ReaderTemplate("template", ref LdictValue , ref strError);
			if (iRes != 0)
			{
				kdError.LogWriteFunc(strError);
			}

			// Template names are recovered by cutting the combo text at " セッティング", the marker
			// TemplateRead put after the name, e.g. "default セッティング：..." gives "default".
			strInput				=	comboBoxTemp.SelectedItem.ToString();
			iNum					=	strInput.IndexOf(" セッティング");
			strInput				=	strInput.Substring(0, iNum);

			if (!ValueSet(LdictValue, strInput))
			{
				kdError.LogWriteFunc("設定が見つかりませんでした");
			}
		}

		/// <summary>
		/// 環境設定
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void PreferenceToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The dialog receives the current settings and output folder; whatever stcOpt it holds
			// after closing replaces the main form's copy.
			PreferenceForm		prefForm			=	new PreferenceForm();
			prefForm.stcOpt							=	this.stcOpt;
			prefForm.strOut							=	textBoxOut.Text;	
			

			prefForm.ShowDialog();

			stcOpt									=	prefForm.stcOpt;
			
	
		}

		/// <summary>
		/// ログ保存を行う
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void LogToolStripMenuItem_Click(object sender, EventArgs e)
		{
			KDLogSaveFunc();
		}

		/// <summary>
		/// ログ保存を行う
		/// </summary>
		private void KDLogSaveFunc()
		{
			string				strPath;
			StreamWriter		swLog;

			DateTime now			=	DateTime.Now;
			// The log file is named from the current time in year-month-day-hour-minute-second
			// form and written as UTF-8 into the output folder, replacing any file of the same
			// name.
			strPath					=	now.ToString("yyyyMMdd-HHmmss") + ".log";
			strPath					=	textBoxOut.Text + "\\" + strPath;

			try
			{
				swLog					=	new StreamWriter(strPath , false , Encoding.UTF8);
				swLog.Write(
					"現在のバージョンは0.62"	+Environment.NewLine	+
						textBoxLog.Text);

				swLog.Close();
			}
			catch (Exception err)
			{
				kdError.LogWriteFunc("ログの保存ができませんでした" +  Environment.NewLine + err.Message);
				return;
			}

			MessageBox.Show("出力フォルダと同じ場所に" + Environment.NewLine + strPath +Environment.NewLine+  "を保存しました" , "確認" , MessageBoxButtons.OK , MessageBoxIcon.Information);
	
		}

		/// <summary>
		/// タイマー
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void timerKD_Tick(object sender, EventArgs e)
		{
			// Flips visibility on each 1000 ms tick, making the status label blink while a
			// conversion runs.
			if (toolStripStatusLabelKD.Visible)
			{
                toolStripStatusLabelKD.Visible = false;
			}
			else
			{
                toolStripStatusLabelKD.Visible = true;
			}
		}

		/// <summary>
		/// 選択条件が変更された場合
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void comboBoxContainer_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The MP3 container forces video removal and MP3 audio and locks both combos; choosing
			// any other container unlocks them but keeps whatever codecs were set.
			if (comboBoxContainer.SelectedItem.ToString() == "MP3")
			{
				comboBoxVideo.SelectedItem = "動画を削除";
				comboBoxAudio.SelectedItem = "MP3";
				comboBoxVideo.Enabled = false;
				comboBoxAudio.Enabled = false;
				tabPageVideo.ToolTipText	=	"MP3を選択中のためここのパラメータは反映されません";

			}
			else
			{
				comboBoxVideo.Enabled = true;
				comboBoxAudio.Enabled = true;
				tabPageVideo.ToolTipText	=	"動画の詳細を選択して下さい";
			}
		}

		/// <summary>
		/// リードミータッチ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ReadMeToolStripMenuItem_Click(object sender, EventArgs e)
		{
			KDFileClass		kdFile	 = new KDFileClass();
			string strError = "";

			// The ReadMe is opened only if the file check passes; each failure is logged rather
			// than shown in a dialog.
			if (!kdFile.ReadMeFileCheck(ref strError))
			{
				kdError.LogWriteFunc(strError);
				return;
			}

			if (!kdFile.ReadMeStart(ref strError))
			{
				kdError.LogWriteFunc(strError);
			}
		}

		/// <summary>
		/// 音ずれ補正機構
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void checkBoxAShift_CheckedChanged(object sender, EventArgs e)
		{
			// The shift value box is shown and enabled only while the option is ticked, matching
			// when ChangeExeFunc reads it.
			if (checkBoxAShift.Checked)
			{
				textBoxAShift.Visible = true;
				textBoxAShift.Enabled = true;
			}
			else
			{
				textBoxAShift.Visible = false;
				textBoxAShift.Enabled = false;
			}


		}

		/// <summary>
		/// クリアメニュータッチ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ClearToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ClearDGV(true);
		}

		/// <summary>
		/// DGVのクリア
		/// </summary>
		private void ClearDGV(bool bLog)
		{
			// Rows are removed from the bound table rather than unbinding it, so files added later
			// still go into the same table.
			DataTable		dtGrid	=	new DataTable();
			dtGrid		=	(DataTable)dataGridViewInput.DataSource;

			if(dtGrid!=null)
			{
				dataGridViewInput.ClearSelection();
				dtGrid.Rows.Clear();
			}

			this.pictureBoxVideo.Image		=	null;
			labelPreview.Visible			=	true;
			trackBarPreview.Enabled			=	false;

			// The log message is optional so backgroundWorkerKD_RunWorkerCompleted can reuse this
			// silently after a finished run.
			if(bLog)
			{
				kdError.LogWriteFunc("クリアしました");
			}
		}

		/// <summary>
		/// サムネイルウインドウを開く
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ThumbsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ThumbnailForm	thumbForm	=	new ThumbnailForm();
			if (dataGridViewInput.SelectedRows.Count > 0)
			{
				thumbForm.strFileName	=	dataGridViewInput.SelectedRows[0].Cells["ColumnName"].Value.ToString();
			}

			// The main form is minimized while the modal thumbnail window is open and returns to
			// Normal afterwards, even if it was maximized before.
			this.WindowState			=	FormWindowState.Minimized;
			thumbForm.bDebug			=	DebugToolStripMenuItem.Checked;
			// The thumbnail window writes into the same log text box and follows the current debug
			// setting.
			thumbForm.textBoxLog		=	textBoxLog;
			thumbForm.ShowDialog();
			this.WindowState			=	FormWindowState.Normal;
		}

		/// <summary>
		/// 削除の場合、プレビューを初期化する。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dataGridViewInput_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
		{
			// Only deleting the last row resets the preview; deleting one of several keeps the
			// current image.
			if (dataGridViewInput.Rows.Count == 0)
			{
				this.pictureBoxVideo.Image		=	null;
				labelPreview.Visible			=	true;
				trackBarPreview.Enabled			=	false;
			}
		}

		/// <summary>
		/// GOPサイズチェンジ
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void checkBoxGoption_CheckedChanged(object sender, EventArgs e)
		{
			// The GOP box is shown and enabled only while ticked; ValueSet ticks it whenever a
			// template has a "gop" key.
			if (checkBoxGoption.Checked)
			{
				textBoxGoption.Visible	= true;
				textBoxGoption.Enabled	= true;
			}
			else
			{
				textBoxGoption.Visible	= false;
				textBoxGoption.Enabled	= false;
			}

		}
	}
}
