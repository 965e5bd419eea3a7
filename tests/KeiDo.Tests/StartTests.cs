/*
 * Checks the main form's start-up: the values it loads from KD.xml into the size track bar, text
 * boxes, combo boxes and template list. It also checks the error dialog shown, and the form
 * closed, when KD.xml has no size entries or ffmpeg.exe is missing. Finally it checks how moving
 * the track bar and choosing a template fill the settings tabs. Each test starts a fresh form
 * through the shared helper, and the error test edits files in the start-up folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace KeiDo.Tests
{
    /// <summary>
    /// 起動：KD.xmlの読み込み、ffmpeg.exeの確認、トラックバーとテンプレート
    /// </summary>
    public class StartTests : KDTestHelper
    {
        [Fact]
        public void Start_LoadsKDXmlIntoControls()
        {
            var form = Start();

            Assert.Equal(7, Get<TrackBar>(form, "trackBarSize").Maximum);
            Assert.Equal("640x480", Get<TextBox>(form, "textBoxSize").Text);
            Assert.Equal("1000", Get<TextBox>(form, "textBoxBitrate").Text);
            Assert.Equal("30", Get<TextBox>(form, "textBoxFrame").Text);
            Assert.Equal("44.1", Get<TextBox>(form, "textBoxASample").Text);
            Assert.Equal("128", Get<TextBox>(form, "textBoxABitrate").Text);
            Assert.Equal("MP4", Get<ComboBox>(form, "comboBoxContainer").Text);
            Assert.Equal("MPEG4", Get<ComboBox>(form, "comboBoxVideo").Text);
            Assert.Equal("AAC", Get<ComboBox>(form, "comboBoxAudio").Text);
            // Each template item is a name followed by " セッティング" and more text; only the part
            // before that marker is compared. An item without the marker would make IndexOf return
            // -1 and Substring throw.
            Assert.Equal(new[] { "default", "PSP", "FLV", "MP3" },
                Get<ComboBox>(form, "comboBoxTemp").Items.Cast<string>().Select(s => s.Substring(0, s.IndexOf(" セッティング"))));
            // The output box starts at the current user's desktop folder.
            Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), Get<TextBox>(form, "textBoxOut").Text);
            Assert.Contains("起動しました", Log(form));
            Assert.Equal("起動", Get<ToolStripStatusLabel>(form, "toolStripStatusLabelKD").Text);
        }

        [Fact]
        public void Start_WithoutFFmpegOrSizesShowsErrorAndCloses()
        {
            //KD.xmlにsizeがひとつもない
            string strXml = Path.Combine(strStartup, "KD.xml");
            // Dropping every line containing <size> leaves KD.xml without a single size entry.
            File.WriteAllLines(strXml, File.ReadAllLines(strXml).Where(s => !s.Contains("<size>")));
            global::KeiDo.KeiDo formXml = null;
            // Start-up must raise exactly one dialog, and its text must be this message.
            Assert.Equal("XMLファイルにsizeがありません", Dialogs(() => formXml = Start()).Single());
            // The form may end up either disposed or only hidden after the error, so both outcomes
            // pass.
            Assert.True(formXml.IsDisposed || !formXml.Visible);

            string strExe = Path.Combine(strStartup, "ffmpeg.exe");
            // Renaming ffmpeg.exe makes it appear missing; the finally block renames it back so
            // later tests still find it, even if an assertion fails.
            File.Move(strExe, strExe + ".bak");
            try
            {
                global::KeiDo.KeiDo form = null;
                var lTexts = Dialogs(() => form = Start());

                // Contains rather than Equal, so the message may carry more than this text.
                Assert.Contains("ffmpeg.exeファイルがありません", lTexts.Single());
                Assert.True(form.IsDisposed || !form.Visible);
            }
            finally
            {
                File.Move(strExe + ".bak", strExe);
            }
        }

        [Fact]
        public void TrackBarsAndTemplates_SetTheTabs()
        {
            var form = Start();
            var trackBar = Get<TrackBar>(form, "trackBarSize");
            var textBox = Get<TextBox>(form, "textBoxSize");

            //右端は先頭の値、左端は最後の値
            trackBar.Value = trackBar.Maximum;
            // Setting Value does not raise Scroll, so OnScroll is called directly to run the
            // handler that copies the chosen size into the text box.
            Call(trackBar, "OnScroll", EventArgs.Empty);
            Assert.Equal("1920x1080", textBox.Text);
            trackBar.Value = trackBar.Minimum;
            Call(trackBar, "OnScroll", EventArgs.Empty);
            Assert.Equal("160x120", textBox.Text);

            var comboTemp = Get<ComboBox>(form, "comboBoxTemp");
            // Index 3 is the MP3 template, which selects audio only and disables the video codec
            // box.
            comboTemp.SelectedIndex = 3;
            Assert.Equal("MP3", Get<ComboBox>(form, "comboBoxContainer").Text);
            Assert.Equal("動画を削除", Get<ComboBox>(form, "comboBoxVideo").Text);
            Assert.False(Get<ComboBox>(form, "comboBoxVideo").Enabled);

            // Switching to index 2, the FLV template, re-enables the video box and turns on the G
            // option with 250.
            comboTemp.SelectedIndex = 2;
            Assert.Equal("FLV", Get<ComboBox>(form, "comboBoxVideo").Text);
            Assert.True(Get<ComboBox>(form, "comboBoxVideo").Enabled);
            Assert.True(Get<CheckBox>(form, "checkBoxGoption").Checked);
            Assert.Equal("250", Get<TextBox>(form, "textBoxGoption").Text);
        }
    }
}
