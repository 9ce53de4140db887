/*
 * Carries one violation found in an on-site check as a serializable entity. Three string keys tie
 * it to its parents (PID, DocID, ITEM_XCJC_ID), five strings hold the violation's code, text and
 * penalty details, and the rest is its own ID, the unit ID and creation, update and version data.
 * Every property only reads or writes its protected field, so nothing here links or checks the
 * keys; keeping PID, DocID and ITEM_XCJC_ID consistent is up to the code that fills them.
 */
using System;
using System.Runtime.Serialization;

namespace TelriRa
{
    /// <summary>
    /// 现场检查的违法行为 (HQL name SXWFForXCJC).
    /// Written from its callers in the client: only the members they use.
    /// </summary>
    [DataContract]
    public partial class WorkflowRecord
    {
        #region 属性

        /// <summary>
        /// String fields start as null, so a record made with new has no keys: PID, DocID and
        /// ITEM_XCJC_ID must be set before a lookup by any of them can match it.
        /// </summary>
        protected string _id;
        protected string _PID;
        protected string _DocID;
        protected string _ITEM_XCJC_ID;
        protected string _WFXWCode;
        protected string _WFXW;
        protected string _CFYJ;
        protected string _CFZLJFD;
        protected string _WFFG;
        protected string _DWID;
        /// <summary>
        /// Both timestamps are non-nullable DateTime, so an unset one reads as DateTime.MinValue
        /// (0001-01-01), and nothing in this class fills either with the current time.
        /// </summary>
        protected DateTime _CreatedDate;
        protected string _CreatedBy;
        protected string _CreatedByName;
        protected DateTime _ModifiedDate;
        protected string _ModifiedBy;
        protected string _ModifiedByName;
        /// <summary>
        /// Defaults to 0; the setter accepts any int, including a negative one, without comparing
        /// it to the current value.
        /// </summary>
        protected int _Version;

        #endregion

        #region 构造函数
        public WorkflowRecord()
        {
            // Runs the partial OnCreated hook; if no other part of the class gives it a body, the
            // call is empty.
            OnCreated();
        }
        partial void OnCreated();
        #endregion

        #region 实体属性
        /// <summary>
        ///  主键
        /// </summary>
        [DataMember]
        public virtual string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        ///  现场检查基本信息ID (HQL "from SXWFForXCJC where PID=?")
        /// </summary>
        [DataMember]
        public virtual string PID
        {
            // Returns the stored value as set, null included; there is no fallback to DocID or
            // ITEM_XCJC_ID.
            get { return _PID; }
            set { _PID = value; }
        }

        /// <summary>
        ///  所属单据ID
        /// </summary>
        [DataMember]
        public virtual string DocID
        {
            get { return _DocID; }
            set { _DocID = value; }
        }

        /// <summary>
        ///  现场检查ID (sync criteria)
        /// </summary>
        [DataMember]
        public virtual string ITEM_XCJC_ID
        {
            get { return _ITEM_XCJC_ID; }
            set { _ITEM_XCJC_ID = value; }
        }

        /// <summary>
        ///  违法行为编码 (PenaltyPickerForm.CaseNumber)
        /// </summary>
        [DataMember]
        public virtual string WFXWCode
        {
            // The code and the text of the violation are separate fields, so changing one here
            // does not update WFXW to match.
            get { return _WFXWCode; }
            set { _WFXWCode = value; }
        }

        /// <summary>
        ///  违法行为 (PenaltyPickerForm.ViolationType)
        /// </summary>
        [DataMember]
        public virtual string WFXW
        {
            get { return _WFXW; }
            set { _WFXW = value; }
        }

        /// <summary>
        ///  PenaltyPickerForm.PenaltyOpinion
        /// </summary>
        [DataMember]
        public virtual string CFYJ
        {
            // CFYJ, CFZLJFD and WFFG are free text with no length or format check in this class.
            get { return _CFYJ; }
            set { _CFYJ = value; }
        }

        /// <summary>
        ///  PenaltyPickerForm.PenaltyBasis
        /// </summary>
        [DataMember]
        public virtual string CFZLJFD
        {
            get { return _CFZLJFD; }
            set { _CFZLJFD = value; }
        }

        /// <summary>
        ///  PenaltyPickerForm.ViolationRule
        /// </summary>
        [DataMember]
        public virtual string WFFG
        {
            get { return _WFFG; }
            set { _WFFG = value; }
        }

        /// <summary>
        ///  单位ID
        /// </summary>
        [DataMember]
        public virtual string DWID
        {
            // Independent of CreatedBy and ModifiedBy: setting a user does not set the unit.
            get { return _DWID; }
            set { _DWID = value; }
        }

        /// <summary>
        ///  创建时间
        /// </summary>
        [DataMember]
        public virtual DateTime CreatedDate
        {
            get { return _CreatedDate; }
            set { _CreatedDate = value; }
        }

        /// <summary>
        ///  创建人
        /// </summary>
        [DataMember]
        public virtual string CreatedBy
        {
            get { return _CreatedBy; }
            set { _CreatedBy = value; }
        }

        /// <summary>
        ///  创建人名称
        /// </summary>
        [DataMember]
        public virtual string CreatedByName
        {
            get { return _CreatedByName; }
            set { _CreatedByName = value; }
        }

        /// <summary>
        ///  最后更新时间
        /// </summary>
        [DataMember]
        public virtual DateTime ModifiedDate
        {
            get { return _ModifiedDate; }
            set { _ModifiedDate = value; }
        }

        /// <summary>
        ///  最后更新人
        /// </summary>
        [DataMember]
        public virtual string ModifiedBy
        {
            get { return _ModifiedBy; }
            set { _ModifiedBy = value; }
        }

        /// <summary>
        ///  最后更新人名称
        /// </summary>
        [DataMember]
        public virtual string ModifiedByName
        {
            get { return _ModifiedByName; }
            set { _ModifiedByName = value; }
        }

        /// <summary>
        ///  记录版本号
        /// </summary>
        [DataMember]
        public virtual int Version
        {
            // Any int, 0 included, passes through DataContract serialization unchanged.
            get { return _Version; }
            set { _Version = value; }
        }
        #endregion
    }
}
