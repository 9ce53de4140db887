/*
 * Defines two plain data holders whose public virtual properties each read and write one protected
 * backing field, with no validation, conversion or state shared between the classes. YBCXView
 * carries twelve string values and a creation timestamp. ZFWS carries text fields, creation and
 * modification stamps and an integer version. Only ZFWS also carries [DataContract], so for it the
 * DataContractSerializer picks up exactly the [DataMember] members. Beyond the accessors there are
 * no methods, so callers may fill and read the objects in any order.
 */
using System;

using System.Runtime.Serialization;
namespace TelriRa
{
    #region  YBCXView 业务查询
    /// <summary>
    /// 文书查询实体类
    /// </summary>
    public class YBCXView
    {
        #region Private Members
        /// <summary>
        /// Fields are protected, so a subclass can set them directly and bypass any override of the
        /// matching virtual property; the strings start as null until assigned.
        /// </summary>
        protected String _ID;
        protected string _AH;
        protected string _AJMC;
        protected string _DSR;
        protected string _ZFRY;
        protected string _DJR;
        /// <summary>
        /// LASJ and SASJ are held as plain strings, so any date-like content is neither parsed nor
        /// checked here.
        /// </summary>
        protected string _LASJ;
        protected string _DWID;
        protected string _CODE;
        protected string _DWMC;
        protected string _ZFLB;
        protected string _SASJ;
        /// <summary>
        /// As a value type this is never null; an object whose date is never assigned reports
        /// DateTime.MinValue.
        /// </summary>
        protected DateTime _CreatedDate;
        #endregion
        #region Constructors
        /// <summary>
        /// Leaves every field at its default: null strings and DateTime.MinValue.
        /// </summary>
        public YBCXView() { } 
        #endregion
        #region Persistent Properties
        /// <summary>
        /// Each accessor only forwards to its field, so a read returns exactly the reference last
        /// stored, including null or empty strings.
        /// </summary>
        [DataMember]
        public virtual string ID
        {

            get { return _ID; }
            set { _ID = value; }
        }
        [DataMember]
        public virtual string AH
        {

            get { return _AH; }
            set { _AH = value; }
        }
        [DataMember]
        public virtual string AJMC
        {

            get { return _AJMC; }
            set { _AJMC = value; }
        }
        [DataMember]
        public virtual string DSR
        {

            get { return _DSR; }
            set { _DSR = value; }
        }
        [DataMember]
        public virtual string ZFRY
        {

            get { return _ZFRY; }
            set { _ZFRY = value; }
        }
        [DataMember]
        public virtual string DJR
        {

            get { return _DJR; }
            set { _DJR = value; }
        }
        [DataMember]
        public virtual string LASJ
        {

            get { return _LASJ; }
            set { _LASJ = value; }
        }
        [DataMember]
        public virtual string DWID
        {

            get { return _DWID; }
            set { _DWID = value; }
        }
        [DataMember]
        public virtual string CODE
        {

            get { return _CODE; }
            set { _CODE = value; }
        }
        [DataMember]
        public virtual string DWMC
        {

            get { return _DWMC; }
            set { _DWMC = value; }
        }
        [DataMember]
        public virtual string ZFLB
        {

            get { return _ZFLB; }
            set { _ZFLB = value; }
        }
        [DataMember]
        public virtual string SASJ
        {

            get { return _SASJ; }
            set { _SASJ = value; }
        }
        /// <summary>
        /// The constructor does not set this, so callers must assign it or it stays
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public virtual DateTime CreatedDate
        {

            get { return _CreatedDate; }
            set { _CreatedDate = value; }
        } 
        #endregion
    }
    #endregion

    //-------------------以下为 DataContract 定义-------------------
    #region ZFWS文书

    [DataContract]
    public class ZFWS
    {
        #region Private Members
        /// <summary>
        /// _id backs the ID property and differs from the other fields in casing, so search for it
        /// as written.
        /// </summary>
        protected String _id;
        protected string _DocID;
        protected string _WSFL;
        protected string _WSMC;
        protected string _WSSLMC;
        protected string _WSNR;
        protected string _DWID;
        /// <summary>
        /// Both stamps default to DateTime.MinValue and the name fields to null; nothing in this
        /// class fills them on create or update.
        /// </summary>
        protected DateTime _CreatedDate;
        protected string _CreatedBy;
        protected string _CreatedByName;
        protected DateTime _ModifiedDate;
        protected string _ModifiedBy;
        protected string _ModifiedByName;
        /// <summary>
        /// Starts at 0 and changes only when a caller assigns Version; the class never increments
        /// it.
        /// </summary>
        protected int _Version;
        #endregion
        #region Constructors
        /// <summary>
        /// The DataContractSerializer does not run constructors when it creates instances, so any
        /// setup added here would be skipped on deserialization.
        /// </summary>
        public ZFWS()
        {
        }
        #endregion

        #region Persistent Properties
        /// <summary>
        /// Because the class carries [DataContract], only members marked [DataMember] like this one
        /// are serialized; a property added without the attribute is left out.
        /// </summary>
        [DataMember]
        public virtual string ID
        {

            get { return _id; }
            set { _id = value; }
        }
        [DataMember]
        public virtual string DocID
        {

            get { return _DocID; }
            set { _DocID = value; }
        }
        [DataMember]
        public virtual string WSFL
        {

            get { return _WSFL; }
            set { _WSFL = value; }
        }
        [DataMember]
        public virtual string WSMC
        {

            get { return _WSMC; }
            set { _WSMC = value; }
        }
        [DataMember]
        public virtual string WSSLMC
        {

            get { return _WSSLMC; }
            set { _WSSLMC = value; }
        }

        /// <summary>
        /// No length limit or content check is applied before the value is stored.
        /// </summary>
        [DataMember]
        public virtual string WSNR
        {

            get { return _WSNR; }
            set { _WSNR = value; }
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
        [DataMember]
        public virtual string CreatedBy
        {

            get { return _CreatedBy; }
            set { _CreatedBy = value; }
        }
        [DataMember]
        public virtual string CreatedByName
        {

            get { return _CreatedByName; }
            set { _CreatedByName = value; }
        }
        [DataMember]
        public virtual DateTime ModifiedDate
        {

            get { return _ModifiedDate; }
            set { _ModifiedDate = value; }
        }
        [DataMember]
        public virtual string ModifiedBy
        {

            get { return _ModifiedBy; }
            set { _ModifiedBy = value; }
        }
        [DataMember]
        public virtual string ModifiedByName
        {

            get { return _ModifiedByName; }
            set { _ModifiedByName = value; }
        }
        /// <summary>
        /// Serialized as a plain int like the other members; any comparison of versions happens
        /// outside this class.
        /// </summary>
        [DataMember]
        public virtual int Version
        {

            get { return _Version; }
            set { _Version = value; }
        }
        #endregion
       
    }
    #endregion

}
