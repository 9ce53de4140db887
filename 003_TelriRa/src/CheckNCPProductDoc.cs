/*
 * Holds one product sample-inspection record as a serializable data object with no behavior of its
 * own. Each protected field backs one public virtual property, and each accessor only reads or
 * writes that field, with no validation, conversion or events. Only the properties carry
 * [DataMember], so DataContractSerializer reads and writes the record through them, under the
 * property names rather than the underscored field names. A subclass may override any property or
 * use the fields directly; using a field skips any override. No call order is required, and a new
 * instance is usable at once with every field at its default.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;

namespace TelriRa
{
    /// <summary>
    /// 产品抽样送检管理
    /// </summary>
    [DataContract]
    public class CheckNCPProductDoc 
    {
        #region Constructors
        /// <summary>
        /// The constructor sets nothing, so strings start as null, decimals and the int start at 0,
        /// and each DateTime starts at DateTime.MinValue. DataContractSerializer does not run
        /// constructors when it deserializes, so any setup added here would not apply to objects
        /// read back from serialized data.
        /// </summary>
        public CheckNCPProductDoc() { }
        #endregion
        #region Properties	

        /// <summary>
        /// The backing field is protected rather than private, so a derived class can assign it
        /// directly without going through an overridden setter. The same holds for every field
        /// below.
        /// </summary>
        protected string _id;	

        /// <summary>
        /// The sampling date is kept as text, so nothing here parses or checks its format. Whatever
        /// string the caller stores is what gets serialized, including null or an empty string.
        /// </summary>
        protected string _CheckDate;

        /// <summary>
        /// Like the other string fields, this stays null until set, and it serializes as a nil
        /// element unless a value is assigned.
        /// </summary>
        protected string _QZ1;	

        protected string _QZ2;	

        /// <summary>
        /// Stored as free text; nothing here checks its length or pattern against the column type
        /// named in the property summary.
        /// </summary>
        protected string _CheckNum1;	

        protected string _CheckNum2;	

        /// <summary>
        /// Has no column note in its summary, unlike its neighbours, but it is serialized the same
        /// way under the member name TaskSrc.
        /// </summary>
        protected string _TaskSrc;	

        protected string _ProductType;	

        protected string _CheckObjecType;	

        protected string _CYDD;	

        protected string _DSRJJXZ;	

        protected string _ZSBH;	

        protected string _BZ;	

        protected string _BS;	

        protected string _DJ;	

        protected string _SCRQPH;	

        protected string _CPRZQK;	

        /// <summary>
        /// The quantity is a string, while the piece count below is a decimal, so a non-numeric
        /// quantity is accepted and round-trips unchanged.
        /// </summary>
        protected string _CYSL;	

        /// <summary>
        /// The unit is kept apart from the quantity and is not tied to it. Setting one does not set
        /// or clear the other.
        /// </summary>
        protected string _CYSLDW;	

        /// <summary>
        /// Being a decimal, this cannot be null: an unset count serializes as 0, which reads back
        /// the same as an explicit zero.
        /// </summary>
        protected decimal _CYJS;	

        protected string _CYJSDW;	

        /// <summary>
        /// The sampling count is text, not a number, so values such as "2" and "02" are stored and
        /// serialized as different strings.
        /// </summary>
        protected string _CYCS;	

        /// <summary>
        /// An unset price serializes as 0, and negative values are accepted because the setter does
        /// not restrict the range.
        /// </summary>
        protected decimal _XSDJ;	

        protected string _XSDJDW;	

        /// <summary>
        /// Like the other decimal fields, this defaults to 0 and takes any decimal value, including
        /// negatives.
        /// </summary>
        protected decimal _CPXL;	

        protected string _CPXLDW;	

        /// <summary>
        /// The inspection result is an unrestricted string, so any code or text can be stored, and
        /// null means it was never set.
        /// </summary>
        protected string _JYJG;	

        protected string _DWMC;	

        protected string _TXDZ;	

        protected string _LXDH;	

        protected string _EMAIL;	

        protected string _LXR;	

        protected string _YB;	

        protected string _CZ;	

        /// <summary>
        /// The unit identifier is a plain string, and nothing here links it to the name, address or
        /// contact fields around it.
        /// </summary>
        protected string _DWID;	

        /// <summary>
        /// A DateTime is a value type, so an unset creation time serializes as DateTime.MinValue
        /// rather than being left out. Its Kind is passed through as assigned, with no conversion
        /// here.
        /// </summary>
        protected DateTime _CreatedDate;	

        protected string _CreatedBy;	

        protected string _CreatedByName;	

        protected DateTime _ModifiedDate;	

        protected string _ModifiedBy;	

        protected string _ModifiedByName;	

        /// <summary>
        /// Nothing in this class increments the version. It changes only when a caller or subclass
        /// assigns it, and it starts at 0.
        /// </summary>
        protected int _Version;	

        /// <summary>
        /// The fields from here to the end have no summary on their properties, but they are
        /// serialized exactly like the documented ones.
        /// </summary>
        protected string _Remark;

        protected string _Vendor;

        protected string _Severity;

        protected string _Type;

        protected string _Result;

        protected string _Region;

        protected string _Mode;

        protected string _Source;

        protected string _Unit;

        protected string _Category;

        protected string _Process;

        protected string _Code;

        protected string _Note;

        protected string _Checklist;

        protected string _Action;

        protected string _Location;

        protected string _Level;

        protected string _Scope;

        protected string _Group;

        protected string _InspectStandards;

        protected string _Channel;

        protected string _Shift;

        /// <summary>
        /// Same default rule as the other DateTime fields: an unset value is DateTime.MinValue, not
        /// null.
        /// </summary>
        protected DateTime _ReceiveDate;



        /// <summary>
        /// 数据库ID
        /// </summary>
        [DataMember]
        public virtual string ID
        {
            // NoInlining keeps the JIT from folding the accessor into its callers. Together with
            // virtual, each read and write stays a real method call that a derived class's
            // override receives.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _id; }
            // The setter stores the value as given. Null and empty strings are accepted, and
            // nothing records that the object changed.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _id = value; }

        }


        /// <summary>
        /// 抽样日期 WaterguardSparedDate, NVARCHA
        /// </summary>
        [DataMember]
        public virtual string CheckDate
        {
            // The getter returns exactly the text that was stored, with no trimming or date
            // formatting.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _CheckDate; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _CheckDate = value; }
        }

        /// <summary>
        /// 抽样人1 SpareName1, NVARCHA
        /// </summary>
        [DataMember]
        public virtual string QZ1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _QZ1; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _QZ1 = value; }
        }

        /// <summary>
        /// 抽样人2 SpareName2, NVARCHA
        /// </summary>
        [DataMember]
        public virtual string QZ2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _QZ2; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _QZ2 = value; }
        }

        /// <summary>
        /// 抽样证号1  CheckLicNum1, NVARCHA
        /// </summary>
        [DataMember]
        public virtual string CheckNum1
        {
            // These licence-number accessors apply no format rule. Two samplers may hold the same
            // value, and nothing here rejects that duplicate.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _CheckNum1; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _CheckNum1 = value; }
        }

        /// <summary>
        /// 抽样证号2  CheckLicNum2, NVARCHA
        /// </summary>
        [DataMember]
        public virtual string CheckNum2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _CheckNum2; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _CheckNum2 = value; }
        }

        /// <summary>
        ///  Task来源
        /// </summary>		
        [DataMember]
        public virtual string TaskSrc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _TaskSrc; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _TaskSrc = value; }
        }

        /// <summary>
        /// 产品类型 ProductType, NVARCHA
        /// </summary>
        [DataMember]
        public virtual string ProductType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _ProductType; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _ProductType = value; }
        }

        /// <summary>
        /// 抽样对象类型 SpareObjectType, NVARCHA
        /// </summary>
        [DataMember]
        public virtual string CheckObjecType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _CheckObjecType; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _CheckObjecType = value; }
        }

        /// <summary>
        /// 抽样地点 CheckAdd, NVARCHA
        /// </summary>
        [DataMember]
        public virtual string CYDD
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _CYDD; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _CYDD = value; }
        }

        /// <summary>
        /// 抽样时的经济性质 WSMFTypeAtCheck, NVARCHA
        /// </summary>
        [DataMember]
        public virtual string DSRJJXZ
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _DSRJJXZ; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _DSRJJXZ = value; }
        }

        /// <summary>
        /// 企业名称* CompanyName, NVARCHA
        /// </summary>
        [DataMember]
        public virtual string ZSBH
        {
            // The getter returns the field as stored. The summary marks the value with an
            // asterisk, but the setter does not reject null or empty.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _ZSBH; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _ZSBH = value; }
        }

        /// <summary>
        /// 商标/牌号 TradeMark, NVARCHA
        /// </summary>
        [DataMember]
        public virtual string BZ
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _BZ; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _BZ = value; }
        }

        /// <summary>
        /// 规格 Specfication, NVARCHA
        /// </summary>
        [DataMember]
        public virtual string BS
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _BS; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _BS = value; }
        }

        /// <summary>
        /// 等级 ProductLev, NVARCHA
        /// </summary>
        [DataMember]
        public virtual string DJ
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _DJ; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _DJ = value; }
        }

        /// <summary>
        /// 生产日期批号* ProductDateNum, NVARCHA
        /// </summary>
        [DataMember]
        public virtual string SCRQPH
        {
            // Also marked with an asterisk in the summary, this is likewise accepted as null or
            // empty, because the setter only assigns.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _SCRQPH; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _SCRQPH = value; }
        }

        /// <summary>
        /// 封存情况 SpareSitu, NVARCHA
        /// </summary>
        [DataMember]
        public virtual string CPRZQK
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _CPRZQK; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _CPRZQK = value; }
        }

        /// <summary>
        /// 抽样数量 PNum, NVARCHA
        /// </summary>
        [DataMember]
        public virtual string CYSL
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _CYSL; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _CYSL = value; }
        }

        /// <summary>
        /// 抽样数量单位 PNum_S, NVARCHA
        /// </summary>
        [DataMember]
        public virtual string CYSLDW
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _CYSLDW; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _CYSLDW = value; }
        }

        /// <summary>
        /// 抽样件数 SNum, NUMERIC
        /// </summary>
        [DataMember]
        public virtual decimal CYJS
        {
            // The setter accepts any decimal, including negative or fractional piece counts. There
            // is no rounding here.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _CYJS; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _CYJS = value; }
        }

        /// <summary>
        /// 抽样件数单位 SNum_S, NVARCHA
        /// </summary>
        [DataMember]
        public virtual string CYJSDW
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _CYJSDW; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _CYJSDW = value; }
        }

        /// <summary>
        /// 抽样次数 SpareCount, NVARCHA
        /// </summary>
        [DataMember]
        public virtual string CYCS
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _CYCS; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _CYCS = value; }
        }

        /// <summary>
        /// 销售单价 SPRICE, NUMERIC
        /// </summary>
        [DataMember]
        public virtual decimal XSDJ
        {
            // DataContractSerializer writes a decimal in the culture-independent XML decimal
            // format, so the serialized price does not depend on the machine's culture.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _XSDJ; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _XSDJ = value; }
        }

        /// <summary>
        /// 销售单价单位 SPRICE_S, NVARCHA
        /// </summary>
        [DataMember]
        public virtual string XSDJDW
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _XSDJDW; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _XSDJDW = value; }
        }

        /// <summary>
        /// 产品现量 NowPNum, NUMERIC
        /// </summary>
        [DataMember]
        public virtual decimal CPXL
        {
            // Reading an unset current quantity yields 0, so callers cannot tell "not entered"
            // from "zero on hand" through this property.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _CPXL; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _CPXL = value; }
        }

        /// <summary>
        /// 产品现量单位 NowPNum_S, NVARCHA
        /// </summary>
        [DataMember]
        public virtual string CPXLDW
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _CPXLDW; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _CPXLDW = value; }
        }

        /// <summary>
        /// 检验结果 ResultID, CHAR
        /// </summary>
        [DataMember]
        public virtual string JYJG
        {
            // The result is returned as stored. The summary names a fixed-width character column,
            // so a value read back from such a column may carry trailing spaces that nothing here
            // trims.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _JYJG; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _JYJG = value; }
        }

        /// <summary>
        /// 单位名称 UPDUnitName, NVARCHA
        /// </summary>
        [DataMember]
        public virtual string DWMC
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _DWMC; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _DWMC = value; }
        }

        /// <summary>
        /// 通信地址 DWTelAddress, NVARCHA
        /// </summary>
        [DataMember]
        public virtual string TXDZ
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _TXDZ; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _TXDZ = value; }
        }

        /// <summary>
        /// 联系电话 DWTel, NVARCHA
        /// </summary>
        [DataMember]
        public virtual string LXDH
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _LXDH; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _LXDH = value; }
        }

        /// <summary>
        /// Email DWemail, NVARCHA
        /// </summary>
        [DataMember]
        public virtual string EMAIL
        {
            // No address format is checked. Any string, null or empty is stored and serialized as
            // is.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _EMAIL; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _EMAIL = value; }
        }

        /// <summary>
        /// 联系人 DWLinkman, NVARCHA
        /// </summary>
        [DataMember]
        public virtual string LXR
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _LXR; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _LXR = value; }
        }

        /// <summary>
        /// 邮编 DWPCode, NVARCHA
        /// </summary>
        [DataMember]
        public virtual string YB
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _YB; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _YB = value; }
        }

        /// <summary>
        /// 传真 DWTelFax, NVARCHA
        /// </summary>
        [DataMember]
        public virtual string CZ
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _CZ; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _CZ = value; }
        }

        /// <summary>
        /// 单位ID  DControlUnitID, CHAR
        /// </summary>
        [DataMember]
        public virtual string DWID
        {
            // The getter returns the stored string as is. Any padding from the fixed-width column
            // named in the summary is not trimmed here.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _DWID; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _DWID = value; }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        public virtual DateTime CreatedDate
        {
            // Setting the creation time does not touch ModifiedDate or Version. Each audit field
            // is set on its own by whoever fills the record.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _CreatedDate; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _CreatedDate = value; }
        }

        /// <summary>
        /// 创建人
        /// </summary>
        [DataMember]
        public virtual string CreatedBy
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _CreatedBy; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _CreatedBy = value; }
        }

        /// <summary>
        /// 创建人姓名
        /// </summary>
        [DataMember]
        public virtual string CreatedByName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _CreatedByName; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _CreatedByName = value; }
        }

        /// <summary>
        /// 修改时间
        /// </summary>
        [DataMember]
        public virtual DateTime ModifiedDate
        {
            // The modification time is not updated automatically when other properties change.
            // Callers must assign it themselves.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _ModifiedDate; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _ModifiedDate = value; }
        }

        /// <summary>
        /// 修改人
        /// </summary>
        [DataMember]
        public virtual string ModifiedBy
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _ModifiedBy; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _ModifiedBy = value; }
        }

        /// <summary>
        /// 修改人姓名
        /// </summary>
        [DataMember]
        public virtual string ModifiedByName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _ModifiedByName; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _ModifiedByName = value; }
        }

        /// <summary>
        /// 版本号
        /// </summary>
        [DataMember]
        public virtual int Version
        {
            // Version is an int that can take any value, negative included. The class neither
            // compares nor increments it.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _Version; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Version = value; }
        }

        /// <summary>
        /// Remark and the members after it set no Name on [DataMember], so the serialized element
        /// name equals the property name. Renaming a property therefore changes the element name,
        /// and data written under the old name no longer reads back into it.
        /// </summary>
        [DataMember]
        public virtual string Remark
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _Remark; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Remark = value; }
        }

        /// <summary>
        /// With no Order given, DataContractSerializer emits members in alphabetical order by name.
        /// So this element's position in the output depends on its name, not on where it sits in
        /// the class.
        /// </summary>
        [DataMember]
        public virtual string Vendor
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _Vendor; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Vendor = value; }
        }

        /// <summary>
        /// Like the other newer string members, this is null until assigned and accepts any text.
        /// </summary>
        [DataMember]
        public virtual string Severity
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _Severity; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Severity = value; }
        }

        /// <summary>
        /// The member named Type serializes as an element called Type. This property does not
        /// affect GetType or any other reflection on the object.
        /// </summary>
        [DataMember]
        public virtual string Type
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _Type; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Type = value; }
        }

        /// <summary>
        /// This is a separate string from the result value above. Setting either one leaves the
        /// other unchanged.
        /// </summary>
        [DataMember]
        public virtual string Result
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _Result; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Result = value; }
        }

        [DataMember]
        public virtual string Region
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _Region; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Region = value; }
        }

        [DataMember]
        public virtual string Mode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _Mode; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Mode = value; }
        }

        /// <summary>
        /// This property has no link to the task-source value above. Each is stored and serialized
        /// on its own.
        /// </summary>
        [DataMember]
        public virtual string Source
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _Source; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Source = value; }
        }

        /// <summary>
        /// This property is independent of the unit fields paired with the quantities above, and it
        /// does not change them.
        /// </summary>
        [DataMember]
        public virtual string Unit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _Unit; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Unit = value; }
        }

        [DataMember]
        public virtual string Category
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _Category; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Category = value; }
        }

        [DataMember]
        public virtual string Process
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _Process; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Process = value; }
        }

        /// <summary>
        /// Code is stored as free text, and nothing here enforces uniqueness across records.
        /// </summary>
        [DataMember]
        public virtual string Code
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _Code; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Code = value; }
        }

        [DataMember]
        public virtual string Note
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _Note; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Note = value; }
        }

        /// <summary>
        /// The checklist is held as a single string. Any structure inside it is left to callers to
        /// build and parse.
        /// </summary>
        [DataMember]
        public virtual string Checklist
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _Checklist; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Checklist = value; }
        }

        [DataMember]
        public virtual string Action
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _Action; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Action = value; }
        }

        /// <summary>
        /// This location string is separate from the sampling-location property above, and the two
        /// are not synchronised.
        /// </summary>
        [DataMember]
        public virtual string Location
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _Location; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Location = value; }
        }

        [DataMember]
        public virtual string Level
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _Level; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Level = value; }
        }

        [DataMember]
        public virtual string Scope
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _Scope; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Scope = value; }
        }

        /// <summary>
        /// The member named Group serializes under that exact name, like every other member,
        /// because no Name override is given.
        /// </summary>
        [DataMember]
        public virtual string Group
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _Group; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Group = value; }
        }

        /// <summary>
        /// Inspection standards are held as one string. Several standards would have to be packed
        /// and unpacked by callers.
        /// </summary>
        [DataMember]
        public virtual string InspectStandards
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _InspectStandards; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _InspectStandards = value; }
        }

        [DataMember]
        public virtual string Channel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _Channel; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Channel = value; }
        }

        /// <summary>
        /// Shift is free text, and no check ties it to the receive date or the sampling date.
        /// </summary>
        [DataMember]
        public virtual string Shift
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _Shift; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _Shift = value; }
        }

        /// <summary>
        /// The last member sorts between Process and Region in the serialized output, because
        /// ordering is alphabetical rather than by declaration.
        /// </summary>
        [DataMember]
        public virtual DateTime ReceiveDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _ReceiveDate; }
            // As with every setter here, the value is stored as given. A default DateTime is
            // accepted and will serialize as DateTime.MinValue.
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _ReceiveDate = value; }
        }

        #endregion
    }
}
