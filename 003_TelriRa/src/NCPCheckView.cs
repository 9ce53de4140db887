/*
 * Holds one row of monitoring results as plain string fields plus a creation timestamp, and has no
 * logic of its own. The class is marked as a data contract, so each property tagged DataMember is
 * written and read by DataContractSerializer-based serializers. Every property is virtual over a
 * protected field, so derived classes can override the accessors or set the fields directly.
 */
using System;

using System.Runtime.Serialization;

namespace TelriRa
{
    /// <summary>
    /// 农产品监测统计结果
    /// </summary>
    [DataContract]
    public class NCPCheckView
    {
        /// <summary>
        /// Leaves every string null and CreatedDate at DateTime.MinValue until callers assign them.
        /// </summary>
        public NCPCheckView()
        { }

        #region Model
        protected string _ID;
        protected string _CYBH;
        /// <summary>
        /// Kept as text rather than DateTime, so no parsing or format check happens here.
        /// </summary>
        protected string _CYSJ;
        protected string _SJRMC;
        protected string _CPLB;
        protected string _CPSPMC;
        protected string _DWID;
        protected DateTime _CreatedDate;
        [DataMember]
        public virtual string ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        [DataMember]
        public virtual string CYBH
        {
            get { return _CYBH; }
            set { _CYBH = value; }
        }
        [DataMember]
        public virtual string CYSJ
        {
            get { return _CYSJ; }
            set { _CYSJ = value; }
        }
        [DataMember]
        public virtual string SJRMC
        {
            get { return _SJRMC; }
            set { _SJRMC = value; }
        }
        [DataMember]
        public virtual string CPLB
        {
            get { return _CPLB; }
            set { _CPLB = value; }
        }
        [DataMember]
        public virtual string CPSPMC
        {
            get { return _CPSPMC; }
            set { _CPSPMC = value; }
        }
        [DataMember]
        public virtual string DWID
        {
            get { return _DWID; }
            set { _DWID = value; }
        }

        [DataMember]
        public virtual DateTime CreatedDate
        {
            get { return _CreatedDate; }
            set { _CreatedDate = value; }
        }
        #endregion Model
    }
}
