/*
 * Holds one row of the 'XCJCView' view as a plain data object. Each public property reads or
 * writes its matching protected field, with no validation, conversion or shared state between
 * properties. The class never fills itself, so callers set properties after construction. Because
 * the fields are protected and the properties virtual, a subclass can reach the fields or override
 * the accessors.
 */
using System;
using System.Runtime.Serialization;

namespace TelriRa
{
    /// <summary>
    /// XCJCView object for view 'XCJCView'.
    /// </summary>
    public class XCJCView
    {
        #region Member Variables

        /// <summary>
        /// String fields stay null until assigned, so readers of any of these properties must
        /// handle null.
        /// </summary>
        protected string _ID;
        protected string _BH;
        protected string _RQ;
        protected string _DSR;
        protected string _ZFRY;
        protected string _DJR;
        protected string _DWID;
        protected string _CODE;
        protected string _DWMC;
        /// <summary>
        /// DateTime is a value type, so this field cannot be null, and an unset value reads back as
        /// DateTime.MinValue.
        /// </summary>
        protected DateTime _CreatedDate;

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves every field at its default, null for the strings and DateTime.MinValue for the
        /// date.
        /// </summary>
        public XCJCView() { }

        #endregion

        #region Public Properties

        /// <summary>
        /// _id
        /// </summary>
        [DataMember]
        public virtual string ID
        {
            get { return _ID; }
            // Setters store the value as given, so empty or whitespace strings pass through
            // unchanged.
            set { _ID = value; }
        }

        /// <summary>
        /// _rq
        /// </summary>
        [DataMember]
        public virtual string RQ
        {
            get { return _RQ; }
            set { _RQ = value; }
        }

        /// <summary>
        /// _bh
        /// </summary>
        [DataMember]
        public virtual string BH
        {
            get { return _BH; }
            set { _BH = value; }
        }

        /// <summary>
        /// _dsr
        /// </summary>
        [DataMember]
        public virtual string DSR
        {
            get { return _DSR; }
            set { _DSR = value; }
        }

        /// <summary>
        /// _zfry
        /// </summary>
        [DataMember]
        public virtual string ZFRY
        {
            get { return _ZFRY; }
            set { _ZFRY = value; }
        }

        /// <summary>
        /// _djr
        /// </summary>
        [DataMember]
        public virtual string DJR
        {
            get { return _DJR; }
            set { _DJR = value; }
        }

        /// <summary>
        /// _dwid
        /// </summary>
        [DataMember]
        public virtual string DWID
        {
            get { return _DWID; }
            set { _DWID = value; }
        }

        /// <summary>
        /// _CODE
        /// </summary>
        [DataMember]
        public virtual string CODE
        {
            get { return _CODE; }
            set { _CODE = value; }
        }

        /// <summary>
        /// _dwmc
        /// </summary>
        [DataMember]
        public virtual string DWMC
        {
            get { return _DWMC; }
            set { _DWMC = value; }
        }

        /// <summary>
        /// _createdDate
        /// </summary>
        [DataMember]
        public virtual DateTime CreatedDate
        {
            get { return _CreatedDate; }
            // Any DateTime is accepted and stored as passed in, including its Kind.
            set { _CreatedDate = value; }
        }

        #endregion

    }
}
