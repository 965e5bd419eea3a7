/*
 * Checks that the preference dialog's date, position and size options are written to the
 * appsetting section of KD.xml when the form closes, and are read back at the next start. It also
 * checks that cancelling the dialog leaves those options off. Prefer drives the dialog and returns
 * the output folder the dialog showed. AppSetting reads one saved value from KD.xml, so it is
 * called only after the form has closed.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using KeiDo.Library;
using Xunit;

namespace KeiDo.Tests
{
    /// <summary>
    /// 設定：PreferenceFormとKD.xmlのappsetting
    /// </summary>
    public class PreferenceTests : KDTestHelper
    {
        /// <summary>設定ダイアログのチェックを付けてOKかキャンセルを押す</summary>
        static string Prefer(Form form, string strButton)
        {
            string strShown = null;
            Dialogs(() => Click(form, "PreferenceToolStripMenuItem"), dialog =>
            {
                // Read before anything is changed, so the test can see that the dialog was filled
                // from the main form's output box.
                strShown = Get<TextBox>(dialog, "textBoxOut").Text;
                foreach (string strBox in new[] { "checkBoxDate", "checkBoxPosi", "checkBoxSize" })
                {
                    // All three boxes are ticked even when Cancel is pressed, so the cancel test
                    // shows the ticks are discarded rather than never set.
                    Get<CheckBox>(dialog, strBox).Checked = true;
                }
                Get<Button>(dialog, strButton).PerformClick();
            });
            return strShown;
        }

        static string AppSetting(string strName)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(Path.Combine(strStartup, "KD.xml"));
            // The name is appended straight to the path; a missing element makes SelectSingleNode
            // return null, and reading InnerText then throws.
            return xmlDoc.SelectSingleNode("/config/appsetting/" + strName).InnerText;
        }

        [Fact]
        public void Preferences_AreKeptInKDXmlAndRestoredAtTheNextStart()
        {
            var form = Start();
            string strOut = NewFolder("prefer");
            Get<TextBox>(form, "textBoxOut").Text = strOut;

            Assert.Equal(strOut, Prefer(form, "buttonOK"));
            form.Location = new Point(40, 50);
            form.Size = new Size(600, 650);
            form.Close();
            // Compared as text, in the order of the names below: "1" means the date box was
            // ticked, and position and size match the values set just before closing.
            Assert.Equal(new[] { "40", "50", "600", "650", "1", strOut },
                new[] { "positionx", "positiony", "sizex", "sizey", "changedate", "savefolder" }.Select(AppSetting));

            form = Start();
            Assert.Equal(new Point(40, 50), form.Location);
            Assert.Equal(new Size(600, 650), form.Size);
            Assert.Equal(strOut, Get<TextBox>(form, "textBoxOut").Text);

            //日付の設定があれば出力ファイル名に日付と時刻を付ける
            Drop(form, Sample);
            Convert(form, strOut);
            // Exactly one file must exist, named after the sample with an 8-digit date and a
            // 6-digit time appended.
            Assert.Matches(@"^KD Sample_\d{8}-\d{6}\.mp4$", Path.GetFileName(Directory.GetFiles(strOut).Single()));
        }

        [Fact]
        public void Cancel_LeavesTheOptionsAndUnkeptValuesAreSavedAsMinusOne()
        {
            var form = Start();

            Prefer(form, "buttonCancel");
            var stcOpt = Get<structOption>(form, "stcOpt");
            Assert.False(stcOpt.bInputDateFlag);
            // Position and size options stay at 0 because the ticks were cancelled.
            Assert.Equal(0, stcOpt.iPosi);
            Assert.Equal(0, stcOpt.iSize);

            form.Close();
            // With position and size not kept, closing writes -1 for each coordinate and 0 for the
            // date flag.
            Assert.Equal(new[] { "-1", "-1", "-1", "-1", "0" },
                new[] { "positionx", "positiony", "sizex", "sizey", "changedate" }.Select(AppSetting));
        }
    }
}
