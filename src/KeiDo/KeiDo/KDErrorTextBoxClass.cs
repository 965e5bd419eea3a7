/*
 * Keeps one log TextBox and appends timestamped messages to it. LogWriteNumberFunc turns numeric
 * result codes from the conversion routines into fixed Japanese messages and sends them through
 * LogWriteFunc, so every logged line gets the same timestamp prefix. LogTextScrollFunc scrolls the
 * box to its newest text. ErrorFileFunc appends plain messages to KDError.log beside the
 * executable.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace KeiDo
{
    class KDErrorTextBoxClass
    {
        /// <summary>
        /// Created along with the object. Every method below acts on whichever TextBox this field
        /// holds at call time, so a form may put its own control here.
        /// </summary>
        public TextBox logTextBox = new TextBox();

         /***************************************************************************************
        * 処理概要：エラーテキストの表示位置をスクロール
        **************************************************************************************/
        public void LogTextScrollFunc()
        {
            // Moving the caret past the last character lets ScrollToCaret bring the newest
            // appended line into view. The Focus call also moves keyboard focus to the box.
            logTextBox.SelectionStart = this.logTextBox.Text.Length;
            logTextBox.Focus();
            logTextBox.ScrollToCaret();
        }
        /***************************************************************************************
        * 処理概要：テキストをテキストボックスに出力
        **************************************************************************************/
        public void LogWriteFunc(string strMes)
        {
            // Each entry is the date, the abbreviated day name in parentheses, 24-hour time with
            // hundredths of a second, a space, the message and a newline. The day name follows the
            // current culture.
            logTextBox.AppendText(DateTime.Now.ToString("yyyy/MM/dd'('ddd')' HH':'mm':'ss'.'ff")
                + " " + strMes 
                + Environment.NewLine);
        }
        
        /***************************************************************************************
        * 処理概要：数値に該当する文字列をテキストボックスに表示
        **************************************************************************************/
        public void LogWriteNumberFunc(int iError)
        {
            // Codes not listed fall to default, which logs the number and then an "undefined"
            // line. That second line has no timestamp because the newline sits inside the message
            // text.
            switch (iError)
            {
                case 51://入力ファイル
                    LogWriteFunc("入力ファイルが見つかりません");
                    break;
                case 3://変換エラー
                    LogWriteFunc("ファイルが読み込めません");
                    break;
                case 4://ファイルが存在しない
                    LogWriteFunc("ファイルが見つかりません");
                    break;
                case 52:
                    LogWriteFunc("出力ファイルが指定されていません");
                    break;
                case 49:
                    LogWriteFunc("変換できませんでした");
                    break;
                case 48:
                        LogWriteFunc("変換が終了しました");
                        break;
                case 32:
                        LogWriteFunc("ffmpeg.exeが読み込める動画ではありません");
                        break;
                default:
                    LogWriteFunc("エラー値：" + iError.ToString() + Environment.NewLine + "未定義のエラー値です");
                    break;
            }
        }
        

         /***************************************************************************************
        * 処理概要：入力エラーをエラーファイルに出力
        **************************************************************************************/
        public void ErrorFileFunc(string strErrMessage)
        {
            StreamWriter sw;

            try
            {
                // The writer is opened in append mode (true), so messages build up across runs and
                // the file is created when missing. Any failure, such as an unwritable folder,
                // shows a message box instead of throwing.
                sw = new StreamWriter(Application.StartupPath + "\\KDError.log", true);
                sw.Write(strErrMessage + Environment.NewLine);
                sw.Close();

            }
            catch (Exception exError)
            {
                MessageBox.Show("エラーファイル出力エラー"+Environment.NewLine +exError.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
