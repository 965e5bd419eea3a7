/*
 * Calls the private InputParameterCheck of KDFileClass through reflection: one test feeds
 * malformed size, bit rate and audio rate values and expects the bad value back as the error, the
 * other checks how valid settings are rewritten into ffmpeg option strings for the PSP and MP3
 * containers.
 */
using KeiDo.Library;
using Xunit;

namespace KeiDo.Tests
{
    /// <summary>
    /// 変換パラメータの確認と読み替え（KDFileClass.InputParameterCheck）
    /// </summary>
    public class KDFileClassTests : KDTestHelper
    {
        /// <summary>
        /// A baseline that passes the check; each case changes one field so a failure can be laid
        /// on that field alone.
        /// </summary>
        static structParam Param()
        {
            return new structParam
            {
                strInput = "in.avi", strContainer = "MP4", strCodec = "MPEG4", strACodec = "AAC", strSize = "640x480",
                strBitRate = "1000", strFrame = "29.97", strARate = "44.1", strABitRate = "128", strAVolume = "256",
                strAShift = "", strGop = "", strExact = "False", strAChannel2 = "False", strAspect = "指定しない", str12Pass = "False"
            };
        }

        static bool Check(structParam stcParam, out string strError)
        {
            // Reflection copies the method's ref or out results back into the args array, so the
            // error text is read from args[1] after the call.
            object[] args = { stcParam, "" };
            bool bRes = (bool)Call(new KDFileClass(), "InputParameterCheck", args);
            strError = (string)args[1];
            return bRes;
        }

        [Fact]
        public void InputParameterCheck_RejectsMalformedValuesNamingThem()
        {
            string strError;
            structParam stcParam = Param();
            stcParam.strSize = "640*480";
            Assert.False(Check(stcParam, out strError));
            Assert.Equal("640*480", strError);

            stcParam = Param();
            stcParam.strBitRate = "high";
            Assert.False(Check(stcParam, out strError));
            Assert.Equal("high", strError);

            stcParam = Param();
            stcParam.strARate = "CD";
            Assert.False(Check(stcParam, out strError));
            Assert.Equal("CD", strError);
        }

        [Fact]
        public void InputParameterCheck_TurnsTheSettingsIntoFFmpegOptions()
        {
            string strError;
            structParam stcParam = Param();
            stcParam.strContainer = "PSP";
            stcParam.strGop = "250";
            stcParam.str12Pass = "True";
            Assert.True(Check(stcParam, out strError));
            // Leading spaces and units belong to the expected strings: bit rates gain "k", the
            // audio rate 44.1 becomes 44100, the PSP container still takes the .mp4 extension, and
            // True for str12Pass becomes the first-pass options with a passFile log name.
            Assert.Equal(new[] { "-f psp", ".mp4", " -s 640x480", "-vcodec mpeg4", " -r 29.97", " -b 1000k", "-acodec libfaac", " -ar 44100", " -ab 128k", "-g 250", "-pass 1 -passlogfile passFile" },
                new[] { stcParam.strContainer, stcParam.strExtension, stcParam.strSize, stcParam.strCodec, stcParam.strFrame, stcParam.strBitRate, stcParam.strACodec, stcParam.strARate, stcParam.strABitRate, stcParam.strGop, stcParam.str12Pass });

            //MP3は映像の指定をすべて外す
            stcParam = Param();
            stcParam.strContainer = "MP3";
            Assert.True(Check(stcParam, out strError));
            Assert.Equal(new[] { ".mp3", "-vn", "", "", "" },
                new[] { stcParam.strExtension, stcParam.strCodec, stcParam.strSize, stcParam.strBitRate, stcParam.strFrame });
        }
    }
}
