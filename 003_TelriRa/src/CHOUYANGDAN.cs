/*
 * Holds one record as a flat set of values that DataContractSerializer can write and read. Each
 * public property is tagged [DataMember] and simply stores into, or returns, a protected backing
 * field, with no validation, conversion or change tracking. Most values are strings, so null,
 * empty or malformed text passes straight through. Only CreatedDate, ModifiedDate and Version have
 * other types. No member reads another, so properties may be set in any order. Because every
 * property is virtual and every field is protected, a subclass can override the accessors or write
 * the fields directly, bypassing the setters.
 */
using System;
using System.Runtime.Serialization;

namespace TelriRa
{
    /// <summary>
    /// With no Name or Namespace given, the contract name is the class name and the contract
    /// namespace is built from the CLR namespace TelriRa. Renaming either one changes the
    /// serialized form, and peers using the old form will no longer match. With no Order values,
    /// the serializer writes members alphabetically by name, not in the declaration order below.
    /// </summary>
    [DataContract]
    public class CHOUYANGDAN
    {
        /// <summary>
        /// DataContractSerializer does not run this constructor when deserializing. Any default
        /// placed here, or in a field initializer, therefore applies only to objects created with
        /// new, never to objects read back from serialized data.
        /// </summary>
        public CHOUYANGDAN()
        {
        }

        /// <summary>
        /// Only the properties carry [DataMember]; the fields are not marked, so each value is
        /// serialized once, under its property name. A null string is written as a nil element,
        /// because EmitDefaultValue is left at its default of true.
        /// </summary>
        protected string _id;
        [DataMember]
        public virtual string ID
        {
            get { return _id; }
            set
            {
                _id = value;
            }
        }

        /// <summary>
        /// Strings are immutable, so once a value is assigned, the caller cannot change the stored
        /// text except by calling the setter again.
        /// </summary>
        protected string _DocID;
        [DataMember]
        public virtual string DocID
        {
            get { return _DocID; }
            set
            {
                _DocID = value;
            }
        }

        /// <summary>
        /// CheckNum is typed as string, so no numeric format or range is enforced, and any text the
        /// caller assigns is kept exactly as given.
        /// </summary>
        protected string _CheckNum;
        [DataMember]
        public virtual string CheckNum
        {
            get { return _CheckNum; }
            set
            {
                _CheckNum = value;
            }
        }

        protected string _ProductType;
        [DataMember]
        public virtual string ProductType
        {
            get { return _ProductType; }
            set
            {
                _ProductType = value;
            }
        }

        /// <summary>
        /// CheckProductID and ProductName are stored independently, and nothing here checks that
        /// they refer to the same thing.
        /// </summary>
        protected string _CheckProductID;
        [DataMember]
        public virtual string CheckProductID
        {
            get { return _CheckProductID; }
            set
            {
                _CheckProductID = value;
            }
        }

        protected string _ProductName;
        [DataMember]
        public virtual string ProductName
        {
            get { return _ProductName; }
            set
            {
                _ProductName = value;
            }
        }

        protected string _SB;
        [DataMember]
        public virtual string SB
        {
            get { return _SB; }
            set
            {
                _SB = value;
            }
        }

        protected string _CFZB;
        [DataMember]
        public virtual string CFZB
        {
            get { return _CFZB; }
            set
            {
                _CFZB = value;
            }
        }

        protected string _ZXBZ;
        [DataMember]
        public virtual string ZXBZ
        {
            get { return _ZXBZ; }
            set
            {
                _ZXBZ = value;
            }
        }

        protected string _SCRQPH;
        [DataMember]
        public virtual string SCRQPH
        {
            get { return _SCRQPH; }
            set
            {
                _SCRQPH = value;
            }
        }

        protected string _GGXH;
        [DataMember]
        public virtual string GGXH
        {
            get { return _GGXH; }
            set
            {
                _GGXH = value;
            }
        }

        protected string _ZLDJ;
        [DataMember]
        public virtual string ZLDJ
        {
            get { return _ZLDJ; }
            set
            {
                _ZLDJ = value;
            }
        }

        protected string _ZLBZQ;
        [DataMember]
        public virtual string ZLBZQ
        {
            get { return _ZLBZQ; }
            set
            {
                _ZLBZQ = value;
            }
        }

        protected string _XKDJZH;
        [DataMember]
        public virtual string XKDJZH
        {
            get { return _XKDJZH; }
            set
            {
                _XKDJZH = value;
            }
        }

        protected string _XSDJ;
        [DataMember]
        public virtual string XSDJ
        {
            get { return _XSDJ; }
            set
            {
                _XSDJ = value;
            }
        }

        /// <summary>
        /// Like every string setter in the class, this one accepts any value, including null or
        /// empty, with no trimming or length check. Any such rule has to be enforced by the code
        /// that fills or stores the record.
        /// </summary>
        protected string _CYDD;
        [DataMember]
        public virtual string CYDD
        {
            get { return _CYDD; }
            set
            {
                _CYDD = value;
            }
        }

        protected string _CYFS;
        [DataMember]
        public virtual string CYFS
        {
            get { return _CYFS; }
            set
            {
                _CYFS = value;
            }
        }

        protected string _CYJS;
        [DataMember]
        public virtual string CYJS
        {
            get { return _CYJS; }
            set
            {
                _CYJS = value;
            }
        }

        /// <summary>
        /// CYSL is kept as text, not a number, so anything that calculates with it must parse it
        /// first and handle text that does not parse.
        /// </summary>
        protected string _CYSL;
        [DataMember]
        public virtual string CYSL
        {
            get { return _CYSL; }
            set
            {
                _CYSL = value;
            }
        }

        protected string _FZZT;
        [DataMember]
        public virtual string FZZT
        {
            get { return _FZZT; }
            set
            {
                _FZZT = value;
            }
        }

        protected string _CCQK;
        [DataMember]
        public virtual string CCQK
        {
            get { return _CCQK; }
            set
            {
                _CCQK = value;
            }
        }

        protected string _SYDD;
        [DataMember]
        public virtual string SYDD
        {
            get { return _SYDD; }
            set
            {
                _SYDD = value;
            }
        }

        protected string _SYJZRQ;
        [DataMember]
        public virtual string SYJZRQ
        {
            get { return _SYJZRQ; }
            set
            {
                _SYJZRQ = value;
            }
        }

        /// <summary>
        /// The SJDW-prefixed properties, from here through SJDWSM, form one group by name. Each is
        /// a separate string, and there is no cross-check between them.
        /// </summary>
        protected string _SJDWMC;
        [DataMember]
        public virtual string SJDWMC
        {
            get { return _SJDWMC; }
            set
            {
                _SJDWMC = value;
            }
        }

        protected string _SJDWFR;
        [DataMember]
        public virtual string SJDWFR
        {
            get { return _SJDWFR; }
            set
            {
                _SJDWFR = value;
            }
        }

        protected string _SJDWDZ;
        [DataMember]
        public virtual string SJDWDZ
        {
            get { return _SJDWDZ; }
            set
            {
                _SJDWDZ = value;
            }
        }

        protected string _SJDWYB;
        [DataMember]
        public virtual string SJDWYB
        {
            get { return _SJDWYB; }
            set
            {
                _SJDWYB = value;
            }
        }

        protected string _SJDWLXR;
        [DataMember]
        public virtual string SJDWLXR
        {
            get { return _SJDWLXR; }
            set
            {
                _SJDWLXR = value;
            }
        }

        protected string _SJDWDHCZ;
        [DataMember]
        public virtual string SJDWDHCZ
        {
            get { return _SJDWDHCZ; }
            set
            {
                _SJDWDHCZ = value;
            }
        }

        protected string _SJDWSM;
        [DataMember]
        public virtual string SJDWSM
        {
            get { return _SJDWSM; }
            set
            {
                _SJDWSM = value;
            }
        }

        /// <summary>
        /// The SCDW-prefixed group follows the same pattern. Here SCDWDH and SCDWCZ are two
        /// separate values, whereas the SJDW group has the single property SJDWDHCZ, so the two
        /// groups cannot be copied field for field.
        /// </summary>
        protected string _SCDWMC;
        [DataMember]
        public virtual string SCDWMC
        {
            get { return _SCDWMC; }
            set
            {
                _SCDWMC = value;
            }
        }

        protected string _SCDWFR;
        [DataMember]
        public virtual string SCDWFR
        {
            get { return _SCDWFR; }
            set
            {
                _SCDWFR = value;
            }
        }

        protected string _SCDWDZ;
        [DataMember]
        public virtual string SCDWDZ
        {
            get { return _SCDWDZ; }
            set
            {
                _SCDWDZ = value;
            }
        }

        protected string _SCDWYB;
        [DataMember]
        public virtual string SCDWYB
        {
            get { return _SCDWYB; }
            set
            {
                _SCDWYB = value;
            }
        }

        protected string _SCDWDH;
        [DataMember]
        public virtual string SCDWDH
        {
            get { return _SCDWDH; }
            set
            {
                _SCDWDH = value;
            }
        }

        protected string _SCDWCZ;
        [DataMember]
        public virtual string SCDWCZ
        {
            get { return _SCDWCZ; }
            set
            {
                _SCDWCZ = value;
            }
        }

        protected string _CYRSM;
        [DataMember]
        public virtual string CYRSM
        {
            get { return _CYRSM; }
            set
            {
                _CYRSM = value;
            }
        }

        /// <summary>
        /// BZ is an unconstrained string like the rest; nothing in this class reads it or derives
        /// anything from it.
        /// </summary>
        protected string _BZ;
        [DataMember]
        public virtual string BZ
        {
            get { return _BZ; }
            set
            {
                _BZ = value;
            }
        }

        /// <summary>
        /// CreatedDate is a value type, so a record that never had it set carries DateTime.MinValue
        /// rather than null, and that value is serialized like any other. The setter keeps
        /// DateTime.Kind exactly as assigned.
        /// </summary>
        protected DateTime _CreatedDate;
        [DataMember]
        public virtual DateTime CreatedDate
        {
            get { return _CreatedDate; }
            set
            {
                _CreatedDate = value;
            }
        }

        /// <summary>
        /// CreatedBy and CreatedByName are set separately, and nothing here keeps them consistent
        /// with each other; the same holds for ModifiedBy and ModifiedByName.
        /// </summary>
        protected string _CreatedBy;
        [DataMember]
        public virtual string CreatedBy
        {
            get { return _CreatedBy; }
            set
            {
                _CreatedBy = value;
            }
        }

        protected string _CreatedByName;
        [DataMember]
        public virtual string CreatedByName
        {
            get { return _CreatedByName; }
            set
            {
                _CreatedByName = value;
            }
        }

        /// <summary>
        /// ModifiedDate is not updated by any setter in this class. It holds whatever the caller
        /// last assigned, or DateTime.MinValue if nothing was assigned.
        /// </summary>
        protected DateTime _ModifiedDate;
        [DataMember]
        public virtual DateTime ModifiedDate
        {
            get { return _ModifiedDate; }
            set
            {
                _ModifiedDate = value;
            }
        }

        protected string _ModifiedBy;
        [DataMember]
        public virtual string ModifiedBy
        {
            get { return _ModifiedBy; }
            set
            {
                _ModifiedBy = value;
            }
        }

        protected string _ModifiedByName;
        [DataMember]
        public virtual string ModifiedByName
        {
            get { return _ModifiedByName; }
            set
            {
                _ModifiedByName = value;
            }
        }

        /// <summary>
        /// DWID is a plain string, and the class does not use it for lookup or comparison.
        /// </summary>
        protected string _DWID;
        [DataMember]
        public virtual string DWID
        {
            get { return _DWID; }
            set
            {
                _DWID = value;
            }
        }

        /// <summary>
        /// Version starts at 0 and changes only when it is assigned. Nothing here increments or
        /// compares it, so any versioning rule must be applied by the caller, for example by
        /// setting it to 1 before the first save.
        /// </summary>
        protected int _Version;
        [DataMember]
        public virtual int Version
        {
            get { return _Version; }
            set
            {
                _Version = value;
            }
        }
    }
}
