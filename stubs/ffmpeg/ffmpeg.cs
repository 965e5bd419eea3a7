/***************************************************************************************
* ffmpeg.exeの代替（スタブ）
* KeiDoが動かす古い（SVN時代の）Windows版ffmpeg.exeは入手できないため、その代わりに
* すべての実処理をDebianのffmpeg / ffprobeへ渡し、KDFileClassが送って読む古い書式で答える。
*   引数なし      ：標準エラーに「SVN-<バージョン>,」（バージョンは実際のffmpegから）
*   -i "ファイル" ：標準エラーに古い書式の入力情報（値はすべてffprobeから）
*   それ以外      ：Windowsのパスをこのマシンのパスに、libfaacを内蔵のaacに読み替えてffmpegへ
**************************************************************************************/
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;

namespace KeiDo.Stub
{
    static class FFMpegStub
    {
        static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                return Version();
            }
            if (args.Length == 2 && args[0] == "-i")
            {
                return Info(args[1]);
            }
            //パスの区切りとlibfaacの読み替え
            List<string> lArgs = new List<string> { "-nostdin" };
            foreach (string strArg in args)
            {
                lArgs.Add(strArg == "libfaac" ? "aac" : strArg.Replace('\\', '/'));
            }
            //標準エラーは引き継ぐので進捗行はそのまま呼び出し元へ届く
            Process process = Start("ffmpeg", lArgs, false);
            process.WaitForExit();
            return process.ExitCode;
        }

        //バージョン情報（ffmpeg -versionの1行目の3語目）
        static int Version()
        {
            Process process = Start("ffmpeg", new List<string> { "-version" }, true);
            string[] strWords = process.StandardOutput.ReadLine().Split(' ');
            process.WaitForExit();
            Console.Error.WriteLine("FFmpeg version SVN-" + strWords[2] + ", Copyright (c) 2000 the FFmpeg developers");
            return 1;
        }

        //入力ファイルの情報を古い書式で出力する
        static int Info(string strFile)
        {
            Process process = Start("ffprobe", new List<string> { "-v", "error", "-of", "compact=p=0",
                "-show_entries", "format=format_name,duration,start_time,bit_rate:stream=codec_type,codec_name,pix_fmt,width,height,bit_rate,r_frame_rate,time_base,sample_rate,channels,channel_layout,sample_fmt",
                strFile.Replace('\\', '/') }, true);
            string strOut = process.StandardOutput.ReadToEnd();
            string strError = process.StandardError.ReadToEnd();
            process.WaitForExit();
            if (process.ExitCode != 0)
            {
                Console.Error.Write(strError);
                return 1;
            }

            List<Dictionary<string, string>> lStreams = new List<Dictionary<string, string>>();
            Dictionary<string, string> dictFormat = new Dictionary<string, string>();
            foreach (string line in strOut.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Dictionary<string, string> dict = line.Split('|').Select(s => s.Split(new[] { '=' }, 2))
                    .Where(kv => kv.Length == 2).ToDictionary(kv => kv[0], kv => kv[1]);
                if (dict.ContainsKey("format_name"))
                {
                    dictFormat = dict;
                }
                else
                {
                    lStreams.Add(dict);
                }
            }

            // The stub prints only the input header, the duration line and the stream lines, while
            // ffmpeg also prints container and stream metadata when the file has any.
            Console.Error.WriteLine("Input #0, " + Get(dictFormat, "format_name") + ", from '" + strFile + "':");
            Console.Error.WriteLine("  Duration: " + Duration(Get(dictFormat, "duration"))
                + ", start: " + Get(dictFormat, "start_time") + ", bitrate: " + Kbps(Get(dictFormat, "bit_rate")));
            for (int i = 0; i < lStreams.Count; i++)
            {
                Dictionary<string, string> dict = lStreams[i];
                List<string> lItems = new List<string> { Get(dict, "codec_name") };
                string strType = Get(dict, "codec_type");
                if (strType == "video")
                {
                    strType = "Video";
                    lItems.Add(Get(dict, "pix_fmt"));
                    lItems.Add(Get(dict, "width") + "x" + Get(dict, "height"));
                    AddKbps(lItems, Get(dict, "bit_rate"));
                    lItems.Add(Rate(Get(dict, "r_frame_rate")) + " tbr");
                    lItems.Add(Rate(Reverse(Get(dict, "time_base"))) + " tbn");
                }
                else if (strType == "audio")
                {
                    strType = "Audio";
                    lItems.Add(Get(dict, "sample_rate") + " Hz");
                    string strLayout = Get(dict, "channel_layout");
                    lItems.Add(strLayout == "N/A" || strLayout == "" ? Get(dict, "channels") + " channels" : strLayout);
                    lItems.Add(Get(dict, "sample_fmt"));
                    AddKbps(lItems, Get(dict, "bit_rate"));
                }
                else
                {
                    // Streams other than video and audio are skipped here, though their index
                    // still counts, while ffmpeg lists subtitle and data streams as well.
                    continue;
                }
                Console.Error.WriteLine("    Stream #0." + i + ": " + strType + ": " + string.Join(", ", lItems));
            }
            return 1;
        }

        static Process Start(string strExe, List<string> lArgs, bool bRedirect)
        {
            Process process = new Process();
            process.StartInfo.FileName = strExe;
            //Monoは引数の文字列をPOSIXシェルのように分けるので、すべて引用符で囲む
            process.StartInfo.Arguments = string.Join(" ",
                lArgs.Select(s => "\"" + s.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\""));
            process.StartInfo.UseShellExecute = false;
            process.StartInfo.RedirectStandardOutput = bRedirect;
            process.StartInfo.RedirectStandardError = bRedirect;
            process.Start();
            return process;
        }

        static string Get(Dictionary<string, string> dict, string strKey)
        {
            string strValue;
            return dict.TryGetValue(strKey, out strValue) ? strValue : "N/A";
        }

        //秒をHH:MM:SS.ffに
        static string Duration(string strSeconds)
        {
            double dSeconds;
            if (!double.TryParse(strSeconds, NumberStyles.Float, CultureInfo.InvariantCulture, out dSeconds))
            {
                return "N/A";
            }
            TimeSpan ts = TimeSpan.FromMilliseconds(Math.Round(dSeconds * 100) * 10);
            return ((int)ts.TotalHours).ToString("00") + ts.ToString(@"\:mm\:ss\.ff");
        }

        //bit/sをkb/sに
        static string Kbps(string strBits)
        {
            long lBits;
            return long.TryParse(strBits, out lBits) ? (lBits / 1000) + " kb/s" : "N/A";
        }

        static void AddKbps(List<string> lItems, string strBits)
        {
            string strKbps = Kbps(strBits);
            if (strKbps != "N/A")
            {
                lItems.Add(strKbps);
            }
        }

        static string Reverse(string strRate)
        {
            string[] strParts = strRate.Split('/');
            return strParts.Length == 2 ? strParts[1] + "/" + strParts[0] : strRate;
        }

        //分数を古い書式の数値に（25/1→25、30000/1001→29.97、90000/1→90k）
        static string Rate(string strRate)
        {
            string[] strParts = strRate.Split('/');
            double dNum, dDen;
            if (strParts.Length != 2 || !double.TryParse(strParts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out dNum)
                || !double.TryParse(strParts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out dDen) || dDen == 0)
            {
                return strRate;
            }
            double dRate = dNum / dDen;
            if (dRate >= 1000 && dRate % 1000 == 0)
            {
                return (dRate / 1000).ToString(CultureInfo.InvariantCulture) + "k";
            }
            return Math.Round(dRate, 2).ToString(CultureInfo.InvariantCulture);
        }
    }
}
