/*
 * Binds a rich-text writer control to one string property of docObj, found by reflection through
 * FieldName, which holds a Base64-encoded document. Init loads that property's text, or, when it
 * is empty, a TelriRa.SubTemplate row matched on WSFL, WSMC and FieldName. Save and SaveAsTemplate
 * encode the control's content back into the property, and SaveAsTemplate also stores it in the
 * matching IsMR template row. docObj, writerControl and the three string fields must all be set
 * before any method runs.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DCSoft.Writer;
using DCSoft.Writer.Controls;
using DCSoft.Writer.Dom;
using DCSoft.Writer.Commands;

using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using RENNETIA.Common;
using RENNETIA.Public;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Filtering.Templates;
using DevExpress.XtraEditors.Repository;

using System.ServiceModel;
using RENNETIA;//引用客户端代理

using TelriRa;

namespace RENNETIA.Template.SubTemplate.Event
{
    public class WSEventBase
    {
        public string WSFL;
        public string WSMC;
        public string FieldName;
        public dynamic docObj;
        public DCSoft.Writer.Controls.WriterControl writerControl;

        public virtual void elementEventTemplate_MouseDblClick(object eventSender, ElementMouseEventArgs args)
        {
        }
        
        public virtual bool Init()
        {
            // If FieldName names no public property of docObj's type, GetProperty returns null and
            // the GetValue call throws.
            object oo = docObj.GetType().GetProperty(FieldName).GetValue(docObj, null);
            string s = oo as string;            
            // The result tells the caller where the content came from: true means the field's own
            // text was loaded, false means the field was empty. ReLoad and ReloadSysTemplate
            // ignore this value.
            if (String.IsNullOrEmpty(s))
            { 
                //根据文书类型查询指定的病程记录模版
                Hashtable ht = new Hashtable();
                ht.Add("WSFL",WSFL);
                ht.Add("WSMC",WSMC);
                ht.Add("FieldName",FieldName);
                // Unlike SaveAsTemplate and ReloadSysTemplate, this query has no IsMR condition.
                TelriRa.SubTemplate subTemplate = NHDBHelper.GetOneByProperty<TelriRa.SubTemplate>(ht);

                if (subTemplate != null)
                {
                    byte[] bs = Convert.FromBase64String(subTemplate.MBTextC);
                    MemoryStream m = new MemoryStream(bs);
                    writerControl.LoadDocument(m, "System.DWT");
                }
                // Returns false even when a template was found and loaded, so false only means the
                // field had no content.
                return false;
            }

            byte[] data = Convert.FromBase64String(s);
            writerControl.LoadDocument(new MemoryStream(data), "System.DWT");
            return true;
        }

        public virtual void Save()
        {
            MemoryStream m = new MemoryStream();
            using (StreamWriter w = new StreamWriter(m, System.Text.Encoding.UTF8))
            {

                // The content is written through w into m and then Base64-encoded, which matches
                // the FromBase64String decoding done in Init.
                writerControl.ExecuteCommand(DCNames.SelectAll, false, w);
                string str = Convert.ToBase64String(m.ToArray());
                docObj.GetType().GetProperty(FieldName).SetValue(docObj, str, null);
            }

            PublicObj.ShowMsg("保存成功");
        }

        /// <summary>
        /// 重新加载病历
        /// </summary>

        public virtual void ReLoad()
        {
            Init();
            PublicObj.ShowMsg("病程记录重载成功");
        }

        //保存为模版

        public virtual void SaveAsTemplate()
        {
            Hashtable ht = new Hashtable();
            ht.Add("WSFL", WSFL);
            ht.Add("WSMC", WSMC);
            ht.Add("FieldName", FieldName);
            ht.Add("IsMR", true);
            TelriRa.SubTemplate subTemplate = NHDBHelper.GetOneByProperty<TelriRa.SubTemplate>(ht);

            string str = "";
            MemoryStream m = new MemoryStream();
            using (StreamWriter w = new StreamWriter(m, System.Text.Encoding.UTF8))
            {

                writerControl.ExecuteCommand(DCNames.SelectAll, false, w);
                str = Convert.ToBase64String(m.ToArray());
                docObj.GetType().GetProperty(FieldName).SetValue(docObj, str, null);
            }

            // The docObj property is already updated at this point, so a missing template still
            // changes the field but shows no message.
            if (subTemplate == null)
            {
                return;
            }

            // Each save overwrites both the created and the modified stamps with the current user
            // and time.
            subTemplate.CreatedBy = SysPublicObj.CurrentUser.Code;
            subTemplate.CreatedByName = SysPublicObj.CurrentUser.UserName;
            subTemplate.CreatedDate = DateTime.Now;
            subTemplate.ModifiedBy = SysPublicObj.CurrentUser.Code;
            subTemplate.ModifiedByName = SysPublicObj.CurrentUser.UserName;
            subTemplate.ModifiedDate = DateTime.Now;
            subTemplate.MBTextC = str;
           NHDBHelper.SaveOrUpdate<TelriRa.SubTemplate>(subTemplate);


            PublicObj.ShowMsg("病程记录保存模版成功");
        }

        public virtual void ReloadSysTemplate()
        {
            Hashtable ht = new Hashtable();
            ht.Add("WSFL", WSFL);
            ht.Add("WSMC", WSMC);
            ht.Add("FieldName", FieldName);
            ht.Add("IsMR", true);
            TelriRa.SubTemplate subTemplate = NHDBHelper.GetOneByProperty<TelriRa.SubTemplate>(ht);

            if (subTemplate == null)
            {
                return;
            }

            // MBTextC, the copy that Init loads, is reset to MBText before the document is shown.
            subTemplate.MBTextC = subTemplate.MBText;
            NHDBHelper.SaveOrUpdate<TelriRa.SubTemplate>(subTemplate);
            byte[] bs = Convert.FromBase64String(subTemplate.MBText);
            MemoryStream m = new MemoryStream(bs);
            writerControl.LoadDocument(m, "System.DWT");
            // If the field already has content, Init loads it over the template just shown, so the
            // template stays in view only when the field is empty.
            Init();
            PublicObj.ShowMsg("模板重载成功");
        }
    }
}
