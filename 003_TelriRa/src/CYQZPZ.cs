/*
 * Holds one CYQZPZ record as a flat, serializable set of values: twenty-five protected fields,
 * each read and written through a public virtual property of the same name. The properties only
 * store and return their field, so nothing is validated, trimmed or derived, and null or empty
 * strings pass through unchanged. The class is a DataContract and every property is a DataMember,
 * so a DataContractSerializer writes and reads each property under its own name, and callers may
 * set the properties in any order.
 */
namespace TelriRa
{
    using System;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using global::TelriRa;

    /// <summary>
    /// DataContract makes serialization opt-in, so only members marked DataMember are written. No
    /// Name or Namespace is given, so the contract takes the class name and a namespace derived
    /// from TelriRa. Renaming the class or any property therefore changes the serialized form that
    /// other readers expect.
    /// </summary>
    [DataContract()]
    public class CYQZPZ
    {

        #region 私有变量
        /// <summary>
        /// The fields are protected so a subclass can reach the stored values directly, but such
        /// writes skip any override of the virtual property setters.
        /// </summary>
        protected string _id;
        protected string _DocID;
        protected string _DSR;
        protected string _SJ;
        protected string _DSRDZ;
        protected string _CS;
        protected string _DSRCW;
        protected string _WFXW;
        protected string _WPMC;
        protected string _SB;
        protected string _SCDW;
        protected string _XKH;
        protected string _SCRQPH;
        protected string _YPGG;
        /// <summary>
        /// _CYSL and _YPJS are decimal, so a new instance holds 0 for both, and nothing here
        /// rejects negative values.
        /// </summary>
        protected decimal _CYSL;
        protected string _CYSLDW;
        protected decimal _YPJS;
        protected string _YPJSDW;
        protected string _ZZSJ;
        /// <summary>
        /// Until they are assigned, the DateTime fields hold DateTime.MinValue and _Version holds
        /// 0, because nothing in the class stamps them.
        /// </summary>
        protected DateTime _CreatedDate;
        protected string _CreatedBy;
        protected DateTime _ModifiedDate;
        protected string _ModifiedBy;
        protected int _Version;
        protected string _ZFRY;
        #endregion

        #region 属性
        /// <summary>
        /// ID is a plain string that the class neither generates nor checks, so a new object has a
        /// null ID until a caller sets one.
        /// </summary>
        [DataMember()]
        public virtual string ID
        {
            get { return _id; }
            set  { 
                          _id = value; 
            }
        }

        [DataMember()]
        public virtual string DocID
        {
            get { return _DocID; }
            set  { 
                          _DocID = value; 
            }
        }

        [DataMember()]
        public virtual string DSR
        {
            get { return _DSR; }
            set  { 
                          _DSR = value; 
            }
        }

        [DataMember()]
        public virtual string SJ
        {
            get { return _SJ; }
            set  { 
                          _SJ = value; 
            }
        }

        [DataMember()]
        public virtual string DSRDZ
        {
            get { return _DSRDZ; }
            set  { 
                          _DSRDZ = value; 
            }
        }

        [DataMember()]
        public virtual string CS
        {
            get { return _CS; }
            set  { 
                          _CS = value; 
            }
        }

        [DataMember()]
        public virtual string DSRCW
        {
            get { return _DSRCW; }
            set  { 
                          _DSRCW = value; 
            }
        }

        [DataMember()]
        public virtual string WFXW
        {
            get { return _WFXW; }
            set  { 
                          _WFXW = value; 
            }
        }

        [DataMember()]
        public virtual string WPMC
        {
            get { return _WPMC; }
            set  { 
                          _WPMC = value; 
            }
        }

        [DataMember()]
        public virtual string SB
        {
            get { return _SB; }
            set  { 
                          _SB = value; 
            }
        }

        [DataMember()]
        public virtual string SCDW
        {
            get { return _SCDW; }
            set  { 
                          _SCDW = value; 
            }
        }

        [DataMember()]
        public virtual string XKH
        {
            get { return _XKH; }
            set  { 
                          _XKH = value; 
            }
        }

        [DataMember()]
        public virtual string SCRQPH
        {
            get { return _SCRQPH; }
            set  { 
                          _SCRQPH = value; 
            }
        }

        [DataMember()]
        public virtual string YPGG
        {
            get { return _YPGG; }
            set  { 
                          _YPGG = value; 
            }
        }

        /// <summary>
        /// CYSL keeps the exact decimal it is given, including its scale, because no rounding is
        /// applied; for example, 2.50 stays 2.50 rather than becoming 2.5.
        /// </summary>
        [DataMember()]
        public virtual decimal CYSL
        {
            get { return _CYSL; }
            set  { 
                          _CYSL = value; 
            }
        }

        [DataMember()]
        public virtual string CYSLDW
        {
            get { return _CYSLDW; }
            set  { 
                          _CYSLDW = value; 
            }
        }

        [DataMember()]
        public virtual decimal YPJS
        {
            get { return _YPJS; }
            set  { 
                          _YPJS = value; 
            }
        }

        [DataMember()]
        public virtual string YPJSDW
        {
            get { return _YPJSDW; }
            set  { 
                          _YPJSDW = value; 
            }
        }

        [DataMember()]
        public virtual string ZZSJ
        {
            get { return _ZZSJ; }
            set  { 
                          _ZZSJ = value; 
            }
        }

        [DataMember()]
        public virtual DateTime CreatedDate
        {
            get { return _CreatedDate; }
            set  { 
                          _CreatedDate = value; 
            }
        }

        [DataMember()]
        public virtual string CreatedBy
        {
            get { return _CreatedBy; }
            set  { 
                          _CreatedBy = value; 
            }
        }

        [DataMember()]
        public virtual DateTime ModifiedDate
        {
            get { return _ModifiedDate; }
            set  { 
                          _ModifiedDate = value; 
            }
        }

        [DataMember()]
        public virtual string ModifiedBy
        {
            get { return _ModifiedBy; }
            set  { 
                          _ModifiedBy = value; 
            }
        }

        /// <summary>
        /// Version is only stored here: nothing in this class increments or compares it.
        /// </summary>
        [DataMember()]
        public virtual int Version
        {
            get { return _Version; }
            set  { 
                          _Version = value; 
            }
        }

        [DataMember()]
        public virtual string ZFRY
        {
            get { return _ZFRY; }
            set  { 
                          _ZFRY = value; 
            }
        }
        #endregion
        /// <summary>
        /// The empty constructor leaves every field at its default. DataContractSerializer does not
        /// run it when reading, so any setup added here would not apply to deserialized objects.
        /// </summary>
        public CYQZPZ() {
        }
    }
}
