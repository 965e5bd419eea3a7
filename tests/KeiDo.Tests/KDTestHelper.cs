/*
 * Shared base for the UI tests: each test instance restores KD.xml from KDOriginal.xml, removes
 * passFile leftovers in the program folder, and reaches the main form's private fields and methods
 * through reflection. Dialogs runs a timer that catches modal boxes opened during an action,
 * WaitFor pumps messages until a condition holds, and Convert combines both to run a whole
 * conversion. Dispose closes every form a test started, and the test video is made once and
 * shared.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace KeiDo.Tests
{
    /// <summary>
    /// テストの共通処理：KD.xmlを元に戻し、フォームを開いて閉じ、ダイアログを閉じる
    /// </summary>
    public abstract class KDTestHelper : IDisposable
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        protected static readonly string strStartup = Application.StartupPath;
        protected static readonly string strWork = Path.Combine(Path.GetTempPath(), "KeiDoTests");
        static string strSample;

        readonly List<Form> lForms = new List<Form>();

        protected KDTestHelper()
        {
            //起動時と同じく、作業フォルダは実行ファイルのフォルダ
            Environment.CurrentDirectory = strStartup;
            // Overwriting KD.xml each time gives every test the same starting settings, whatever
            // an earlier test saved.
            File.Copy(Path.Combine(strStartup, "KDOriginal.xml"), Path.Combine(strStartup, "KD.xml"), true);
            foreach (string strFile in Directory.GetFiles(strStartup, "passFile*"))
            {
                File.Delete(strFile);
            }
        }

        public void Dispose()
        {
            foreach (Form form in lForms.Where(f => !f.IsDisposed))
            {
                // Closing goes through Dialogs because the form may ask before closing, and that
                // modal question would otherwise block here.
                Dialogs(form.Close);
                form.Dispose();
            }
        }

        /// <summary>Debianのffmpegで作る3秒のテストパターン（音声付き、名前に空白）</summary>
        protected static string Sample
        {
            get
            {
                if (strSample == null)
                {
                    Directory.CreateDirectory(strWork);
                    string strFile = Path.Combine(strWork, "KD Sample.avi");
                    // The output path is quoted because the file name has a space; -y lets a
                    // leftover file from an earlier run be replaced.
                    Process process = Process.Start(new ProcessStartInfo("ffmpeg",
                        "-y -loglevel error -f lavfi -i testsrc=size=320x240:rate=25 -f lavfi -i sine=sample_rate=44100 -t 3 -c:v mpeg4 -c:a libmp3lame \"" + strFile + "\"")
                        { UseShellExecute = false });
                    process.WaitForExit();
                    // Cached only after ffmpeg has exited, so later tests reuse the finished file
                    // without running ffmpeg again.
                    strSample = strFile;
                }
                return strSample;
            }
        }

        /// <summary>サンプルを新しい作業フォルダに「KD Second.avi」としてコピーする</summary>
        protected static string SecondSample(string strName)
        {
            string strFile = Path.Combine(NewFolder(strName), "KD Second.avi");
            File.Copy(Sample, strFile);
            return strFile;
        }

        /// <summary>空の作業フォルダを作る</summary>
        protected static string NewFolder(string strName)
        {
            string strDir = Path.Combine(strWork, strName);
            if (Directory.Exists(strDir))
            {
                Directory.Delete(strDir, true);
            }
            Directory.CreateDirectory(strDir);
            return strDir;
        }

        /// <summary>メインフォームを起動する</summary>
        protected global::KeiDo.KeiDo Start()
        {
            global::KeiDo.KeiDo form = new global::KeiDo.KeiDo();
            // Registered before Show so Dispose still closes the form if a later step fails;
            // DoEvents lets the load handlers run.
            lForms.Add(form);
            form.Show();
            Application.DoEvents();
            return form;
        }

        protected static T Get<T>(object obj, string strName)
        {
            Type type = obj.GetType();
            // GetField on a derived type does not return private fields declared on a base class,
            // so the search climbs BaseType until a type declares the name.
            while (type.GetField(strName, Any) == null)
            {
                type = type.BaseType;
            }
            return (T)type.GetField(strName, Any).GetValue(obj);
        }

        protected static object Call(object obj, string strName, params object[] args)
        {
            Type type = obj.GetType();
            MethodInfo method = null;
            while (method == null)
            {
                // DeclaredOnly looks at one class at a time, so the nearest class declaring the
                // method is used, private or protected, such as OnDragDrop or OnScroll on
                // framework base classes.
                method = type.GetMethod(strName, Any | BindingFlags.DeclaredOnly);
                type = type.BaseType;
            }
            return method.Invoke(obj, args);
        }

        protected static string Log(Form form)
        {
            return Get<TextBox>(form, "textBoxLog").Text;
        }

        protected static void Click(Form form, string strItem)
        {
            Get<ToolStripMenuItem>(form, strItem).PerformClick();
        }

        /// <summary>ファイルをドラッグ＆ドロップする</summary>
        protected static void Drop(Form form, params string[] strFiles)
        {
            DataObject data = new DataObject(DataFormats.FileDrop, strFiles);
            // Calling the protected OnDragDrop directly raises the form's DragDrop handlers with
            // the given paths, without a real drag.
            Call(form, "OnDragDrop", new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
        }

        protected static DataGridView Grid(Form form)
        {
            return Get<DataGridView>(form, "dataGridViewInput");
        }

        /// <summary>出力フォルダを設定し、行を選んで変換し、終了のメッセージを返す</summary>
        protected static string Convert(Form form, string strOut)
        {
            var worker = Get<System.ComponentModel.BackgroundWorker>(form, "backgroundWorkerKD");
            Get<TextBox>(form, "textBoxOut").Text = strOut;
            Grid(form).Rows[0].Selected = true;
            return string.Join("|", Dialogs(() =>
            {
                Get<Button>(form, "buttonChange").PerformClick();
                // The run counts as finished only when the worker is idle and the button text is
                // back to 変換; the final message box is caught by Dialogs and its texts are joined
                // with "|".
                WaitFor(() => !worker.IsBusy && Get<Button>(form, "buttonChange").Text == "変換");
            }));
        }

        /// <summary>条件が満たされるまでメッセージを処理する</summary>
        protected static void WaitFor(Func<bool> cond)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!cond())
            {
                Assert.True(sw.Elapsed.TotalSeconds < 120, "timeout");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// actの間に開いたモーダルダイアログをonDialogに渡し（既定は閉じる）、その文面を返す
        /// </summary>
        protected static List<string> Dialogs(Action act, Action<Form> onDialog = null)
        {
            List<string> lTexts = new List<string>();
            HashSet<Form> setSeen = new HashSet<Form>();
            // A Windows Forms timer ticks on the UI thread, so it still fires while act sits
            // inside a modal dialog's message loop.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // ToList takes a copy because closing a dialog changes Application.OpenForms;
                // setSeen.Add returns false for a form already handled, so each dialog is reported
                // once.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && setSeen.Add(f)).ToList())
                {
                    // A form carrying a msgbox_text field reports that field's text, any other
                    // form its title.
                    FieldInfo field = form.GetType().GetField("msgbox_text", Any);
                    lTexts.Add(field != null ? (string)field.GetValue(form) : form.Text);
                    (onDialog ?? (f => f.Close()))(form);
                }
            };
            timer.Start();
            try
            {
                act();
                Application.DoEvents();
            }
            finally
            {
                // Disposing the timer in finally keeps it from acting on dialogs of later tests.
                timer.Dispose();
            }
            return lTexts;
        }
    }
}
