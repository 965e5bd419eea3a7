/*
 * Drives ffmpeg.exe from the startup folder. It checks for required files, and probes an input by
 * running "-i" and parsing the stderr banner into a structParam (InputFile → VideoInputInfoFunc →
 * ToHalfAdjust, which fills strAllFrame). It converts with ChangeFunc → InputParameterCheck →
 * FFMpegExe, reporting progress through a BackgroundWorker and running FFMpegExe twice for
 * two-pass encodes. Results are integer codes: 0 success, 2 when ffmpeg.exe is absent, 49 for a
 * failed run, 50 for a rejected parameter, 32 when no video stream is found. It also fills
 * DataTable rows for a file list, reads ffmpeg's build id and extracts still images.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Globalization;


namespace KeiDo.Library
{
    class KDFileClass
    {
        /// <summary>
        /// Full path to ffmpeg.exe, fixed in the constructor. Each public method that launches
        /// ffmpeg checks this file exists first and returns 2 when it does not.
        /// </summary>
        public string strFFMpeg;
        /// <summary>
        /// FFMpegExe sets this to the complete argument string of the latest ffmpeg run, so after
        /// ChangeFunc a caller can show the exact command used.
        /// </summary>
        public string strInputParameter = "";

        public KDFileClass()
        {
            strFFMpeg = Application.StartupPath + "\\ffmpeg.exe";
        }

        /// <summary>
        /// チェック順　ファイルかフォルダ→ffmpeg.exeの有無→
        /// </summary>
        /// <param name="strFileName"></param>
        /// <param name="strErrMessage"></param>
        /// <returns></returns>
        //ファイルかフォルダかのチェック
        public bool FileOrFolderCheck(string strFileName, ref string strErrMessage)
        {
            // File.GetAttributes throws when the path does not exist, so callers must pass an
            // existing path. The Directory flag is masked out because other attribute bits may be
            // set along with it.
            FileAttributes attr = File.GetAttributes(strFileName);
            //ディレクトリかどうかを判断します 
            if ((attr & FileAttributes.Directory) == FileAttributes.Directory)
            {
                strErrMessage = strFileName + Environment.NewLine + "これはフォルダです。ファイルを指定して下さい。";
                return false;
            }
            else
            {
                return true;
            }
        }
        //ffmpeg.exe有無のチェック
        public bool NeedFileCheck(ref string strErrMessage)
        {

            // ffmpeg.exe is checked before KD.xml, so when both are missing only the ffmpeg
            // message comes back.
            if (!System.IO.File.Exists(strFFMpeg))
            {
                strErrMessage = "ffmpeg.exeファイルがありません" + Environment.NewLine + "終了します";
                return false;
            }
            if (!System.IO.File.Exists(Application.StartupPath + "\\KD.xml"))
            {
                strErrMessage = "KD.xmlファイルがありません" + Environment.NewLine + "終了します";
                return false;
            }
            return true;
        }
        //ReadMeの存在確認
        public bool ReadMeFileCheck(ref string strErrMessage)
        {
            // Looks for the same ReadMe.txt path that ReadMeStart opens later.
            if (!System.IO.File.Exists(Application.StartupPath + "\\ReadMe.txt"))
            {
                strErrMessage = "ReadMe.txtファイルがありません" + Environment.NewLine + "終了します";
                return false;
            }
            return true;
        }

        /***************************************************************************************
        * 処理概要：動画ファイルから画像ファイルを作成
        * 
        * i:strFileName 入力ファイル名
        * I:strOutFolderName 出力ファイル名
        * i:strStartTime 画像を作る開始時間
        * 
        * return：int 終了値
        **************************************************************************************/
        public int InputFileToImg(string strFileName, string strOutFolderName, string strStartTime, string strFrames, string strFrame, string strSize)
        {
            //変換の戻り値
            int iError = 0;

            Process process = new Process();

            //変換先ファイルの存在確認
            if (!System.IO.File.Exists(strFFMpeg))
            {
                return 2;
            }
            // Empty arguments take defaults. Output goes to temp\%05d.jpg under the startup
            // folder, where ffmpeg numbers the images 00001.jpg, 00002.jpg and so on. Start time
            // is 00:00:00, the rate is 1 image per second and the size is 640x480.
            if (strOutFolderName == "")
            {
                strOutFolderName = Application.StartupPath + "\\temp\\%05d.jpg";
            }
            if (strStartTime == "")
            {
                strStartTime = "00:00:00";
            }

            // A non-empty count becomes " -vframes N " and caps the number of images. When it is
            // left empty no cap is added and ffmpeg writes images until the input ends.
            if (strFrames != "")
            {
                strFrames = " -vframes " + strFrames + " ";
            }
            if (strFrame == "")
            {
                strFrame = "1";
            }
            if (strSize == "")
            {
                strSize = "640x480";
            }

            // Example with input a.mp4, count 10 and other defaults: -i "a.mp4" -ss 00:00:00 -y
            // -vframes 10  -r 1 -f image2  -s 640x480 "…\temp\%05d.jpg".
            process.StartInfo.FileName = strFFMpeg;
            //ウィンドウを表示しないようにする
            process.StartInfo.UseShellExecute = false;
            //標準出力をリダイレクト
            process.StartInfo.RedirectStandardOutput = true;
            //新しいウィンドウを開かないようにする
            process.StartInfo.CreateNoWindow = true;
            //エラー出力をリダイレクトする
            process.StartInfo.RedirectStandardError = true;
            //吐き出し画像の指定
            process.StartInfo.Arguments = " -i \""
                + strFileName
                + "\" -ss " + strStartTime
                + " -y "
                + strFrames
                + " -r " + strFrame
                + " -f image2  -s " + strSize + " \""
                + strOutFolderName + "\"";
            
            process.Start();
            // Stderr is drained before WaitForExit and the text is discarded. Reading first keeps
            // ffmpeg from stalling on a full stderr pipe while this thread waits for it to exit.
            process.StandardError.ReadToEnd();
            
            process.WaitForExit();
            //失敗した場合
            if (process.ExitCode != 0)
            {
                // Every nonzero exit code becomes 49, which LogWriteNumberFunc reports as a failed
                // conversion.
                iError = 49;
            }
            //不要になったリソースを解放
            process.Close();
            return iError;
        }

        /***************************************************************************************
        * 処理概要：入力ファイルの情報を取得して構造体に格納する
        * 
        * 引数：stcParam 構造体の引用渡し
        * 変数：strOutPut ffmpeg.exeの戻値の格納
        * 戻値：int iError　    終了値
        **************************************************************************************/
        public int InputFile(ref structParam stcParam, ref string output)
        {
            int iError = 0;
            Process process = new Process();

            //変換先ファイルの存在確認
            if (!System.IO.File.Exists(strFFMpeg))
            {
                return 2;
            }

            process.StartInfo.FileName = strFFMpeg;
            // Only an input is given, so ffmpeg prints the stream details to stderr. Only that
            // text is used here; the exit code is never checked.
            process.StartInfo.Arguments = " -i \""
                    + stcParam.strInput + "\"";
            //ウィンドウを表示しないようにする
            process.StartInfo.UseShellExecute = false;
            //標準出力をリダイレクト
            process.StartInfo.RedirectStandardOutput = true;
            //新しいウィンドウを開かないようにする
            process.StartInfo.CreateNoWindow = true;
            //エラー出力をリダイレクトする
            process.StartInfo.RedirectStandardError = true;

            process.Start();

            // The whole banner goes back to the caller through output and is also parsed below.
            output = process.StandardError.ReadToEnd();

            //プロセスが終了するまで待機
            process.WaitForExit();
            //不要になったリソースを解放
            process.Close();

            //動画情報の分析
            VideoInputInfoFunc(output, ref stcParam);

            // strCodec is filled only from a "Video" line with at least three comma-separated
            // parts. If it started null and is still null, no usable video stream was found and 32
            // is returned; fields parsed so far stay set.
            if (stcParam.strCodec == null)
            {
                return 32;
            }

            string strTime = stcParam.strTime;
            // Duration text such as 00:01:30.50 is parsed as a time of day. If parsing fails, for
            // example on non-numeric text or hours above 23, the method returns 0 and leaves
            // strAllFrame unset.
            string strTimeFormat = @"HH:mm:ss.ff";
            DateTime sTime;

            //入力時間が時間形式かどうか
            if (!DateTime.TryParseExact(strTime, strTimeFormat, null, DateTimeStyles.None, out sTime))
            {
                return iError;
            }
            // Both values carry the current date because neither format has a date part, so
            // subtracting ticks leaves only the duration. For example, 00:01:30.50 gives 90.5
            // seconds.
            DateTime rootTime = System.DateTime.ParseExact(@"00:00:00","HH:mm:ss",null);
            TimeSpan ts = new TimeSpan(sTime.Ticks - rootTime.Ticks);
            
            //トータルフレーム数
            double dFrame;
            // strFrame is the rate taken from the banner, such as " 29.97"; leading spaces are
            // accepted. Text with a unit after the number fails TryParse, and the total is then
            // skipped.
            if (!double.TryParse(stcParam.strFrame, out dFrame))
            {
                return iError;
            }
            // Total frames = rate × seconds, rounded half away from zero: 29.97 × 90.5 = 2712.285
            // → "2712". FFMpegExe computes progress from stcParam.iAllFrame, not from this string.
            double dAllFrame = dFrame*ts.TotalSeconds;
            dAllFrame = ToHalfAdjust(dAllFrame,0);
            stcParam.strAllFrame = dAllFrame.ToString();
            return iError;
        }
        //入力パラメータの存在チェック
        private bool InputParameterCheck(ref structParam stcParam, ref string strErrMessage)
        {
            // Turns the user's display labels into ffmpeg fragments, overwriting each field of
            // stcParam in place. The container label sets both the -f option and the output
            // extension. Unknown labels fall back to -f mpeg with .mpg, and 指定しない drops -f and
            // keeps the input file's extension.
            if (stcParam.strContainer == "MP4")
            {
                stcParam.strContainer = "-f mp4";
                stcParam.strExtension = ".mp4";
            }
            else if (stcParam.strContainer == "AVI")
            {
                stcParam.strContainer = "-f avi";
                stcParam.strExtension = ".avi";
            }
            else if (stcParam.strContainer == "FLV")
            {
                stcParam.strContainer = "-f flv";
                stcParam.strExtension = ".flv";
            }
            else if (stcParam.strContainer == "PSP")
            {
                stcParam.strContainer = "-f psp";
                stcParam.strExtension = ".mp4";
            }
            else if (stcParam.strContainer == "MP3")
            {
                stcParam.strContainer = "-f mp3";
                stcParam.strExtension = ".mp3";
            }
            else if (stcParam.strContainer == "指定しない")
            {
                stcParam.strContainer = "";
                stcParam.strExtension = Path.GetExtension(stcParam.strInput);
            }
            else
            {
                stcParam.strContainer = "-f mpeg";
                stcParam.strExtension = ".mpg";
            }

            // Video labels map to -vcodec values and unknown labels fall back to mpeg4. MPEG2 uses
            // the ntsc-dvd target preset, but the -s, -r and -b options added later still appear
            // after it on the command line.
            if (stcParam.strCodec == "MPEG1")
            {
                stcParam.strCodec = "-vcodec mpeg1video";
            }
            else if (stcParam.strCodec == "MPEG2")
            {
                stcParam.strCodec = "-target ntsc-dvd";
            }
            else if (stcParam.strCodec == "MPEG4")
            {
                stcParam.strCodec = "-vcodec mpeg4";
            }
            else if (stcParam.strCodec == "H264")
            {
                stcParam.strCodec = "-vcodec libx264";
            }
            else if (stcParam.strCodec == "XVID")
            {
                stcParam.strCodec = "-vcodec libxvid";
            }
            else if (stcParam.strCodec == "FLV")
            {
                stcParam.strCodec = "-vcodec flv";
            }
            else if (stcParam.strCodec == "動画を削除")
            {
                stcParam.strCodec = "-vn";
            }
            else if (stcParam.strCodec =="指定しない")
            {
                stcParam.strCodec = "";
            }
            else 
            {
                stcParam.strCodec = "-vcodec mpeg4";
            }

            //ファイルの拡張子がmp3の場合は変換できないので強制的に"動画を削除"に変換する
            if (stcParam.strExtension == ".mp3")
            {
                // An .mp3 extension forces -vn whatever video codec was chosen. The later .mp3
                // checks also clear size, video bitrate and frame rate, so no video options reach
                // an audio-only output.
                stcParam.strCodec = "-vn";
            }


            //音声データの指定
            if (stcParam.strACodec == "MP3")
            {
                stcParam.strACodec = "-acodec libmp3lame";
            }
            else if (stcParam.strACodec == "MP2")
            {
                stcParam.strACodec = "-acodec mp2";
            }
            else if (stcParam.strACodec == "AAC")
            {
                stcParam.strACodec = "-acodec libfaac";
            }
            else if (stcParam.strACodec == "指定しない")
            {
                stcParam.strACodec = "";
            }
            else
            {
                // Unrecognised audio labels fall back to libmp3lame, the same as MP3.
                stcParam.strACodec = "-acodec libmp3lame";
            }

            //サイズの指定
            if (stcParam.strSize == "指定しない")
            {
                stcParam.strSize = "";
            }
            else
            {
                // Size must be digits x digits, such as 640x480. On a mismatch the rejected text
                // goes into strErrMessage, and the false result makes ChangeFunc return 50. The
                // leading space in " -s " keeps the fragment separate once arguments are joined.
                if (!System.Text.RegularExpressions.Regex.IsMatch(stcParam.strSize, @"^\d+x\d+$"))
                {
                    strErrMessage = stcParam.strSize;
                    return false;
                }
                stcParam.strSize = " -s " + stcParam.strSize;
            }

            //ファイルの拡張子がmp3の場合は変換できないので強制的に消去する
            if (stcParam.strExtension == ".mp3")
            {
                stcParam.strSize = "";
            }


            //ビットレートの指定
            if (!System.Text.RegularExpressions.Regex.IsMatch(stcParam.strBitRate, @"^\d+$"))
            {
                // Bitrate must be whole digits, so text like 1.5 or an empty string is rejected
                // and returned as the message. Accepted digits are read as kbit/s: 800 becomes "
                // -b 800k".
                strErrMessage = stcParam.strBitRate;
                return false;
            }
            //ビットレートはKに変換
            stcParam.strBitRate = " -b " + stcParam.strBitRate + "k";

            //ファイルの拡張子がmp3の場合は変換できないので強制的に消去する
            if (stcParam.strExtension == ".mp3")
            {
                stcParam.strBitRate = "";
            }

            //フレームの入力
            if (!System.Text.RegularExpressions.Regex.IsMatch(stcParam.strFrame.Replace(".",""), @"^\d+$"))
            {
                // Dots are removed only for the digit test, so decimal rates like 29.97 pass. The
                // original text is passed on as " -r 29.97".
                strErrMessage = stcParam.strFrame;
                return false;
            }
            stcParam.strFrame = " -r " + stcParam.strFrame;

            //ファイルの拡張子がmp3の場合は変換できないので強制的に消去する
            if (stcParam.strExtension == ".mp3")
            {
                stcParam.strFrame = "";
            }



            //Aレートの指定
            if (!System.Text.RegularExpressions.Regex.IsMatch(stcParam.strARate.Replace(".", ""), @"^\d+$"))
            {
                // The sample rate is entered in kHz and multiplied by 1000: 44.1 becomes " -ar
                // 44100" and 48 becomes " -ar 48000".
                strErrMessage = stcParam.strARate;
                return false;
            }
            double dARate = 0;
            double.TryParse(stcParam.strARate, out dARate);
            dARate = dARate * 1000;
            stcParam.strARate = " -ar " + dARate.ToString();

            //Akbpsの指定
            if (!System.Text.RegularExpressions.Regex.IsMatch(stcParam.strABitRate, @"^\d+$"))
            {
                // Audio bitrate digits become " -ab Nk", for example 128 becomes " -ab 128k".
                strErrMessage = stcParam.strABitRate;
                return false;
            }
            stcParam.strABitRate =" -ab " +  stcParam.strABitRate + "k";

            //Ave
            if (!System.Text.RegularExpressions.Regex.IsMatch(stcParam.strAVolume, @"^\d+$"))
            {
                // Volume digits pass straight through as " -vol N"; there is no range check here.
                strErrMessage = stcParam.strAVolume;
                return false;
            }
            stcParam.strAVolume = " -vol " + stcParam.strAVolume;

            // Flag options arrive as the text "True". Any other text, including "False", gives an
            // empty fragment.
            if (stcParam.strExact == "True")
            {
                stcParam.strExact = "-flags bitexact";
            }
            else
            {
                stcParam.strExact = "";
            }

            //音声2チャンネルかどうか
            if (stcParam.strAChannel2 == "True")
            {
                stcParam.strAChannel2 = "-ac 2";
            }
            else
            {
                stcParam.strAChannel2 = "";
            }
            
            //Apts
            if (!System.Text.RegularExpressions.Regex.IsMatch(stcParam.strAShift, @"^\d+$"))
            {
                // Unlike the checks above, a non-numeric audio shift or GOP is not an error; the
                // option is simply left out.
                stcParam.strAShift = "";
            }
            else
            {
                stcParam.strAShift = "-async " + stcParam.strAShift;
            }

            //GOP
            if (!System.Text.RegularExpressions.Regex.IsMatch(stcParam.strGop, @"^\d+$"))
            {
                stcParam.strGop = "";
            }
            else
            {
                stcParam.strGop = "-g " + stcParam.strGop;
            }

            //Aspect
            if (stcParam.strAspect == "指定しない")
            {
                stcParam.strAspect = "";
            }
            else
            {
                // Aspect text is passed through unchecked, for example 16:9 becomes "-aspect
                // 16:9".
                stcParam.strAspect = "-aspect " + stcParam.strAspect;
            }

            //2pass
            if (stcParam.str12Pass == "True")
            {
                // Two-pass always starts at pass 1. ChangeFunc then sees a non-empty str12Pass,
                // runs pass 2 and finally deletes passFile* files from the startup folder.
                stcParam.str12Pass = "-pass 1 -passlogfile passFile";
            }
            else
            {
                stcParam.str12Pass = "";
            }
            return true;
        }

        /***************************************************************************************
        * 処理概要：パラメータ生成と動画ファイルの実行
        * 
        * 引数：stcParam パラメータ格納済み構造体
        *       bParam   パラメータチェック（１で実行）
        *       bDebug   前処理実行
        * 戻値：int iResult 終了値
        **************************************************************************************/
        public int ChangeFunc(structParam stcParam,
            bool bParam,
            BackgroundWorker worker,
            bool bDebug,
            ref string strErrMessage)
        {
            //返り値
            int iReturn = 0;

            //二回変換をリビルド
            string[] passFiles;

            //出力ファイルのファイル名の設定
            string strDate = "";

            // Any exception inside, whether from file deletion, process start or the directory
            // listing, becomes 49 with the exception message.
            try
            {
                //変換先ファイルの存在確認
                if (!System.IO.File.Exists(strFFMpeg))
                {
                    return 2;
                }

                //入力値のチェック
                if (bParam)
                {
                    // When bParam is false the fields are taken to already hold ffmpeg fragments
                    // and are used as they are.
                    if (!InputParameterCheck(ref stcParam, ref strErrMessage))
                    {
                        return 50;
                    }
                }

                //日付を追加する
                if (stcParam.bInputDateFlag)
                {
                    // With the date flag set, the output name gets "_yyyyMMdd-HHmmss" between the
                    // input's base name and the extension.
                    strDate = "_" + DateTime.Now.ToString("yyyyMMdd-HHmmss"); 
                }
                //出力ファイル名の作成
                stcParam.strOutput = "\"" + stcParam.strOutputDir + "\\"
                    + Path.GetFileNameWithoutExtension(stcParam.strInput) 
                    + strDate + stcParam.strExtension + "\"";

                //既存のファイルを削除する
                if (System.IO.File.Exists(stcParam.strOutput.Replace("\"","")))
                {
                    // The output path is built with quotes so it can go straight into the ffmpeg
                    // arguments. The quotes are stripped for these file-system calls, and any
                    // existing output is deleted before ffmpeg runs.
                    System.IO.File.Delete(stcParam.strOutput.Replace("\"",""));
                }

                iReturn = FFMpegExe(stcParam, worker, bDebug, ref strErrMessage);

                //2pass変換をしなかった場合、1回目が失敗した場合
                if (stcParam.str12Pass == "" || iReturn != 0)
                {
                    // Stops after one run when no two-pass option is set or the first pass failed.
                    // The second pass reuses every other argument, including the same output path.
                    return iReturn;
                }
                //二回目の変換の処理
                stcParam.str12Pass = "-pass 2 -passlogfile passFile";
                
                iReturn = FFMpegExe(stcParam, worker, bDebug, ref strErrMessage);
                //次のファイルは再び1回目から
                stcParam.str12Pass = "-pass 1 -passlogfile passFile";

                //終了したら作成された2パス用のファイルの消去
                passFiles = System.IO.Directory.GetFiles(Application.StartupPath, "passFile*");
                foreach (string Name in passFiles)
                {
                    // Removes every passFile* file in the startup folder once pass 2 has finished.
                    // Runs that fail earlier return before reaching this step.
                    System.IO.File.Delete(Name);
                }
            }
            catch (Exception exError)
            {
                strErrMessage = exError.Message;
                return 49;
            }
            return iReturn;
        }
        
        //本当の処理
        private int FFMpegExe(structParam stcParam,
            BackgroundWorker worker,
            bool bDebug,
            ref string strErrMessage)
        {
            //返り値
            int iReturn = 0;

            //プロセス指定
            Process  process = new  Process();

            // stc is the userState object sent with ReportProgress. bDebug is copied onto it, and
            // again onto each replacement object.
            structBGProgress stc = new structBGProgress();
            stc.bDebug = bDebug;

            process.StartInfo.FileName = strFFMpeg;
            // Fragments are joined in a fixed order with single spaces between them, so empty
            // fragments only leave extra spaces. strOption goes last before the output path, so
            // free-form options apply to the output.
            process.StartInfo.Arguments =""
                + "-y" 
                + " -i \"" + stcParam.strInput + "\" "
                + stcParam.strContainer + " "
                + stcParam.strSize + " "
                + stcParam.strCodec + " "
                + stcParam.strFrame + " "
                + stcParam.strBitRate + " "
                + stcParam.strACodec + " "
                + stcParam.strABitRate + " "
                + stcParam.strARate + " "
                + stcParam.strAVolume + " "
                + stcParam.strAChannel2 + " "
                + stcParam.strAShift + " "
                + stcParam.strGop + " "
                + stcParam.strExact + " "
                + stcParam.strAspect + " "
                + stcParam.str12Pass + " "
                + stcParam.strOption + " "
                + stcParam.strOutput;

            strInputParameter = process.StartInfo.Arguments;
            //ウィンドウを表示しないようにする
            process.StartInfo.UseShellExecute = false;
            //標準出力をリダイレクト
            process.StartInfo.RedirectStandardOutput = true;
            //新しいウィンドウを開かないようにする
            process.StartInfo.CreateNoWindow = true;
            //エラー出力をリダイレクトする
            process.StartInfo.RedirectStandardError = true;

            
            //起動
            process.Start();

            //プログレスバー関連
            int iProgress;
            long lFrame;
            int iLoc;
            string strFrame;

            //frame= の状態　これがでた時点で２パス可能
            do
            {
                // Reads stderr one line at a time and reports after every line, whether or not it
                // carries progress. StreamReader.ReadLine also ends a line at a bare carriage
                // return, so each of ffmpeg's in-place status updates arrives as its own line.
                iProgress = 0;
                lFrame = 0;
                iLoc = 0;
                strFrame = "";

                // iError 1 marks the total frame count as unknown (0). No percentage is then
                // computed, which also avoids dividing by zero below.
                if(stcParam.iAllFrame == 0)
                {
                    stc.iError = 1;
                }
                else
                {
                    stc.iError = 0;
                }
                stc.output = process.StandardError.ReadLine();

                // A null line means stderr has closed. The loop also stops once the process has
                // exited.
                if (stc.output == null)
                {
                    break;
                }
                
                if (stc.output.IndexOf("frame=") != -1 )
                {
                    iLoc = stc.output.IndexOf("fps=");
                    if (iLoc == -1)
                    {
                        iLoc = stc.output.Length;
                    }
                    // Takes the text between "frame=" and "fps=", or to the end of the line when
                    // there is no fps: "frame= 1234 fps= 30 …" gives 1234.
                    strFrame = stc.output.Substring(stc.output.IndexOf("frame="), iLoc - stc.output.IndexOf("frame="));
                    strFrame = strFrame.Replace("frame=","");
                    strFrame = strFrame.Trim();

                    if(!long.TryParse(strFrame,out lFrame))
                    {
                        iProgress = 0;
                    }
                    else
                    {
                        if (stc.iError == 1)
                        {
                            iProgress = 0;
                        }
                        else
                        {
                            // Percent = frames done × 100 / total in integer arithmetic: 1234 of
                            // 2712 gives 123400 / 2712 = 45. Results of 100 or more are capped,
                            // because the total estimated from duration × rate can fall below the
                            // real frame count.
                            iProgress = (int)(lFrame * 100 / stcParam.iAllFrame);
                        }

                        //この数値を超える場合は100％に修正
                        if (iProgress >= 100)
                        {
                            iProgress = 100;
                        }
                    }

                }
                // In debug mode every line is sent with iError 2, replacing the 0 or 1 set above.
                // Otherwise a state object goes out only when progress is unknown, with a fixed
                // text; normal progress reports carry just the number.
                if (bDebug)
                {
                    stc.iError = 2;
                    worker.ReportProgress(iProgress, stc);
                }
                else
                {
                    if (stc.iError == 1)
                    {
                        stc.text = "進捗表示不可";
                        worker.ReportProgress(iProgress,stc);
                    }
                    else
                    {
                        worker.ReportProgress(iProgress);
                    }
                }
                //報告済みの行は表示されるまで書き換えない
                stc = new structBGProgress();
                stc.bDebug = bDebug;
            }
            while (!process.HasExited);
            
            // Whatever stderr text is left after exit is read at once. In debug mode it is sent
            // with a final 100 percent report; otherwise only 100 is reported.
            stc.output= process.StandardError.ReadToEnd() ;

            if (bDebug)
            {
                stc.iError = 2;
                worker.ReportProgress(100, stc);
            }
            else
            {
                worker.ReportProgress(100);
            }
            //プロセスが終了するまで待機
            process.WaitForExit();
            //失敗した場合
            if (process.ExitCode != 0)
            {
                // A nonzero exit code gives 49 and a message that includes the code. On success
                // strErrMessage is left untouched.
                strErrMessage = "変換できませんでした（終了コード：" + process.ExitCode + "）";
                iReturn = 49;
            }
            //不要になったリソースを解放
            process.Close();


            return iReturn;
        }

        //DataGridViewの初期化
        public void DtInitFunc(ref DataTable dt)
        {
            // Replaces the caller's table with a new one of twelve text columns. Their order
            // matches the positional values in DtInputFunc, so adding or reordering a column needs
            // the same change there.
            dt = new DataTable();

            //読み込んだ順番（Number）ファイルリスト(FileName) 再生時間(Time) Video Size Bitrate Frame
            //Audio Sample ABitRate AChannel

            //読み込んでた順番
            dt.Columns.Add("Number");

            //ファイルリスト
            dt.Columns.Add("FileName");

            //ビデオ
            dt.Columns.Add("Time");
            dt.Columns.Add("Video");
            dt.Columns.Add("Size");
            dt.Columns.Add("Bitrate");
            dt.Columns.Add("Frame");


            //オーディオ
            dt.Columns.Add("Audio");
            dt.Columns.Add("Sample");
            dt.Columns.Add("ABitrate");
            dt.Columns.Add("AChannel");

            //トータルフレーム
            dt.Columns.Add("AllFrame");
        }
        //DataGridViewへのセット
        public void DtInputFunc(structParam stcParam,ref DataTable dt)
        {
            //二重入力を許可しない
            foreach (DataRow drr in dt.Rows)
            {
                // A file already listed with the exact same path text is skipped, so adding it
                // twice has no effect. The comparison is case-sensitive.
                if (drr["FileName"].ToString() == stcParam.strInput)
                {
                    return;
                }
            }

            // Number is the 1-based row position padded to five digits, so the fourth row gets
            // 00004. Values map by position: Video receives strCodec and Sample receives strARate.
            dt.Rows.Add(
                (dt.Rows.Count+1).ToString("00000"),
                stcParam.strInput,
                stcParam.strTime,
                stcParam.strCodec,
                stcParam.strSize,
                stcParam.strBitRate,
                stcParam.strFrame,
                stcParam.strACodec,
                stcParam.strARate,
                stcParam.strABitRate,
                stcParam.strAChannel,
                stcParam.strAllFrame
                );
        }
        //動画情報の解析
        private void VideoInputInfoFunc(string strInfo, ref structParam stcParam)
        {
            //テキストを指定して解析 3
            string line;
            System.IO.StringReader reader;
            int iLoc = 0;


            // Most fields are set only while still null, so the first matching stream wins.
            // Bitrate is the exception and is overwritten by every line that contains "bitrate".
            reader = new System.IO.StringReader(strInfo);

            //1行ずつ読み込む
            while ((line = reader.ReadLine()) != null)
            {
                //Bitrate
                if ((iLoc = line.IndexOf("bitrate")) != -1)
                {
                    // The +2 skips the colon and space after "bitrate". From "Duration:
                    // 00:01:30.50, start: 0.000000, bitrate: 1200 kb/s" this takes "1200 kb/s".
                    stcParam.strBitRate = line.Substring(iLoc+"bitrate".Length + 2);
                }

                //Duration
                if ((iLoc = line.IndexOf("Duration")) != -1)
                {
                    // The time runs from after "Duration: " to the first comma on the line; in the
                    // example above that is 00:01:30.50.
                    int iCut = line.IndexOf(',');
                    if (stcParam.strTime == null)
                    {
                        stcParam.strTime = line.Substring(iLoc+"Duration".Length+2,iCut-(iLoc+ "Duration".Length + 2));
                    }
                }

                //Input #0
                if ((iLoc = line.IndexOf("Input #0,")) != -1)
                {
                    string[] strElement = line.Split(',');
                    if (stcParam.strContainer == null)
                    {
                        // From "Input #0, avi, from …" the second comma-separated part, " avi"
                        // with its leading space, becomes the container.
                        stcParam.strContainer = strElement[1];
                    }
                }

                //Stream#0.0
                if ((iLoc = line.IndexOf("Video")) != -1)
                {
                    // Skips "Video: " and splits the rest on commas. For "Video: mpeg4, yuv420p,
                    // 640x480 [SAR 1:1 DAR 4:3], 1000 kb/s, 29.97 tbr, …" the parts are codec,
                    // pixel format, size, bitrate and rate, each after the first with a leading
                    // space.
                    string strVideoLine = line.Substring(iLoc + "Video".Length+2);
                    string[] strElement = strVideoLine.Split(',');

                    if (strElement.Length >= 3)
                    {
                        if (stcParam.strCodec == null)
                        {
                            stcParam.strCodec = strElement[0];
                        }

                        // Size keeps only the text before " [", so " 640x480 [SAR 1:1 DAR 4:3]"
                        // becomes " 640x480".
                        if (strElement[2].IndexOf(" [") != -1)
                        {
                            if (stcParam.strSize == null)
                            {
                                stcParam.strSize = strElement[2].Substring(0, strElement[2].IndexOf(" ["));
                            }
                        }
                        else
                        {
                            if (stcParam.strSize == null)
                            {
                                stcParam.strSize = strElement[2];
                            }
                        }
                        if (strElement.Length >= 4)
                        {
                            // If the fourth part contains tbr, the text before " tbr" is the rate.
                            // Otherwise the part is taken as bitrate and replaces any value from
                            // the Duration line.
                            if (strElement[3].IndexOf("tbr") != -1)
                            {
                                if (stcParam.strFrame == null)
                                {
                                    stcParam.strFrame = strElement[3].Substring(0, strElement[3].IndexOf(" tbr"));
                                }
                            }
                            else
                            {
                                stcParam.strBitRate = strElement[3];
                            }
                        }
                        // The fifth part is read only when there are more than five parts. A "k"
                        // becomes "000", so "1k tbr" gives "1000".
                        if (strElement.Length > 5)
                        {
                            if (strElement[4].IndexOf("tbr") != -1)
                            {
                                if (stcParam.strFrame == null)
                                {
                                    stcParam.strFrame = strElement[4].Substring(0, strElement[4].IndexOf(" tbr"));
                                    stcParam.strFrame = stcParam.strFrame.Replace("k", "000");
                                }
                            }
                            else
                            {
                                if (stcParam.strFrame == null)
                                {
                                    stcParam.strFrame = strElement[4];
                                    stcParam.strFrame = stcParam.strFrame.Replace("k", "000");
                                }
                            }
                        }
                    }
                }
                 //Stream#0.1
                if ((iLoc = line.IndexOf("Audio")) != -1)
                {
                    // "Audio: mp3, 44100 Hz, stereo, s16, 128 kb/s" gives codec "mp3", rate "
                    // 44100 Hz" and channels " stereo". With exactly five parts the bitrate " 128
                    // kb/s" is also taken. All of these are set only from the first audio line.
                    string strAudioLine = line.Substring(iLoc+"Audio".Length+2);
                    string[] strElement = strAudioLine.Split(',');

                        if (strElement.Length >= 3)
                    {
                        if (stcParam.strACodec == null)
                        {
                            stcParam.strACodec = strElement[0];
                            stcParam.strARate = strElement[1];
                            stcParam.strAChannel = strElement[2];


                            if (strElement.Length == 5)
                            {
                                stcParam.strABitRate = strElement[4];
                            }
                        }
                    }
                }
            }
        }

        //四捨五入
        public double ToHalfAdjust(double dValue, int iDigits)
        {
            // Rounds half away from zero at iDigits decimals: 2.5 → 3 and -2.5 → -3. With iDigits
            // 1, 1.25 × 10 = 12.5 → 13 → 1.3. Zero takes the Ceiling branch and stays 0.
            double dCoef = System.Math.Pow(10, iDigits);

            return dValue > 0 ? System.Math.Floor((dValue * dCoef) + 0.5) / dCoef :
                                System.Math.Ceiling((dValue * dCoef) - 0.5) / dCoef;
        }
        
        //Binaryデータの読み込み
        public int FiletoByte(string strFileName, ref byte[] bData)
        {
            //ファイルストリームを作成
            try
            {
                // Returns 0 with bData replaced by the file contents, 4 when the file is absent
                // and 3 on any exception. These match LogWriteNumberFunc's "file not found" and
                // "cannot read" messages.
                if (System.IO.File.Exists(strFileName))
                {
                    System.IO.FileStream fs = new System.IO.FileStream(strFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                    bData = new byte[fs.Length];
                    fs.Read(bData, 0, bData.Length);
                    fs.Close();
                    return 0;
                }
                else
                {
                    return 4;
                }
            }
            catch
            {
                return 3;
            }
        }
        /***************************************************************************************
        * 処理概要：ffmpeg.exeのビルドとバージョン情報の取得
        **************************************************************************************/
        public int ffmpegVersion(ref string strVersion, ref string strErrMessage)
        {

            //返り値
            int iReturn = 0;
            int iIndex = 0;
            int iLength = 0;

            Process process = new Process();
            try
            {
                //変換先ファイルの存在確認
                if (!System.IO.File.Exists(strFFMpeg))
                {
                    return 2;
                }

                // ffmpeg is started with no arguments, so its only output of interest is the
                // banner on stderr.
                process.StartInfo.FileName = strFFMpeg;
                //ウィンドウを表示しないようにする
                process.StartInfo.UseShellExecute = false;
                //標準出力をリダイレクト
                process.StartInfo.RedirectStandardOutput = true;
                //新しいウィンドウを開かないようにする
                process.StartInfo.CreateNoWindow = true;
                //エラー出力をリダイレクトする
                process.StartInfo.RedirectStandardError = true;

                process.Start();

                //エラーで出力を読み込む
                string output = process.StandardError.ReadToEnd();
                //プロセスが終了するまで待機
                process.WaitForExit();
                //不要になったリソースを解放
                process.Close();


                iIndex = output.IndexOf("SVN-");


                //不要なデータを削除してベースのＩＤを取得する
                iLength =  output.IndexOf(",");
                strVersion = output.Substring(iIndex + "SVN-".Length, iLength -(iIndex + "SVN-".Length));

                return iReturn;
            }
            catch (Exception exError)
            {
                strErrMessage = exError.Message;
                iReturn = 1024;

                return iReturn;
            }
        }

        public bool ReadMeStart(ref string strErrMessage)
        {
            try
            {
                // Opens ReadMe.txt through the shell, so the program associated with .txt files
                // shows it. Any failure to start returns false with the file name and the
                // exception message.
                Process.Start(Application.StartupPath + "\\ReadMe.txt");
            }
            catch (Exception exError)
            {
                strErrMessage = "ReadMe.txt" + Environment.NewLine + exError.Message;
                return false;
            }
            return true;
        }
    }
}
