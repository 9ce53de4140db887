/*
 * Holds one record of string fields plus creation and modification audit data, declared as a data
 * contract so a DataContractSerializer can write and read it. Each value lives in a protected
 * backing field behind a virtual property marked as a data member. Each property touches only its
 * own field, so no call order is needed. Only DWID and PID change what they return, turning a null
 * or empty stored value into an empty string.
 */
using System;
using System.Runtime.Serialization;

namespace TelriRa
{
    /// <summary>
    /// With DataContract, serialization is opt-in: only the members marked DataMember below, which
    /// are all properties, are written. The protected fields are therefore serialized only through
    /// their accessors, and a new property added without DataMember is left out of the serialized
    /// form.
    /// </summary>
    [DataContract]
    public class BDWXX
    {
        #region Model
        /// <summary>
        /// The fields are protected, so a subclass can read and write them directly and skip the
        /// property logic, for example seeing null in _DWID where the DWID property would return an
        /// empty string.
        /// </summary>
        protected string _id;
        protected string _DWMC;
        protected string _LXR;
        protected string _DH;
        protected string _CZ;
        protected string _DZ;
        protected string _YB;
        protected string _EMAIL;
        protected string _QZ1;
        protected string _QZ2;
        protected string _XZQHJC;
        protected string _CFJGJC;
        protected string _DWID;
        protected string _PID;
        protected string _Code;
        /// <summary>
        /// The two DateTime fields are value types; if never set they hold default(DateTime), which
        /// is DateTime.MinValue, rather than null.
        /// </summary>
        protected DateTime _CreatedDate;
        protected string _CreatedBy;
        protected string _CreatedByName;
        protected DateTime _ModifiedDate;
        protected string _ModifiedBy;
        protected string _ModifiedByName;
        #endregion

        #region ORM

        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public virtual string ID
        {
            // Each setter stores the value as given, with no trimming or validation, and because
            // the property is virtual a subclass can replace the accessor pair.
            set { _id = value; }
            get { return _id; }
        }

        /// <summary>
        /// DWMC
        /// </summary>
        [DataMember]
        public virtual string DWMC
        {
            set { _DWMC = value; }
            get { return _DWMC; }
        }

        /// <summary>
        /// LXR
        /// </summary>
        [DataMember]
        public virtual string LXR
        {
            set { _LXR = value; }
            get { return _LXR; }
        }

        /// <summary>
        /// DH
        /// </summary>
        [DataMember]
        public virtual string DH
        {
            set { _DH = value; }
            get { return _DH; }
        }

        /// <summary>
        /// CZ
        /// </summary>
        [DataMember]
        public virtual string CZ
        {
            set { _CZ = value; }
            get { return _CZ; }
        }

        /// <summary>
        /// DZ
        /// </summary>
        [DataMember]
        public virtual string DZ
        {
            set { _DZ = value; }
            get { return _DZ; }
        }

        /// <summary>
        /// YB
        /// </summary>
        [DataMember]
        public virtual string YB
        {
            set { _YB = value; }
            get { return _YB; }
        }

        /// <summary>
        /// EMAIL
        /// </summary>
        [DataMember]
        public virtual string EMAIL
        {
            set { _EMAIL = value; }
            get { return _EMAIL; }
        }

        /// <summary>
        /// QZ1
        /// </summary>
        [DataMember]
        public virtual string QZ1
        {
            set { _QZ1 = value; }
            get { return _QZ1; }
        }

        /// <summary>
        /// QZ2
        /// </summary>
        [DataMember]
        public virtual string QZ2
        {
            set { _QZ2 = value; }
            get { return _QZ2; }
        }

        /// <summary>
        /// XZQHJC
        /// </summary>
        [DataMember]
        public virtual string XZQHJC
        {
            set { _XZQHJC = value; }
            get { return _XZQHJC; }
        }

        /// <summary>
        /// CFJGJC
        /// </summary>
        [DataMember]
        public virtual string CFJGJC
        {
            set { _CFJGJC = value; }
            get { return _CFJGJC; }
        }

        /// <summary>
        /// DWID
        /// </summary>    
        [DataMember]
        public virtual string DWID
        {
            set { _DWID = value; }
            get
            {
                // Reads normalise missing values: after DWID = null, the getter returns "", and a
                // serializer reading the property writes an empty string, while the field itself
                // still holds null.
                return string.IsNullOrEmpty(_DWID) ? "" : _DWID;
            }
        }

        /// <summary>
        /// PID
        /// </summary>    
        [DataMember]
        public virtual string PID
        {
            set { _PID = value; }
            get
            {
                // Same normalisation as DWID, so callers can compare PID against a string or call
                // its methods without a null check.
                return string.IsNullOrEmpty(_PID) ? "" : _PID;
            }
        }

        /// <summary>
        /// Code
        /// </summary>    
        [DataMember]
        public virtual string Code
        {
            set { _Code = value; }
            get
            {
                // Unlike DWID and PID, Code and the remaining string properties return their field
                // unchanged, so a null set here reads back as null.
                return _Code;
            }
        }

        /// <summary>
        /// CreatedBy
        /// </summary>    
        [DataMember]
        public virtual string CreatedBy
        {
            set { _CreatedBy = value; }
            get
            {
                return _CreatedBy;
            }
        }

        /// <summary>
        /// CreatedByName
        /// </summary>    
        [DataMember]
        public virtual string CreatedByName
        {
            set { _CreatedByName = value; }
            get
            {
                return _CreatedByName;
            }
        }

        /// <summary>
        /// CreatedDate
        /// </summary>    
        [DataMember]
        public virtual DateTime CreatedDate
        {
            set { _CreatedDate = value; }
            get
            {
                return _CreatedDate;
            }
        }

        /// <summary>
        /// ModifiedDate
        /// </summary>    
        [DataMember]
        public virtual DateTime ModifiedDate
        {
            // The setter accepts any DateTime without comparing it to CreatedDate, so the order of
            // the two dates is not enforced by this class.
            set { _ModifiedDate = value; }
            get
            {
                return _ModifiedDate;
            }
        }

        /// <summary>
        /// ModifiedBy
        /// </summary>    
        [DataMember]
        public virtual string ModifiedBy
        {
            set { _ModifiedBy = value; }
            get
            {
                return _ModifiedBy;
            }
        }
        /// <summary>
        /// ModifiedByName
        /// </summary>    
        [DataMember]
        public virtual string ModifiedByName
        {
            set { _ModifiedByName = value; }
            get
            {
                return _ModifiedByName;
            }
        }


        #endregion ORM
    }
}
