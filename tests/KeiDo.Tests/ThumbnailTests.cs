/*
 * Checks the thumbnail dialog opened from the main form. A valid run writes the asked number of
 * JPEG frames at the asked size and logs the ffmpeg values. A missing video, a missing folder or a
 * size ffmpeg rejects are logged without claiming success. Thumbnail fills the dialog, presses
 * Create and then Close, and returns the file path the dialog showed when it opened.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace KeiDo.Tests
{
    /// <summary>
    /// サムネイル：ThumbnailForm
    /// </summary>
    public class ThumbnailTests : KDTestHelper
    {
        /// <summary>サムネイルダイアログに値を入れて作成を押す</summary>
        static string Thumbnail(Form form, string strFolder, string strFile = null, string strSize = "160x120")
        {
            string strShown = null;
            Dialogs(() => Click(form, "ThumbsToolStripMenuItem"), dialog =>
            {
                // Captured before any override, showing which file the dialog took from the main
                // form.
                strShown = Get<TextBox>(dialog, "textBoxFile").Text;
                if (strFile != null)
                {
                    Get<TextBox>(dialog, "textBoxFile").Text = strFile;
                }
                Get<TextBox>(dialog, "textBoxFolder").Text = strFolder;
                // These three values and the size appear in this order in the logged line
                // "00:00:01 2 1 160x120".
                Get<TextBox>(dialog, "textBoxStart").Text = "00:00:01";
                Get<TextBox>(dialog, "textBoxFrames").Text = "2";
                Get<TextBox>(dialog, "textBoxFrame").Text = "1";
                Get<TextBox>(dialog, "textBoxSize").Text = strSize;
                Get<Button>(dialog, "buttonCreate").PerformClick();
                Get<Button>(dialog, "buttonClose").PerformClick();
            });
            return strShown;
        }

        [Fact]
        public void Thumbnail_MakesTheAskedImagesInTheFolder()
        {
            var form = Start();
            string strDir = NewFolder("thumbs");
            Drop(form, Sample);
            // Selecting the dropped row gives the dialog that file, which the Sample check below
            // expects.
            Grid(form).Rows[0].Selected = true;
            Click(form, "DebugToolStripMenuItem");

            Assert.Equal(Sample, Thumbnail(form, strDir));

            // Two frames give two numbered files; the names are sorted because GetFiles returns
            // them in no fixed order.
            Assert.Equal(new[] { "KD Sample00001.jpg", "KD Sample00002.jpg" }, Directory.GetFiles(strDir).Select(Path.GetFileName).OrderBy(s => s));
            using (Image image = Image.FromFile(Path.Combine(strDir, "KD Sample00001.jpg")))
            {
                Assert.Equal(new Size(160, 120), image.Size);
            }
            Assert.Contains("00:00:01 2 1 160x120", Log(form));
            Assert.Contains("サムネイルを作成しました", Log(form));
            // Waits until the main form is back in the Normal window state after the run.
            WaitFor(() => form.WindowState == FormWindowState.Normal);
        }

        [Fact]
        public void Thumbnail_NeedsTheVideoAndTheFolder()
        {
            var form = Start();
            string strDir = NewFolder("nothumbs");

            // The video path points into a new empty folder, so the file cannot exist.
            Thumbnail(form, strDir, Path.Combine(strDir, "missing.avi"));
            Assert.Contains("サムネイル：動画ファイルが見つかりません", Log(form));

            Thumbnail(form, Path.Combine(strDir, "missing"), Sample);
            // Here the video exists but the output folder was never created.
            Assert.Contains("サムネイル：出力フォルダが見つかりません", Log(form));

            //ffmpeg.exeが失敗したら作成したとは書かない
            Thumbnail(form, strDir, Sample, "160 120");
            Assert.Contains("変換できませんでした", Log(form));
            Assert.DoesNotContain("サムネイルを作成しました", Log(form));
            // The failed run must leave nothing at all in the folder.
            Assert.Empty(Directory.GetFileSystemEntries(strDir));
        }
    }
}
