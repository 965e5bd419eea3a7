/*
 * Drives the main window end to end with the generated sample: adding files by drop and by the
 * open dialog, the preview, conversion with one and two passes, the checks made before and during
 * conversion, cancelling, clearing the list, saving the log, debug output, and closing while a
 * conversion runs. Outputs go to fresh folders from NewFolder, and results are read from the
 * grid's DataTable, the log text box and the texts of dialogs caught by Dialogs.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace KeiDo.Tests
{
    /// <summary>
    /// メインウインドウ：追加、プレビュー、変換、中断、クリア、ログ保存、デバッグ、終了
    /// </summary>
    public class MainJobTests : KDTestHelper
    {
        [Fact]
        public void DragDrop_AddsEachVideoOnceAndLogsTheRest()
        {
            var form = Start();
            string strDir = NewFolder("drop");
            string strText = Path.Combine(strDir, "note.txt");
            File.WriteAllText(strText, "not a video");

            // The sample is dropped twice with a folder and a text file between, so the single row
            // left shows the duplicate was skipped and the other two items were only logged.
            Drop(form, Sample, strDir, strText, Sample);

            DataRow row = ((DataTable)Grid(form).DataSource).Rows.Cast<DataRow>().Single();
            Assert.Equal(new[] { "00001", Sample, "mpeg4", "320x240", "25", "mp3", "44100 Hz", "mono" },
                new[] { "Number", "FileName", "Video", "Size", "Frame", "Audio", "Sample", "AChannel" }
                    .Select(c => row[c].ToString().Trim()));
            //総フレーム数は再生時間×フレームレート
            Assert.StartsWith("00:00:03.", row["Time"].ToString());
            // AllFrame is the duration times 25 frames a second, rounded; a duration of 3.00
            // seconds would give 75.
            Assert.Equal(System.Math.Round(25 * System.TimeSpan.Parse(row["Time"].ToString()).TotalSeconds).ToString(), row["AllFrame"]);
            Assert.Contains("kb/s", row["Bitrate"].ToString());
            Assert.Contains("kb/s", row["ABitrate"].ToString());
            Assert.Contains("これはフォルダです", Log(form));
            Assert.Contains(strText + "は", Log(form));
            Assert.Contains("ffmpeg.exeが読み込める動画ではありません", Log(form));
        }

        [Fact]
        public void Open_AddsSeveralFilesAtOnce()
        {
            var form = Start();
            string strSecond = SecondSample("open");
            var dialog = Get<OpenFileDialog>(form, "openFileDialogKD");

            Dialogs(() => Click(form, "OpenToolStripMenuItem"), f =>
            {
                // The typed text is two quoted paths, expected to be taken as a two-file
                // selection; the grid keeps them in that order.
                Get<ComboBox>(dialog, "fileNameComboBox").Text = "\"" + Sample + "\" \"" + strSecond + "\"";
                Get<Button>(dialog, "openSaveButton").PerformClick();
            });

            Assert.Equal(new[] { Sample, strSecond },
                ((DataTable)Grid(form).DataSource).Rows.Cast<DataRow>().Select(r => r["FileName"].ToString()));
        }

        [Fact]
        public void Preview_MakesFramesASecondAndFollowsTheBar()
        {
            var form = Start();
            Drop(form, Sample);
            // Selecting the row is expected to build the preview, so the assertions right after
            // check what is already made: temp\00001.jpg beside the program and a 640x480 image
            // from the 320x240 sample.
            Grid(form).Rows[0].Selected = true;

            string strTemp = Path.Combine(strStartup, "temp");
            var picture = Get<PictureBox>(form, "pictureBoxVideo");
            var trackBar = Get<TrackBar>(form, "trackBarPreview");
            Assert.True(File.Exists(Path.Combine(strTemp, "00001.jpg")));
            Assert.Equal(new System.Drawing.Size(640, 480), picture.Image.Size);
            Assert.True(trackBar.Enabled);

            var imageFirst = picture.Image;
            trackBar.Value = 2;
            // Setting Value alone raises no Scroll event, so OnScroll is called to run the form's
            // scroll handler; position 2 is then expected to show a new image and the tooltip
            // 00:00:02.
            Call(trackBar, "OnScroll", System.EventArgs.Empty);
            Assert.NotSame(imageFirst, picture.Image);
            Assert.Equal("00:00:02", Get<ToolTip>(form, "toolTipKD").GetToolTip(trackBar));
            Assert.DoesNotContain("エラー", Log(form));
        }

        [Fact]
        public void Convert_WritesTheOutputFolderAndClearsTheList()
        {
            var form = Start();
            string strOut = NewFolder("convert");
            var lPercent = new System.Collections.Generic.List<int>();
            // Subscribed before converting so every progress report is recorded; the run must
            // report 100 at least once.
            Get<System.ComponentModel.BackgroundWorker>(form, "backgroundWorkerKD").ProgressChanged += (s, e) => lPercent.Add(e.ProgressPercentage);
            string strSecond = SecondSample("convert2");
            Drop(form, Sample, strSecond);
            Grid(form).SelectAll();

            Assert.Equal("変換処理が終了しました", Convert(form, strOut));

            Assert.True(new FileInfo(Path.Combine(strOut, "KD Sample.mp4")).Length > 0);
            Assert.True(new FileInfo(Path.Combine(strOut, "KD Second.mp4")).Length > 0);
            // The log holds the finish message followed by the ffmpeg arguments, which start with
            // the quoted input path and the mp4 container.
            Assert.Contains("変換処理が終了しました" + System.Environment.NewLine + "パラメータ：-y -i \"" + Sample + "\" -f mp4", Log(form));
            Assert.Contains(100, lPercent);
            // A successful run empties the list.
            Assert.Equal(0, Grid(form).Rows.Count);
        }

        [Fact]
        public void TwoPass_RunsBothPassesForEveryFileAndRemovesTheLogs()
        {
            var form = Start();
            string strOut = NewFolder("twopass");
            string strSecond = SecondSample("second");
            Drop(form, Sample, strSecond);
            // With two passes each file runs ffmpeg twice with a passFile log; the constructor
            // removed old passFile files, so an empty match shows this run deleted its own.
            Get<CheckBox>(form, "checkBoxPass").Checked = true;

            Assert.Equal("変換処理が終了しました", Convert(form, strOut));

            Assert.True(new FileInfo(Path.Combine(strOut, "KD Sample.mp4")).Length > 0);
            Assert.True(new FileInfo(Path.Combine(strOut, "KD Second.mp4")).Length > 0);
            Assert.Empty(Directory.GetFiles(strStartup, "passFile*"));
        }

        [Fact]
        public void Convert_ChecksFolderRowAndSizeFirst()
        {
            var form = Start();
            var button = Get<Button>(form, "buttonChange");
            Drop(form, Sample);

            // Each check is tried with one input wrong at a time: no output folder, then no
            // selected row, where the button text staying 変換 shows no conversion started.
            Get<TextBox>(form, "textBoxOut").Text = "";
            button.PerformClick();
            Assert.Contains("エラー：出力ディレクトリを選択して下さい", Log(form));

            Get<TextBox>(form, "textBoxOut").Text = NewFolder("checks");
            Grid(form).ClearSelection();
            button.PerformClick();
            Assert.Contains("エラー：変換元ファイルを選択して下さい", Log(form));
            Assert.Equal("変換", button.Text);

            //サイズの誤りはそのファイルのエラーとして記録し、処理は最後まで進む
            Get<TextBox>(form, "textBoxSize").Text = "640*480";
            Assert.Equal("変換処理が終了しました", Convert(form, Get<TextBox>(form, "textBoxOut").Text));
            // The per-file error holds the file path with エラー and, on the next line, the rejected
            // value, as KDFileClassTests expects from InputParameterCheck; no output file is
            // written.
            Assert.Contains(Sample + "エラー" + System.Environment.NewLine + "640*480", Log(form));
            Assert.Empty(Directory.GetFiles(Get<TextBox>(form, "textBoxOut").Text));

            //ffmpeg.exeが失敗したファイル（出力先に同名のフォルダ）はエラーとし、次のファイルは変換する
            string strOut = Get<TextBox>(form, "textBoxOut").Text;
            // A folder named like the output file makes ffmpeg fail for that file, giving exit
            // code 1 in the log, while the second file still converts.
            Directory.CreateDirectory(Path.Combine(strOut, "KD Sample.mp4"));
            Get<TextBox>(form, "textBoxSize").Text = "640x480";
            Drop(form, Sample, SecondSample("checks2"));
            Convert(form, strOut);
            Assert.Contains(Sample + "エラー" + System.Environment.NewLine + "変換できませんでした（終了コード：1）", Log(form));
            Assert.True(new FileInfo(Path.Combine(strOut, "KD Second.mp4")).Length > 0);
        }

        [Fact]
        public void Cancel_LogsTheCancelWhileConverting()
        {
            var form = Start();
            var worker = Get<System.ComponentModel.BackgroundWorker>(form, "backgroundWorkerKD");
            var button = Get<Button>(form, "buttonChange");
            Get<TextBox>(form, "textBoxOut").Text = NewFolder("cancel");
            Drop(form, Sample);
            Grid(form).Rows[0].Selected = true;

            Dialogs(() =>
            {
                button.PerformClick();
                // The button reads 中断 while the worker runs, and a second click on it requests the
                // cancel.
                Assert.Equal("中断", button.Text);
                button.PerformClick();
                WaitFor(() => !worker.IsBusy && button.Text == "変換");
            });
            Assert.Contains("変換処理がキャンセルされました", Log(form));
        }

        [Fact]
        public void Clear_EmptiesTheListAndThePreview()
        {
            var form = Start();
            string strSecond = SecondSample("clear");
            Drop(form, Sample, strSecond);
            Grid(form).SelectAll();

            Click(form, "ClearToolStripMenuItem");

            Assert.Equal(0, Grid(form).Rows.Count);
            Assert.Null(Get<PictureBox>(form, "pictureBoxVideo").Image);
            Assert.False(Get<TrackBar>(form, "trackBarPreview").Enabled);
            Assert.Contains("クリアしました", Log(form));
        }

        [Fact]
        public void SaveLog_WritesTheLogIntoTheOutputFolder()
        {
            var form = Start();
            string strOut = NewFolder("log");
            Get<TextBox>(form, "textBoxOut").Text = strOut;
            // The log is read before saving, so the file's expected text is the version line
            // followed by the log as it stood; the name must be eight digits, a dash, six digits
            // and .log.
            string strLog = Log(form);

            var lTexts = Dialogs(() => Click(form, "LogToolStripMenuItem"));

            string strFile = Directory.GetFiles(strOut).Single();
            Assert.Matches(@"^\d{8}-\d{6}\.log$", Path.GetFileName(strFile));
            Assert.Equal("現在のバージョンは0.62" + System.Environment.NewLine + strLog, File.ReadAllText(strFile, System.Text.Encoding.UTF8));
            Assert.Contains("を保存しました", lTexts.Single());

            Get<TextBox>(form, "textBoxOut").Text = Path.Combine(strOut, "missing");
            // With a folder that does not exist no dialog appears; the failure goes only to the
            // log.
            Assert.Empty(Dialogs(() => Click(form, "LogToolStripMenuItem")));
            Assert.Contains("ログの保存ができませんでした", Log(form));
        }

        [Fact]
        public void Debug_LogsFFmpegOutputWhileOn()
        {
            var form = Start();
            Click(form, "DebugToolStripMenuItem");
            Assert.Contains("デバッグをオンにしました", Log(form));

            Drop(form, Sample);
            // While debug is on, ffmpeg's own output reaches the log: the input probe on drop and
            // frame/fps progress lines during conversion.
            Assert.Contains("入力結果" + System.Environment.NewLine + "Input #0, avi", Log(form));
            Convert(form, NewFolder("debug"));
            Assert.Matches(@"frame=\s*\d+ fps=", Log(form));

            Click(form, "DebugToolStripMenuItem");
            Assert.Contains("デバッグをオフにしました", Log(form));
        }

        [Fact]
        public void Closing_AsksWhileConvertingAndRemovesTheTempFolder()
        {
            var form = Start();
            var worker = Get<System.ComponentModel.BackgroundWorker>(form, "backgroundWorkerKD");
            Get<TextBox>(form, "textBoxOut").Text = NewFolder("closing");
            Drop(form, Sample);
            Grid(form).Rows[0].Selected = true;
            Assert.True(Directory.Exists(Path.Combine(strStartup, "temp")));

            //変換中は確認し、キャンセルなら閉じない
            var lTexts = Dialogs(() =>
            {
                Get<Button>(form, "buttonChange").PerformClick();
                // Close while the worker runs asks first; Dialogs closes the question without
                // confirming, so the form stays visible and the conversion is left to finish.
                form.Close();
                Assert.True(form.Visible);
                WaitFor(() => !worker.IsBusy);
            });
            Assert.Equal("変換中ですが、本当に終了しますか？", lTexts[0]);

            // With the worker idle the second Close asks nothing, disposes the form and removes
            // the temp folder that existed after the preview.
            form.Close();
            Assert.True(form.IsDisposed);
            Assert.False(Directory.Exists(Path.Combine(strStartup, "temp")));
        }
    }
}
