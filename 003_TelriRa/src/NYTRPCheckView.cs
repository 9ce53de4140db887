/*
 * Carries one row of input-product monitoring results with the same shape as NCPCheckView, except
 * that TRPLB takes the place of CPLB. It only stores values and does no checking. Properties are
 * virtual wrappers around protected fields, so subclasses can override them or write the fields
 * directly.
 */
using System;

using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;


namespace TelriRa
{
    /// <summary>
    /// 农业投入品监测统计结果
    /// </summary>
    public class NYTRPCheckView
    {
        /// <summary>
        /// Empty constructor: strings start as null and CreatedDate starts at DateTime.MinValue.
        /// </summary>
        public NYTRPCheckView()
        { }


        #region Model
        protected string _ID;
        protected string _CYBH;
        /// <summary>
        /// Stored as text, not DateTime, so any format passes through unchanged.
        /// </summary>
        protected string _CYSJ;
        protected string _SJRMC;
        protected string _TRPLB;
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
        public virtual string TRPLB
        {
            get { return _TRPLB; }
            set { _TRPLB = value; }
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

        /// <summary>
        /// DateTime is a value type, so an unset CreatedDate reads back as DateTime.MinValue, never
        /// null.
        /// </summary>
        [DataMember]
        public virtual DateTime CreatedDate
        {
            get { return _CreatedDate; }
            set { _CreatedDate = value; }
        }
        #endregion Model

    }
    
}
