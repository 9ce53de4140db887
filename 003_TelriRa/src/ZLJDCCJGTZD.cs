using System;

namespace TelriRa {
    /// <summary>
    /// Object representation.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class ZLJDCCJGTZD {
        /// <summary>
        /// Protected variable for property 'ID'.
        /// </summary>
        protected string _id;

        /// <summary>
        /// Protected variable for property 'DocID'.
        /// </summary>
        protected string _DocID;

        /// <summary>
        /// Protected variable for property 'ProductType'.
        /// </summary>
        protected string _ProductType;

        /// <summary>
        /// Protected variable for property 'CheckProductID'.
        /// </summary>
        protected string _CheckProductID;

        /// <summary>
        /// Protected variable for property 'ProductName'.
        /// </summary>
        protected string _ProductName;

        /// <summary>
        /// Protected variable for property 'CPLB'.
        /// </summary>
        protected string _CPLB;

        /// <summary>
        /// Protected variable for property 'WSBH1'.
        /// </summary>
        protected string _WSBH1;

        /// <summary>
        /// Protected variable for property 'WSBH2'.
        /// </summary>
        protected string _WSBH2;

        /// <summary>
        /// Protected variable for property 'WSBH3'.
        /// </summary>
        protected string _WSBH3;

        /// <summary>
        /// Protected variable for property 'DSR'.
        /// </summary>
        protected string _DSR;

        /// <summary>
        /// Protected variable for property 'XRWDW1'.
        /// </summary>
        protected string _XRWDW1;

        /// <summary>
        /// Protected variable for property 'XRWDW2'.
        /// </summary>
        protected string _XRWDW2;

        /// <summary>
        /// Protected variable for property 'WJMH'.
        /// </summary>
        protected string _WJMH;

        /// <summary>
        /// Protected variable for property 'CYSJ'.
        /// </summary>
        protected string _CYSJ;

        /// <summary>
        /// Protected variable for property 'DSRCW'.
        /// </summary>
        protected string _DSRCW;

        /// <summary>
        /// Protected variable for property 'XW'.
        /// </summary>
        protected string _XW;

        /// <summary>
        /// Protected variable for property 'JYBHGXM'.
        /// </summary>
        protected string _JYBHGXM;

        /// <summary>
        /// Protected variable for property 'SCJG'.
        /// </summary>
        protected string _SCJG;

        /// <summary>
        /// Protected variable for property 'BZMC'.
        /// </summary>
        protected string _BZMC;

        /// <summary>
        /// Protected variable for property 'JSYQ'.
        /// </summary>
        protected string _JSYQ;

        /// <summary>
        /// Protected variable for property 'TCFJSX'.
        /// </summary>
        protected string _TCFJSX;

        /// <summary>
        /// Protected variable for property 'SJZGBM1'.
        /// </summary>
        protected string _SJZGBM1;

        /// <summary>
        /// Protected variable for property 'SJZGBM2'.
        /// </summary>
        protected string _SJZGBM2;

        /// <summary>
        /// Protected variable for property 'LXR'.
        /// </summary>
        protected string _LXR;

        /// <summary>
        /// Protected variable for property 'DH'.
        /// </summary>
        protected string _DH;

        /// <summary>
        /// Protected variable for property 'DZ'.
        /// </summary>
        protected string _DZ;

        /// <summary>
        /// Protected variable for property 'CFJG'.
        /// </summary>
        protected string _CFJG;

        /// <summary>
        /// Protected variable for property 'ZZRQ'.
        /// </summary>
        protected string _ZZRQ;

        /// <summary>
        /// Protected variable for property 'CreatedDate'.
        /// </summary>
        protected System.DateTime _CreatedDate;

        /// <summary>
        /// Protected variable for property 'CreatedBy'.
        /// </summary>
        protected string _CreatedBy;

        /// <summary>
        /// Protected variable for property 'CreatedByName'.
        /// </summary>
        protected string _CreatedByName;

        /// <summary>
        /// Protected variable for property 'ModifiedDate'.
        /// </summary>
        protected System.DateTime _ModifiedDate;

        /// <summary>
        /// Protected variable for property 'ModifiedBy'.
        /// </summary>
        protected string _ModifiedBy;

        /// <summary>
        /// Protected variable for property 'ModifiedByName'.
        /// </summary>
        protected string _ModifiedByName;

        /// <summary>
        /// Protected variable for property 'DWID'.
        /// </summary>
        protected string _DWID;

        /// <summary>
        /// Protected variable for property 'Version'.
        /// </summary>
        protected int _Version;

        /// <summary>
        /// Protected variable for property 'ZLJDCMC'.
        /// </summary>
        protected string _ZLJDCMC;

        /// <summary>
        /// Protected variable for property 'ZLJDCGGXH'.
        /// </summary>
        protected string _ZLJDCGGXH;

        /// <summary>
        /// Protected variable for property 'QDGL'.
        /// </summary>
        protected string _QDGL;

        /// <summary>
        /// Protected variable for property 'YQGY'.
        /// </summary>
        protected string _YQGY;

        /// <summary>
        /// Protected variable for property 'ZBZZ'.
        /// </summary>
        protected string _ZBZZ;

        /// <summary>
        /// Protected variable for property 'BXGY'.
        /// </summary>
        protected string _BXGY;

        /// <summary>
        /// Protected variable for property 'BXDS'.
        /// </summary>
        protected string _BXDS;

        /// <summary>
        /// Protected variable for property 'SYQJJBMC'.
        /// </summary>
        protected string _SYQJJBMC;

        /// <summary>
        /// Protected variable for property 'SYQJGGXH'.
        /// </summary>
        protected string _SYQJGGXH;

        /// <summary>
        /// Protected variable for property 'SYQJ'.
        /// </summary>
        protected string _SYQJ;

        /// <summary>
        /// Protected variable for property 'ZXQJBMC'.
        /// </summary>
        protected string _ZXQJBMC;

        /// <summary>
        /// Protected variable for property 'ZXQJGGXH'.
        /// </summary>
        protected string _ZXQJGGXH;

        /// <summary>
        /// Protected variable for property 'ZXQJ'.
        /// </summary>
        protected string _ZXQJ;

        /// <summary>
        /// Protected variable for property 'JCFF'.
        /// </summary>
        protected string _JCFF;

        /// <summary>
        /// Protected variable for property 'JCYJ'.
        /// </summary>
        protected string _JCYJ;

        /// <summary>
        /// Protected variable for property 'JCXM'.
        /// </summary>
        protected string _JCXM;

        /// <summary>
        /// Protected variable for property 'JCYQYJ'.
        /// </summary>
        protected string _JCYQYJ;

        /// <summary>
        /// Protected variable for property 'YQSYJZ_PK'.
        /// </summary>
        protected string _YQSYJZ_PK;

        /// <summary>
        /// Protected variable for property 'JCRQ'.
        /// </summary>
        protected string _JCRQ;

        /// <summary>
        /// Protected variable for property 'ZXBZRQ'.
        /// </summary>
        protected string _ZXBZRQ;

        /// <summary>
        /// ID.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string ID {
            // Every string member starts as null, since neither a field initializer nor the
            // constructor assigns one. Consumers must treat null and an empty string as possibly
            // distinct states.
            get {
                return this._id;
            }

            // The setter accepts null, empty or duplicate identifiers without validation. It also
            // does nothing to keep ID consistent with DocID or CheckProductID.
            set {
                this._id = value;
            }
        }

        /// <summary>
        /// DocID.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string DocID {
            // The DataMember attributes carry no Name, so each wire name equals the property name.
            // Renaming any property here changes the contract and breaks existing clients and
            // stored payloads, unless Name is pinned to the old value.
            get {
                return this._DocID;
            }

            set {
                this._DocID = value;
            }
        }

        /// <summary>
        /// ProductType.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string ProductType {
            // No DataMember sets Order, so the serializer writes members alphabetically by name
            // rather than in declaration order. Reordering these declarations does not change the
            // XML, but adding a member can shift positions in the output.
            get {
                return this._ProductType;
            }

            set {
                this._ProductType = value;
            }
        }

        /// <summary>
        /// CheckProductID.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string CheckProductID {
            // All properties are virtual, so subclasses or runtime proxies may override a getter
            // or setter. Behaviour can then differ from the plain field access shown here. Code
            // inside this class that reads the protected fields directly bypasses such overrides.
            get {
                return this._CheckProductID;
            }

            set {
                this._CheckProductID = value;
            }
        }

        /// <summary>
        /// ProductName.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string ProductName {
            get {
                return this._ProductName;
            }

            // The setter does no trimming or length limit. Any limit imposed by a storage column
            // is only hit when the record is saved elsewhere.
            set {
                this._ProductName = value;
            }
        }

        /// <summary>
        /// CPLB.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string CPLB {
            get {
                return this._CPLB;
            }

            set {
                this._CPLB = value;
            }
        }

        /// <summary>
        /// WSBH1.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string WSBH1 {
            get {
                return this._WSBH1;
            }

            // WSBH1, WSBH2 and WSBH3 are independent fields with no ordering or uniqueness rule
            // between them.
            set {
                this._WSBH1 = value;
            }
        }

        /// <summary>
        /// WSBH2.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string WSBH2 {
            get {
                return this._WSBH2;
            }

            set {
                this._WSBH2 = value;
            }
        }

        /// <summary>
        /// WSBH3.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string WSBH3 {
            get {
                return this._WSBH3;
            }

            set {
                this._WSBH3 = value;
            }
        }

        /// <summary>
        /// DSR.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string DSR {
            get {
                return this._DSR;
            }

            set {
                this._DSR = value;
            }
        }

        /// <summary>
        /// XRWDW1.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string XRWDW1 {
            // XRWDW1 and XRWDW2 have no rule tying one to the other. The same holds for SJZGBM1
            // and SJZGBM2.
            get {
                return this._XRWDW1;
            }

            set {
                this._XRWDW1 = value;
            }
        }

        /// <summary>
        /// XRWDW2.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string XRWDW2 {
            get {
                return this._XRWDW2;
            }

            set {
                this._XRWDW2 = value;
            }
        }

        /// <summary>
        /// WJMH.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string WJMH {
            get {
                return this._WJMH;
            }

            set {
                this._WJMH = value;
            }
        }

        /// <summary>
        /// CYSJ.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string CYSJ {
            // This time value is kept as a string, not a DateTime, so no format is enforced.
            // Sorting or comparing it is textual unless callers parse it.
            get {
                return this._CYSJ;
            }

            set {
                this._CYSJ = value;
            }
        }

        /// <summary>
        /// DSRCW.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string DSRCW {
            get {
                return this._DSRCW;
            }

            set {
                this._DSRCW = value;
            }
        }

        /// <summary>
        /// XW.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string XW {
            get {
                return this._XW;
            }

            set {
                this._XW = value;
            }
        }

        /// <summary>
        /// JYBHGXM.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string JYBHGXM {
            get {
                return this._JYBHGXM;
            }

            set {
                this._JYBHGXM = value;
            }
        }

        /// <summary>
        /// SCJG.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string SCJG {
            get {
                return this._SCJG;
            }

            set {
                this._SCJG = value;
            }
        }

        /// <summary>
        /// BZMC.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string BZMC {
            get {
                return this._BZMC;
            }

            set {
                this._BZMC = value;
            }
        }

        /// <summary>
        /// JSYQ.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string JSYQ {
            get {
                return this._JSYQ;
            }

            set {
                this._JSYQ = value;
            }
        }

        /// <summary>
        /// TCFJSX.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string TCFJSX {
            get {
                return this._TCFJSX;
            }

            set {
                this._TCFJSX = value;
            }
        }

        /// <summary>
        /// SJZGBM1.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string SJZGBM1 {
            get {
                return this._SJZGBM1;
            }

            set {
                this._SJZGBM1 = value;
            }
        }

        /// <summary>
        /// SJZGBM2.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string SJZGBM2 {
            get {
                return this._SJZGBM2;
            }

            set {
                this._SJZGBM2 = value;
            }
        }

        /// <summary>
        /// LXR.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string LXR {
            get {
                return this._LXR;
            }

            set {
                this._LXR = value;
            }
        }

        /// <summary>
        /// DH.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string DH {
            get {
                return this._DH;
            }

            set {
                this._DH = value;
            }
        }

        /// <summary>
        /// DZ.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string DZ {
            get {
                return this._DZ;
            }

            set {
                this._DZ = value;
            }
        }

        /// <summary>
        /// CFJG.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string CFJG {
            get {
                return this._CFJG;
            }

            set {
                this._CFJG = value;
            }
        }

        /// <summary>
        /// ZZRQ.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string ZZRQ {
            // ZZRQ is a string like CYSJ, so its content is not checked or parsed here.
            get {
                return this._ZZRQ;
            }

            set {
                this._ZZRQ = value;
            }
        }

        /// <summary>
        /// CreatedDate.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.DateTime CreatedDate {
            // Left unset, this holds DateTime.MinValue rather than null, because the field is a
            // non-nullable value type. It is still serialized and sent, so readers cannot tell
            // "never set" from a real date except by comparing against MinValue.
            get {
                return this._CreatedDate;
            }

            // Any Kind value is accepted and stored as given, with no conversion to UTC or local
            // time. Local and UTC values written by different callers will not compare
            // consistently.
            set {
                this._CreatedDate = value;
            }
        }

        /// <summary>
        /// CreatedBy.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string CreatedBy {
            // CreatedBy and CreatedByName are set separately, and nothing keeps the name in step
            // with the identifier. The same applies to the ModifiedBy pair.
            get {
                return this._CreatedBy;
            }

            set {
                this._CreatedBy = value;
            }
        }

        /// <summary>
        /// CreatedByName.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string CreatedByName {
            get {
                return this._CreatedByName;
            }

            set {
                this._CreatedByName = value;
            }
        }

        /// <summary>
        /// ModifiedDate.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual System.DateTime ModifiedDate {
            // Like CreatedDate, this is DateTime.MinValue until assigned. The setter does not
            // check that it is not earlier than CreatedDate.
            get {
                return this._ModifiedDate;
            }

            set {
                this._ModifiedDate = value;
            }
        }

        /// <summary>
        /// ModifiedBy.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string ModifiedBy {
            get {
                return this._ModifiedBy;
            }

            set {
                this._ModifiedBy = value;
            }
        }

        /// <summary>
        /// ModifiedByName.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string ModifiedByName {
            get {
                return this._ModifiedByName;
            }

            set {
                this._ModifiedByName = value;
            }
        }

        /// <summary>
        /// DWID.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string DWID {
            // DWID is a plain string. Nothing here links it to any other record or checks that it
            // exists.
            get {
                return this._DWID;
            }

            set {
                this._DWID = value;
            }
        }

        /// <summary>
        /// Version.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual int Version {
            // This is 0 on a new instance and on any incoming payload that omits the member. No
            // DataMember here sets IsRequired, so a missing member is not an error and simply
            // keeps the default.
            get {
                return this._Version;
            }

            // The value is stored exactly as given, with no increment, range check or comparison
            // against the previous value. Any concurrency or ordering rule built on Version must
            // be enforced by callers.
            set {
                this._Version = value;
            }
        }

        /// <summary>
        /// ZLJDCMC.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string ZLJDCMC {
            get {
                return this._ZLJDCMC;
            }

            set {
                this._ZLJDCMC = value;
            }
        }

        /// <summary>
        /// ZLJDCGGXH.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string ZLJDCGGXH {
            get {
                return this._ZLJDCGGXH;
            }

            set {
                this._ZLJDCGGXH = value;
            }
        }

        /// <summary>
        /// QDGL.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string QDGL {
            get {
                return this._QDGL;
            }

            set {
                this._QDGL = value;
            }
        }

        /// <summary>
        /// YQGY.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string YQGY {
            get {
                return this._YQGY;
            }

            set {
                this._YQGY = value;
            }
        }

        /// <summary>
        /// ZBZZ.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string ZBZZ {
            get {
                return this._ZBZZ;
            }

            set {
                this._ZBZZ = value;
            }
        }

        /// <summary>
        /// BXGY.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string BXGY {
            get {
                return this._BXGY;
            }

            set {
                this._BXGY = value;
            }
        }

        /// <summary>
        /// BXDS.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string BXDS {
            get {
                return this._BXDS;
            }

            set {
                this._BXDS = value;
            }
        }

        /// <summary>
        /// SYQJJBMC.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string SYQJJBMC {
            get {
                return this._SYQJJBMC;
            }

            set {
                this._SYQJJBMC = value;
            }
        }

        /// <summary>
        /// SYQJGGXH.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string SYQJGGXH {
            get {
                return this._SYQJGGXH;
            }

            set {
                this._SYQJGGXH = value;
            }
        }

        /// <summary>
        /// SYQJ.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string SYQJ {
            get {
                return this._SYQJ;
            }

            set {
                this._SYQJ = value;
            }
        }

        /// <summary>
        /// ZXQJBMC.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string ZXQJBMC {
            get {
                return this._ZXQJBMC;
            }

            set {
                this._ZXQJBMC = value;
            }
        }

        /// <summary>
        /// ZXQJGGXH.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string ZXQJGGXH {
            get {
                return this._ZXQJGGXH;
            }

            set {
                this._ZXQJGGXH = value;
            }
        }

        /// <summary>
        /// ZXQJ.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string ZXQJ {
            get {
                return this._ZXQJ;
            }

            set {
                this._ZXQJ = value;
            }
        }

        /// <summary>
        /// JCFF.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string JCFF {
            get {
                return this._JCFF;
            }

            set {
                this._JCFF = value;
            }
        }

        /// <summary>
        /// JCYJ.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string JCYJ {
            get {
                return this._JCYJ;
            }

            set {
                this._JCYJ = value;
            }
        }

        /// <summary>
        /// JCXM.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string JCXM {
            get {
                return this._JCXM;
            }

            set {
                this._JCXM = value;
            }
        }

        /// <summary>
        /// JCYQYJ.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string JCYQYJ {
            get {
                return this._JCYQYJ;
            }

            set {
                this._JCYQYJ = value;
            }
        }

        /// <summary>
        /// YQSYJZ_PK.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string YQSYJZ_PK {
            get {
                return this._YQSYJZ_PK;
            }

            set {
                this._YQSYJZ_PK = value;
            }
        }

        /// <summary>
        /// JCRQ.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string JCRQ {
            get {
                return this._JCRQ;
            }

            set {
                this._JCRQ = value;
            }
        }

        /// <summary>
        /// ZXBZRQ.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string ZXBZRQ {
            get {
                return this._ZXBZRQ;
            }

            set {
                this._ZXBZRQ = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of ZLJDCCJGTZD.
        /// </summary>
        public ZLJDCCJGTZD() {
			// DataContractSerializer creates instances without running any constructor, so
			// OnCreated runs only for objects built with new and never for deserialized ones.
			// Defaults set inside OnCreated will therefore be missing after a round trip unless
			// they are also applied in an OnDeserializing or OnDeserialized callback. If no
			// partial part implements OnCreated, the compiler removes this call.
			this.OnCreated();
        }

        /// <summary>
        /// Allows execution of code after the object has been instantiated in the constructor.
        /// </summary>
        partial void OnCreated();
    }
}
