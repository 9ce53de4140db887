/*
 * A notice document event that adds no behaviour of its own: initialisation and saving are passed
 * straight to WSEventBase, so it acts exactly like the base document.
 */
using RENNETIA.Public;
using RENNETIA.Template.SubTemplate.Event;
using TelriRa;
using DCSoft.Writer;
using DCSoft.Writer.Dom;
using System.Windows.Forms;
using System.ServiceModel;
using DevExpress.XtraEditors;

namespace RENNETIA.Template.SubTemplate.Event.JYCX {
    /// <summary>
    /// 告知书
    /// </summary>
    public class GZSXWSEvent : WSEventBase {

        /// <summary>
        /// 初始化文书
        /// </summary>
        /// <returns></returns>
        public override bool Init() {

            // Success or failure comes entirely from the base initialisation.
            return base.Init();
        }
        /// <summary>
        /// 保存文书
        /// </summary>
        public override void Save() {
            // All saving work is done by the base class.
            base.Save();
        }

    }
}
