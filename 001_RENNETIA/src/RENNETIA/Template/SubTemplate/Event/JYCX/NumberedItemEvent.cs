/*
 * Fills the penalty-basis text field of the notice document. Init reads the violation code from
 * docObj, looks up the penalty basis and its discretion text, runs the base initialisation, then
 * rewrites every CFYJ element. The double-click handler is overridden to do nothing.
 */
using System;
using System.Collections.Generic;
using RENNETIA.Public;
using RENNETIA.Template.SubTemplate.Event;
using TelriRa;
using DCSoft.Writer;
using DCSoft.Writer.Dom;

namespace RENNETIA.Template.SubTemplate.Event.JYCX {
    /// <summary>
    /// 处罚告知内容文书需要的Event类
    /// </summary>
    public class NumberedItemEvent : WSEventBase {
        /// <summary>
        /// 初始化文书
        /// </summary>
        /// <returns></returns>
        public override bool Init() {
            // docObj must be a BasicInfo, or the next line throws, even before base
            // initialisation.
            BasicInfo jbxx = docObj as BasicInfo;
            string cfyj = Tools.GetCFYJByWFXWCode(jbxx.WFXWCode);
            string ZLJFD = Tools.GetCFZLJFDByWFXWCode(jbxx.WFXWCode);
            // Lookups happen first, but nothing is written unless base.Init succeeds.
            if (!base.Init()) {
                return false;
            }
            IList<XTextElement> list = 
                writerControl.Document.Body.GetElementsByType(typeof(XTextElement));
            foreach (XTextElement ele in list) {
                // Every element tagged CFYJ is rewritten, not just the first.
                if (ele.Attributes.GetValue("d7p1:Name") == "CFYJ") {
                    ele.Text = "《" + cfyj + "》";
                    // With no discretion text, only the bracketed basis remains.
                    if (string.IsNullOrEmpty(ZLJFD)) {
                        continue;
                    }
                    //分割判罚倍数
                    string[] cfbs = ZLJFD.Split('；');
                    if (cfbs.Length > 1) {
                        int i = 1;
                        // For "a；b" this appends NumToUpper(1)+"、a；" then NumToUpper(2)+"、b；".
                        while (i <= cfbs.Length) {
                            ele.Text = (ele.Text + (Tools.NumToUpper(i) + "、" +
                                                cfbs[i - 1] + "；"));
                            i++;
                        }
                        // Strips the trailing separator left by the loop.
                        ele.Text = ele.Text.Remove(ele.Text.LastIndexOf("；"));
                    } else {
                        // A single item is appended without a number.
                        ele.Text = (ele.Text + cfbs[0]);
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// 双击模板
        /// </summary>
        /// <param name="eventSender"></param>
        /// <param name="args"></param>
        public override void elementEventTemplate_MouseDblClick(object eventSender, ElementMouseEventArgs args) { }
    }
}
