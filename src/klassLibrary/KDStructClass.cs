/*
 * Plain holders with public fields and no logic. structParam carries one conversion's settings,
 * mostly as strings, along with the input information table and a total frame count.
 * structBGProgress carries an error code and texts from background work, and structOption holds
 * the settings edited in PreferenceForm.
 */
using System.Data;

namespace KeiDo.Library
{
    /***************************************************************************************
    * 処理概要：変換パラメータと入力ファイル情報の格納
    *           InputParameterCheckが変換した値を次のファイルでも使うためクラスとする
    **************************************************************************************/
    public class structParam
    {
        public string strInput;
        public string strOutput;
        public string strOutputDir;
        public string strExtension;
        public string strTime;
        public string strContainer;
        public string strCodec;
        public string strSize;
        public string strBitRate;
        public string strFrame;
        public string strACodec;
        public string strARate;
        public string strABitRate;
        public string strAChannel;
        public string strAllFrame;
        public string strAVolume;
        public string strOption;
        public string strAShift;
        public string strGop;
        public string strAChannel2;
        public string strExact;
        public string strAspect;
        public string str12Pass;
        public bool bInputDateFlag;
        public DataTable dtIn;
        public long iAllFrame;
    }

    /***************************************************************************************
    * 処理概要：バックグラウンド処理の進捗の受け渡し
    **************************************************************************************/
    public class structBGProgress
    {
        public int iError;
        public string output;
        public string text;
        public bool bDebug;
    }

    /***************************************************************************************
    * 処理概要：環境設定（KD.xmlのappsetting）
    **************************************************************************************/
    public struct structOption
    {
        /// <summary>
        /// structOption is a value type, so PreferenceForm.stcOpt is the form's own copy: changes
        /// saved with OK reach the caller only if it reads stcOpt back from the form after it
        /// closes.
        /// </summary>
        public string strSaveFolder;
        public bool bInputDateFlag;
        /// <summary>
        /// PreferenceForm treats iPosi and iSize as check-box flags, writing only 1 or 0 and
        /// showing a box as checked only when the value is exactly 1.
        /// </summary>
        public int iPosi;
        public int iSize;
    }
}
