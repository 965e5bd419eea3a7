/*
 * Reads and updates KD.xml beside the executable. OpenRead loads the document for ReaderTemplate,
 * which turns named top-level nodes into dictionaries of child texts, and for ReaderKind, which
 * lists the distinct texts of every element with a given tag. The TrackBar helpers map a
 * ReaderKind list onto a slider and back. XmlWriterAppSetting stores window and folder settings
 * under /config/appsetting, creating missing elements. Read methods return 0 on success, 1 when
 * the file is missing, 3 on load or parse errors and 17 when nothing matched.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace KeiDo.Library
{
    class KDXMLClass
    {
        /// <summary>
        /// Fixed in the constructor and used by every read and write below.
        /// </summary>
        public string strFileName;

        public KDXMLClass()
        {
             strFileName = Application.StartupPath + "\\KD.xml";
        }

        //KD.xmlの読み込み

        public int ReaderTemplate(string strTagName,ref List<Dictionary<string, string>> LdictValue,ref string strErrMessage)
        {
             XmlDocument xmlDoc = new XmlDocument();
            XmlElement root;
            XmlNodeList nodes;
            int iStatus = 0;
            Dictionary<string, string> dict = new Dictionary<string, string>();

            //読み込み
            if ((iStatus=OpenRead(ref xmlDoc,ref strErrMessage)) != 0)
            {
                return iStatus;
            }

            try
            {
                root = xmlDoc.DocumentElement;
                nodes = root.ChildNodes;

                foreach (XmlNode node in nodes)
                {
                    //指定ノードを探す
                    if (node.Name == strTagName)
                    {
                        // Nodes whose first attribute value is empty are skipped. Otherwise that
                        // value becomes a key with an empty value, and each child element name
                        // maps to its inner text. A child whose name is already a key is skipped,
                        // so Add never throws on duplicates.
                        if (node.Attributes[0].Value == "")
                        {
                           //属性値の指定がない場合は
                            continue;
                        }
                        XmlNodeList nodechilds = node.ChildNodes;
                        dict.Add(node.Attributes[0].Value,"");
                       
                        foreach (XmlNode nodechild in nodechilds)
                        {
                            //指定ノードの子供
                            if (dict.ContainsKey(nodechild.Name))
                            {
                                continue;
                            }
                            dict.Add(nodechild.Name, nodechild.InnerText);
                        }
                        LdictValue.Add(dict);
                        // A new dictionary per node keeps the list entries separate. Results are
                        // appended to whatever LdictValue already held, and 17 is returned only
                        // when the list ends up empty.
                        dict = new Dictionary<string, string>();
                    }
                }

                if (LdictValue.Count == 0)
                {
                    return 17;
                }

            }
            catch (Exception exError)
            {
                strErrMessage = exError.Message;
                return 3;
            }
            return 0;
        }

        public int ReaderKind(string strTagName,ref List<string> LStr, ref string strErrMessage)
        {
            XmlDocument xmlDoc = new XmlDocument();
            XmlElement root;
            XmlNodeList nodes;
            int iStatus = 0;

            //読み込み
            if ((iStatus = OpenRead(ref xmlDoc, ref strErrMessage)) != 0)
            {
                return iStatus;
            }

            try
            {
                root = xmlDoc.DocumentElement;
                // GetElementsByTagName searches all descendants, not only direct children. Texts
                // are kept once each, in first-seen order, and appended to the caller's list.
                nodes = root.GetElementsByTagName(strTagName);

                foreach (XmlNode node in nodes)
                {
                    if (!LStr.Contains(node.InnerText))
                    {
                        LStr.Add(node.InnerText);
                    }
                }

                //指定タグがない場合
                if (LStr.Count == 0)
                {
                    strErrMessage = "XMLファイルに" + strTagName + "がありません";
                    return 17;
                }
            }
            catch (Exception exError)
            {
                strErrMessage = exError.Message;
                return 3;
            }
            return 0;
         }

        //KD.xmlの読み込み
        public int OpenRead(ref XmlDocument xmlDoc,ref string strErrMessage)
        {
            //存在しない場合は
            if (!System.IO.File.Exists(strFileName))
            {
                strErrMessage = "XMLファイルがありません";
                return 1;
            }

            //読み込み
            try
            {
                // With XmlResolver set to null, Load does not fetch external DTDs or entities
                // referenced by the file.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(strFileName);
            }
            catch (Exception exError)
            {
                strErrMessage = exError.Message;
                return 3;
            }
            return 0;
        }

        //ビデオMTUの初期化
        public int XmlTrackBarInit(string strSet, TrackBar tcBar,ref string strErrMessage)
        {
            int iStatus = 0;

            List<string> lKind = new List<string>();
            iStatus = ReaderKind(strSet, ref lKind, ref strErrMessage);
            if (iStatus != 0)
            {
                return iStatus;
            }

            // ReaderKind returns 17 for an empty list, so Maximum is at least 1 here. The slider
            // covers 1..count, starts at count/2+1 and gets a tick about every tenth entry: 25
            // entries give ticks every 2 and a start at 13. Fewer than ten entries make
            // TickFrequency 0, which is raised to 1.
            tcBar.Minimum = 1;
            tcBar.Maximum = lKind.Count;
            tcBar.TickFrequency = lKind.Count / 10;
            tcBar.Value = lKind.Count / 2 + 1;
            if (tcBar.TickFrequency == 0)
            {
                tcBar.TickFrequency = 1;
            }
            return iStatus;
        }
        //ビデオMTUのセット
        public int XmlTrackBarSet(string strSet, ref string strValue, TrackBar tcBar,ref string strErrMessage)
        {
            int iStatus = 0;
            List<string> lKind = new List<string>();
            if ((iStatus = ReaderKind(strSet, ref lKind, ref strErrMessage)) != 0)
            {
                return iStatus;
            }
            // The mapping is reversed: Value = Maximum picks lKind[0], and the leftmost position
            // picks the last entry. With 25 entries and Value 13 the index is 12. The list is read
            // again, so the file must still give the list used by XmlTrackBarInit.
            strValue = lKind[tcBar.Maximum - tcBar.Value];
            return iStatus;
        }
        /// <summary>
        /// アプリケーションデフォルトXML書き込み
        /// </summary>
        /// <param name="dictXML"></param>
        public void XmlWriterAppSetting(Dictionary<string, string> dictXML)
        {
            //存在しない場合はエラー
            if (!System.IO.File.Exists(strFileName))
            {
                MessageBox.Show("XMLファイルがありません", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                XmlDocument xdoc = new XmlDocument();
                xdoc.XmlResolver = null;
                xdoc.Load(strFileName);
                // dictXML must hold all six XPath keys. A missing key throws KeyNotFoundException,
                // which the handler below catches, and nothing is written because Save comes last.
                KDXmlDocNode(ref xdoc, "/config/appsetting/positionx", dictXML["/config/appsetting/positionx"]);
                KDXmlDocNode(ref xdoc, "/config/appsetting/positiony", dictXML["/config/appsetting/positiony"]);
                KDXmlDocNode(ref xdoc, "/config/appsetting/sizex", dictXML["/config/appsetting/sizex"]);
                KDXmlDocNode(ref xdoc, "/config/appsetting/sizey", dictXML["/config/appsetting/sizey"]);
                KDXmlDocNode(ref xdoc, "/config/appsetting/changedate", dictXML["/config/appsetting/changedate"]);
                KDXmlDocNode(ref xdoc, "/config/appsetting/savefolder", dictXML["/config/appsetting/savefolder"]);
                xdoc.Save(strFileName);
            }
            catch (Exception exError)
            {
                MessageBox.Show("XMLファイル書き込みエラーです" + Environment.NewLine + exError.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //既存ノードがないなら新規作成　あるなら情報の付加
        private void KDXmlDocNode(ref XmlDocument xdoc, string strNodeName, string strValue)
        {
            XmlNodeList nodelist = xdoc.SelectNodes(strNodeName);
            if (nodelist.Count == 0)
            {
                // When the element is absent, the text before the last '/' names its parent and
                // the last segment names the new element: /config/appsetting/sizex adds <sizex>
                // under /config/appsetting. A missing parent leaves root null, and the exception
                // reaches XmlWriterAppSetting's handler. When the element exists, only the first
                // match gets the new text.
                XmlNode root = xdoc.SelectSingleNode(strNodeName.Substring(0, strNodeName.LastIndexOf("/")));
                XmlElement newNode = xdoc.CreateElement(strNodeName.Substring(strNodeName.LastIndexOf("/") + 1));
                XmlText newText = xdoc.CreateTextNode(strValue);
                root.AppendChild(newNode);
                root.LastChild.AppendChild(newText);
            }
            else
            {
                nodelist[0].InnerText = strValue;
            }
        }
    }
}
