/*
 * Holds one check-product record as a flat set of values that DataContractSerializer, or another
 * serializer that reads the same attributes, can write out and read back. Every piece of state
 * lives in a protected field, and each field is exposed through a virtual property whose get and
 * set just read and write it with no checks. Data therefore passes unchanged from caller to field
 * to serialized output. The constructor runs the partial hook InitializeMembers after all fields
 * hold their defaults. DataContractSerializer builds instances without calling any constructor, so
 * deserialized copies never pass through that hook.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.Runtime;
namespace TelriRa
{
    [DataContractAttribute]
    public partial class CheckProductDoc 
    {
        /// <summary>
        /// Backing field for ID; its lower-case name differs from the property, and the serializer
        /// writes the property name, not this field name. Like every field here it is protected, so
        /// a subclass can assign it directly and skip any override of the matching setter.
        /// </summary>
        protected String _id;
        protected String _CheckDate;
        /// <summary>
        /// Fields that look paired, such as _QZ1 and _QZ2 or _CheckNum1 and _CheckNum2, are
        /// independent; nothing in this class links, orders or compares them, so each must be set
        /// on its own.
        /// </summary>
        protected String _QZ1;
        protected String _QZ2;
        protected String _CheckNum1;
        protected String _CheckNum2;
        protected String _TaskSrc;
        protected String _ProductType;
        /// <summary>
        /// Backing field for CheckObjecType; the property keeps the same spelling, and that
        /// property name is the serialized element name. Changing the spelling on the property
        /// would stop existing payloads from filling it unless DataMemberAttribute is given a Name.
        /// </summary>
        protected String _CheckObjecType;
        protected String _CYDD;
        protected String _DSRJJXZ;
        protected String _CYFS;
        /// <summary>
        /// Decimal fields such as this one start at 0 rather than null, so a record whose sender
        /// left the value out cannot be told apart from one that sent 0.
        /// </summary>
        protected decimal _CYJSSL;
        protected String _CYJSDW;
        /// <summary>
        /// _CYSL is a String while _CYJSSL above is decimal, so any number held here is kept as
        /// text: nothing checks that it is numeric, and "10" and "10.0" are different values to
        /// this class.
        /// </summary>
        protected String _CYSL;
        protected String _CYSLDW;
        protected String _FYZT;
        protected String _YPWG;
        protected String _CCQK;
        protected String _SCRQPH;
        protected String _ZLBZQ;
        protected String _ZLDJ;
        protected String _JYJG;
        protected String _BZZBZZ;
        protected decimal _JHSL;
        protected String _JHSLDW;
        protected String _JHSJ;
        protected String _GMFS;
        protected String _GHDW;
        protected String _GHRDH;
        protected String _GMPZ;
        protected decimal _YXSSL;
        protected String _YXSSLDW;
        protected decimal _XSDJ;
        protected String _XSDJDW;
        protected String _CYDW;
        protected String _CYR;
        protected String _SYDD;
        protected String _SYJZRQ;
        protected String _LXR;
        protected String _DWID;
        /// <summary>
        /// _CreatedDate is a DateTime value type, so a record nobody stamped holds
        /// DateTime.MinValue instead of null; code that must detect "never set" has to compare
        /// against that value.
        /// </summary>
        protected DateTime _CreatedDate;
        protected String _CreatedBy;
        protected String _CreatedByName;
        /// <summary>
        /// _ModifiedDate starts at the same default; nothing in this class updates it, ModifiedBy
        /// or ModifiedByName when another property changes, so keeping them current falls to the
        /// caller.
        /// </summary>
        protected DateTime _ModifiedDate;
        protected String _ModifiedBy;
        protected String _ModifiedByName;
        /// <summary>
        /// _Version starts at 0 and is never incremented here; the setter stores whatever it
        /// receives, including a negative number or one lower than the current value.
        /// </summary>
        protected Int32 _Version;
        protected String _CheckObjectLink;
        protected String _TaskTypeName;
        protected String _Acceptor;
        protected String _CheckObjectMainName;
        protected String _ProduceFactoryName;
        protected String _ProcureFactoryName;
        protected String _BarCode;
        protected String _Produceter;
        protected String _TaskCode;
        protected String _ProjectNo;
        protected String _CheckTypeName;
        /// <summary>
        /// _EffectivedDate, like _CheckDate and _ConfigDate, holds a date as a String, so no format
        /// is enforced and both null and an empty string are accepted and kept as given.
        /// </summary>
        protected String _EffectivedDate;
        protected String _ProcureQuantity;
        protected String _OperateTicketCode;
        protected String _Auditor;
        protected String _ApplyCategoryName;
        protected String _ConfigDate;
        /// <summary>
        /// Each DataMemberAttribute here uses its defaults. The element is named after the
        /// property. IsRequired is false, so a missing element leaves the field at its default.
        /// EmitDefaultValue is true, so null strings and zero numbers are still written. With no
        /// Order set, DataContractSerializer writes the members in alphabetical order of their
        /// names, not in declaration order.
        /// </summary>
        [DataMemberAttribute()]
        public virtual String ID
        {
            // NoInlining makes the JIT keep this accessor as a real method call, so it appears as
            // its own frame in stack traces and profilers; it has no effect on what is stored or
            // returned.
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                // Returns the stored reference as it is; until a caller or the serializer assigns
                // it, this is null because reference fields start out null.
                return _id;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                // Stores the value with no trimming, null check or change notification. A
                // duplicate or empty ID is therefore accepted here, and any uniqueness has to be
                // enforced by the code that stores the record.
                _id = value;
            }
        }
        /// <summary>
        /// CheckDate is typed as String, so the serializer passes the text through unchanged. An
        /// empty string round-trips as an empty string and null as null, and no parsing or culture
        /// conversion happens either way.
        /// </summary>
        [DataMemberAttribute()]
        public virtual String CheckDate
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _CheckDate;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _CheckDate = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String QZ1
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _QZ1;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _QZ1 = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String QZ2
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _QZ2;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _QZ2 = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String CheckNum1
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _CheckNum1;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _CheckNum1 = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String CheckNum2
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _CheckNum2;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _CheckNum2 = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String TaskSrc
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _TaskSrc;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _TaskSrc = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String ProductType
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _ProductType;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _ProductType = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String CheckObjecType
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _CheckObjecType;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _CheckObjecType = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String CYDD
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _CYDD;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _CYDD = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String DSRJJXZ
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _DSRJJXZ;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _DSRJJXZ = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String CYFS
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _CYFS;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _CYFS = value;
            }
        }
        /// <summary>
        /// CYJSSL is written as an XML decimal. A decimal keeps its scale, so 1.50 assigned here is
        /// written as 1.50 and read back with two decimal places rather than as 1.5.
        /// </summary>
        [DataMemberAttribute()]
        public virtual decimal CYJSSL
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _CYJSSL;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _CYJSSL = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String CYJSDW
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _CYJSDW;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _CYJSDW = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String CYSL
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _CYSL;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _CYSL = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String CYSLDW
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _CYSLDW;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _CYSLDW = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String FYZT
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _FYZT;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _FYZT = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String YPWG
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _YPWG;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _YPWG = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String CCQK
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _CCQK;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _CCQK = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String SCRQPH
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _SCRQPH;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _SCRQPH = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String ZLBZQ
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _ZLBZQ;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _ZLBZQ = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String ZLDJ
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _ZLDJ;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _ZLDJ = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String JYJG
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _JYJG;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _JYJG = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String BZZBZZ
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _BZZBZZ;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _BZZBZZ = value;
            }
        }
        /// <summary>
        /// JHSL, like the other decimal members, accepts any decimal including negatives. A payload
        /// value outside the decimal range makes deserialization fail rather than being clamped.
        /// </summary>
        [DataMemberAttribute()]
        public virtual decimal JHSL
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _JHSL;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _JHSL = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String JHSLDW
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _JHSLDW;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _JHSLDW = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String JHSJ
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _JHSJ;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _JHSJ = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String GMFS
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _GMFS;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _GMFS = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String GHDW
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _GHDW;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _GHDW = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String GHRDH
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _GHRDH;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _GHRDH = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String GMPZ
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _GMPZ;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _GMPZ = value;
            }
        }
        [DataMemberAttribute()]
        public virtual decimal YXSSL
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _YXSSL;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _YXSSL = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String YXSSLDW
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _YXSSLDW;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _YXSSLDW = value;
            }
        }
        /// <summary>
        /// XSDJ is stored separately from YXSSL and XSDJDW. No property here computes one from
        /// another, so each must be set on its own and nothing stops them from disagreeing.
        /// </summary>
        [DataMemberAttribute()]
        public virtual decimal XSDJ
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _XSDJ;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _XSDJ = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String XSDJDW
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _XSDJDW;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _XSDJDW = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String CYDW
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _CYDW;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _CYDW = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String CYR
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _CYR;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _CYR = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String SYDD
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _SYDD;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _SYDD = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String SYJZRQ
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _SYJZRQ;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _SYJZRQ = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String LXR
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _LXR;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _LXR = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String DWID
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _DWID;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _DWID = value;
            }
        }
        /// <summary>
        /// CreatedDate is a non-nullable DateTime, so even an unset record serializes an element
        /// carrying DateTime.MinValue. A reader that expects the element to be absent when unset
        /// will never see that case.
        /// </summary>
        [DataMemberAttribute()]
        public virtual DateTime CreatedDate
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _CreatedDate;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _CreatedDate = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String CreatedBy
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _CreatedBy;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _CreatedBy = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String CreatedByName
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _CreatedByName;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _CreatedByName = value;
            }
        }
        [DataMemberAttribute()]
        public virtual DateTime ModifiedDate
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _ModifiedDate;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _ModifiedDate = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String ModifiedBy
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _ModifiedBy;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _ModifiedBy = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String ModifiedByName
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _ModifiedByName;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _ModifiedByName = value;
            }
        }
        [DataMemberAttribute()]
        public virtual Int32 Version
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _Version;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _Version = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String CheckObjectLink
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _CheckObjectLink;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _CheckObjectLink = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String TaskTypeName
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _TaskTypeName;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _TaskTypeName = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String Acceptor
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _Acceptor;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _Acceptor = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String CheckObjectMainName
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _CheckObjectMainName;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _CheckObjectMainName = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String ProduceFactoryName
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _ProduceFactoryName;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _ProduceFactoryName = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String ProcureFactoryName
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _ProcureFactoryName;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _ProcureFactoryName = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String BarCode
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _BarCode;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _BarCode = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String Produceter
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _Produceter;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _Produceter = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String TaskCode
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _TaskCode;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _TaskCode = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String ProjectNo
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _ProjectNo;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _ProjectNo = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String CheckTypeName
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _CheckTypeName;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _CheckTypeName = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String EffectivedDate
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _EffectivedDate;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _EffectivedDate = value;
            }
        }
        /// <summary>
        /// ProcureQuantity is a String, unlike the decimal quantity members above. A value such as
        /// "12.5" stays text and must be parsed by the caller before any arithmetic; an unparsable
        /// value is stored without complaint.
        /// </summary>
        [DataMemberAttribute()]
        public virtual String ProcureQuantity
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _ProcureQuantity;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _ProcureQuantity = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String OperateTicketCode
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _OperateTicketCode;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _OperateTicketCode = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String Auditor
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _Auditor;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _Auditor = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String ApplyCategoryName
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _ApplyCategoryName;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _ApplyCategoryName = value;
            }
        }
        [DataMemberAttribute()]
        public virtual String ConfigDate
        {
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            get
            {
                return _ConfigDate;
            }
            [MethodImplAttribute( MethodImplOptions.NoInlining)]
            set
            {
                _ConfigDate = value;
            }
        }
        /// <summary>
        /// The constructor is also marked NoInlining, so creating an instance with new always shows
        /// up as a distinct call.
        /// </summary>
        [MethodImplAttribute( MethodImplOptions.NoInlining)]
        public CheckProductDoc()
        {
            // Runs after every field already holds its default (null, 0 or DateTime.MinValue), so
            // the hook sees an empty record and may overwrite any of those values.
            // DataContractSerializer does not run this constructor, so defaults set by the hook
            // are missing on deserialized objects unless the payload supplies them.
            InitializeMembers( this );
        }
        /// <summary>
        /// Under C# rules, a partial void method with no implementing declaration is removed along
        /// with the call to it in the constructor; construction then leaves every field at its
        /// default. A body can be added in another declaration of this partial class without
        /// editing this one.
        /// </summary>
        partial void InitializeMembers(CheckProductDoc obj);
    }
}
