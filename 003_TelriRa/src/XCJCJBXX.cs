using System;
using System.Runtime.Serialization;

namespace TelriRa
{
    /// <summary>
    /// XCJCJBXX object for table 'XCJCJBXX'.
    /// </summary>
    [DataContract]
    public class XCJCJBXX
    {
        #region Member Variables

        /// <summary>
        /// Subclasses can write these protected fields directly, and doing so skips any override of
        /// the virtual property setters. Each field backs the public property of the same name.
        /// </summary>
        protected string _id;
        protected string _RQ;
        protected string _XZQHJC;
        protected string _CFJGJC;
        protected string _NF;
        /// <summary>
        /// XH is an int, not a string like its neighbours, so a record that never sets it carries 0
        /// rather than null.
        /// </summary>
        protected int _XH;
        protected string _ZFJGQC;
        protected string _ZFRY;
        protected string _ZFRY1;
        protected string _ZFRYZH1;
        protected string _ZFRY2;
        protected string _ZFRYZH2;
        protected string _DSRID;
        protected string _WFQK;
        protected string _DocState;
        protected string _DWID;
        /// <summary>
        /// CreatedDate and ModifiedDate are value types, so an unset record carries
        /// DateTime.MinValue here, not null.
        /// </summary>
        protected DateTime _CreatedDate;
        protected string _CreatedBy;
        protected string _CreatedByName;
        protected DateTime _ModifiedDate;
        protected string _ModifiedBy;
        protected string _ModifiedByName;
        /// <summary>
        /// Version starts at 0 on a new instance because the constructor assigns nothing.
        /// </summary>
        protected int _Version;

        #endregion

        #region Constructors

        /// <summary>
        /// The parameterless constructor leaves every string null. Any defaults must therefore come
        /// from whoever fills the record.
        /// </summary>
        public XCJCJBXX() { }

        #endregion

        #region Public Properties

        /// <summary>
        /// ID of inspection record.
        /// </summary>
        [DataMember]
        public virtual string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// RQ
        /// </summary>
        [DataMember]
        public virtual string RQ
        {
            // RQ and NF are held as strings, so no date or year format is enforced by this class.
            get { return _RQ; }
            set { _RQ = value; }
        }

        /// <summary>
        /// Short Name of Administrative Division
        /// </summary>
        [DataMember]
        public virtual string XZQHJC
        {
            get { return _XZQHJC; }
            set { _XZQHJC = value; }
        }

        /// <summary>
        /// CFJGJC
        /// </summary>
        [DataMember]
        public virtual string CFJGJC
        {
            get { return _CFJGJC; }
            set { _CFJGJC = value; }
        }

        /// <summary>
        /// NF
        /// </summary>
        [DataMember]
        public virtual string NF
        {
            get { return _NF; }
            set { _NF = value; }
        }

        /// <summary>
        /// XH
        /// </summary>
        [DataMember]
        public virtual int XH
        {
            get { return _XH; }
            set { _XH = value; }
        }

        /// <summary>
        /// CCYDM_DM (industry code), one of the four codes the exported documents' folder is named by
        /// </summary>
        [DataMember]
        public virtual string CCYDM_DM { get; set; }

        /// <summary>
        /// LSGX_DM (affiliation code), one of the four codes the exported documents' folder is named by
        /// </summary>
        [DataMember]
        public virtual string LSGX_DM { get; set; }

        /// <summary>
        /// Full Name of Inspecting agency
        /// </summary>
        [DataMember]
        public virtual string ZFJGQC
        {
            get { return _ZFJGQC; }
            set { _ZFJGQC = value; }
        }

        /// <summary>
        /// Law enforcer
        /// </summary>
        [DataMember]
        public virtual string ZFRY
        {
            // ZFRY is kept as its own member alongside the numbered enforcer and warrant pairs.
            // Nothing here keeps it in step with ZFRY1 or ZFRY2.
            get { return _ZFRY; }
            set { _ZFRY = value; }
        }

        /// <summary>
        /// Law enforcer 1
        /// </summary>
        [DataMember]
        public virtual string ZFRY1
        {
            get { return _ZFRY1; }
            set { _ZFRY1 = value; }
        }

        /// <summary>
        /// Law Enforcement Warrant Code
        /// </summary>
        [DataMember]
        public virtual string ZFRYZH1
        {
            // Each warrant code pairs with the enforcer of the same number: ZFRYZH1 with ZFRY1 and
            // ZFRYZH2 with ZFRY2. Nothing ties a warrant code to its enforcer in this class.
            get { return _ZFRYZH1; }
            set { _ZFRYZH1 = value; }
        }

        /// <summary>
        /// Law enforcer 2
        /// </summary>
        [DataMember]
        public virtual string ZFRY2
        {
            get { return _ZFRY2; }
            set { _ZFRY2 = value; }
        }

        /// <summary>
        /// Law Enforcement Warrant Code 2
        /// </summary>
        [DataMember]
        public virtual string ZFRYZH2
        {
            get { return _ZFRYZH2; }
            set { _ZFRYZH2 = value; }
        }

        /// <summary>
        /// The unit of the inspection object enterprise ID
        /// </summary>
        [DataMember]
        public virtual string DSRID
        {
            // DSRID holds an identifier of the inspected party rather than its details, so
            // listings must look the party up elsewhere.
            get { return _DSRID; }
            set { _DSRID = value; }
        }

        /// <summary>
        /// WFQK
        /// </summary>
        [DataMember]
        public virtual string WFQK
        {
            get { return _WFQK; }
            set { _WFQK = value; }
        }

        /// <summary>
        /// DocState
        /// </summary>
        [DataMember]
        public virtual string DocState
        {
            get { return _DocState; }
            set { _DocState = value; }
        }

        /// <summary>
        /// DWID
        /// </summary>
        [DataMember]
        public virtual string DWID
        {
            get { return _DWID; }
            set { _DWID = value; }
        }

        /// <summary>
        /// CreatedDate
        /// </summary>
        [DataMember]
        public virtual DateTime CreatedDate
        {
            // These audit fields are plain settable members, so values sent by a client arrive as
            // given unless the service overwrites them.
            get { return _CreatedDate; }
            set { _CreatedDate = value; }
        }

        /// <summary>
        /// CreatedBy
        /// </summary>
        [DataMember]
        public virtual string CreatedBy
        {
            get { return _CreatedBy; }
            set { _CreatedBy = value; }
        }

        /// <summary>
        /// CreatedByName
        /// </summary>
        [DataMember]
        public virtual string CreatedByName
        {
            get { return _CreatedByName; }
            set { _CreatedByName = value; }
        }

        /// <summary>
        /// ModifiedDate
        /// </summary>
        [DataMember]
        public virtual DateTime ModifiedDate
        {
            get { return _ModifiedDate; }
            set { _ModifiedDate = value; }
        }

        /// <summary>
        /// ModifiedBy
        /// </summary>
        [DataMember]
        public virtual string ModifiedBy
        {
            get { return _ModifiedBy; }
            set { _ModifiedBy = value; }
        }

        /// <summary>
        /// ModifiedByName
        /// </summary>
        [DataMember]
        public virtual string ModifiedByName
        {
            get { return _ModifiedByName; }
            set { _ModifiedByName = value; }
        }

        /// <summary>
        /// Version
        /// </summary>
        [DataMember]
        public virtual int Version
        {
            get { return _Version; }
            set { _Version = value; }
        }

        #endregion

    }
}
