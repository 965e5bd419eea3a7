/*
 * Checks the Help menu against the running program: the version dialog's labels with a working
 * ffmpeg.exe and with one replaced by an empty file, and the ReadMe item's log message with
 * ReadMe.txt present and moved away. Files beside the program are changed only inside try/finally,
 * so later tests find them restored.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace KeiDo.Tests
{
    /// <summary>
    /// ヘルプ：バージョンとReadMe
    /// </summary>
    public class HelpTests : KDTestHelper
    {
        [Fact]
        public void Version_ShowsKeiDoAndTheFFmpegVersion()
        {
            var form = Start();
            Process process = Process.Start(new ProcessStartInfo("ffmpeg", "-version") { UseShellExecute = false, RedirectStandardOutput = true });
            // Takes the third space-separated word of the first line ffmpeg prints for -version,
            // the token the dialog is expected to show after "SVN-".
            string strVersion = process.StandardOutput.ReadLine().Split(' ')[2];
            process.WaitForExit();
            string[] strLabels = null;

            // The dialog opens modally from the menu item, so its labels are read inside the
            // Dialogs callback before OK closes it.
            Dialogs(() => Click(form, "VersionToolStripMenuItem"), dialog =>
            {
                strLabels = dialog.Controls.OfType<Label>().Select(l => l.Text).ToArray();
                Get<Button>(dialog, "buttonOK").PerformClick();
            });

            Assert.Contains("KeiDo", strLabels);
            Assert.Contains("バージョン 0.62", strLabels);
            Assert.Contains("ffmpeg.exe バージョン SVN-" + strVersion, strLabels);
        }

        [Fact]
        public void Version_ShowsTheErrorWhenFFmpegCannotRun()
        {
            var form = Start();
            string strExe = Path.Combine(strStartup, "ffmpeg.exe");
            File.Move(strExe, strExe + ".bak");
            // An empty file under the ffmpeg.exe name cannot run, which sends VersionForm_Load
            // into its error branch.
            File.WriteAllText(strExe, "");
            string[] strLabels = null;
            try
            {
                Dialogs(() => Click(form, "VersionToolStripMenuItem"), dialog =>
                {
                    strLabels = dialog.Controls.OfType<Label>().Select(l => l.Text).ToArray();
                    dialog.Close();
                });
            }
            finally
            {
                File.Delete(strExe);
                File.Move(strExe + ".bak", strExe);
            }

            //ラベルにはバージョンではなくエラーの文面
            Assert.DoesNotContain("SVN-", strLabels[2]);
            // Index 2 is labelFFmpeg, the third label added to the dialog's Controls; "ffmpeg.exe"
            // is its designer text, so a different, non-empty text shows the error replaced it.
            Assert.NotEqual("ffmpeg.exe", strLabels[2]);
            Assert.NotEqual("", strLabels[2]);
        }

        [Fact]
        public void ReadMe_NeedsTheFileBesideTheProgram()
        {
            var form = Start();
            string strReadMe = Path.Combine(strStartup, "ReadMe.txt");

            Click(form, "ReadMeToolStripMenuItem");
            Assert.DoesNotContain("ファイルがありません", Log(form));

            File.Move(strReadMe, strReadMe + ".bak");
            try
            {
                Click(form, "ReadMeToolStripMenuItem");
                Assert.Contains("ReadMe.txtファイルがありません", Log(form));
            }
            finally
            {
                File.Move(strReadMe + ".bak", strReadMe);
            }
        }
    }
}
