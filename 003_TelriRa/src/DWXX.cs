/*
 * Holds one DWXX record as serializable data made only of strings: seventeen protected fields,
 * each exposed by a public virtual DataMember property that stores and returns the value
 * unchanged. With no value types present, every member of a new instance is null, and
 * DataContractSerializer writes those null members as nil elements. DWUser also carries a DWNO
 * string, but nothing in either class links the two.
 */
namespace TelriRa
{
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using global::TelriRa;

    /// <summary>
    /// The properties are virtual, so a subclass can override any of them, and the serializer goes
    /// through that override when it reads or writes the value.
    /// </summary>
    [DataContract()]
    public class DWXX
    {

        #region 私有变量
        protected string _id;
        protected string _DWMC;
        protected string _DWNO;
        /// <summary>
        /// _SHENG, _SHI and _XIAN are three independent strings. No property combines them, so any
        /// joined form must be built by the caller.
        /// </summary>
        protected string _SHENG;
        protected string _SHI;
        protected string _XIAN;
        protected string _LXR;
        protected string _DH;
        protected string _CZ;
        protected string _DZ;
        protected string _YB;
        protected string _EMAIL;
        protected string _XZQHJC;
        protected string _CFJGJC;
        /// <summary>
        /// _QZ1 and _QZ2 are two separate slots, with no ordering or fallback between them.
        /// </summary>
        protected string _QZ1;
        protected string _QZ2;
        protected string _MS;
        #endregion

        #region 属性
        [DataMember()]
        public virtual string ID
        {
            get { return _id; }
            set {
                _id = value;
                        }
        }

        [DataMember()]
        public virtual string DWMC
        {
            get { return _DWMC; }
            set {
                _DWMC = value;
                        }
        }

        [DataMember()]
        public virtual string DWNO
        {
            get { return _DWNO; }
            set {
                _DWNO = value;
                        }
        }

        [DataMember()]
        public virtual string SHENG
        {
            get { return _SHENG; }
            set {
                _SHENG = value;
                        }
        }

        [DataMember()]
        public virtual string SHI
        {
            get { return _SHI; }
            set {
                _SHI = value;
                        }
        }

        [DataMember()]
        public virtual string XIAN
        {
            get { return _XIAN; }
            set {
                _XIAN = value;
                        }
        }

        [DataMember()]
        public virtual string LXR
        {
            get { return _LXR; }
            set {
                _LXR = value;
                        }
        }

        [DataMember()]
        public virtual string DH
        {
            get { return _DH; }
            set {
                _DH = value;
                        }
        }

        [DataMember()]
        public virtual string CZ
        {
            get { return _CZ; }
            set {
                _CZ = value;
                        }
        }

        [DataMember()]
        public virtual string DZ
        {
            get { return _DZ; }
            set {
                _DZ = value;
                        }
        }

        [DataMember()]
        public virtual string YB
        {
            get { return _YB; }
            set {
                _YB = value;
                        }
        }

        /// <summary>
        /// EMAIL is not checked for format, so any string, including an empty one, is kept as
        /// given.
        /// </summary>
        [DataMember()]
        public virtual string EMAIL
        {
            get { return _EMAIL; }
            set {
                _EMAIL = value;
                        }
        }

        [DataMember()]
        public virtual string XZQHJC
        {
            get { return _XZQHJC; }
            set {
                _XZQHJC = value;
                        }
        }

        [DataMember()]
        public virtual string CFJGJC
        {
            get { return _CFJGJC; }
            set {
                _CFJGJC = value;
                        }
        }

        [DataMember()]
        public virtual string QZ1
        {
            get { return _QZ1; }
            set {
                _QZ1 = value;
                        }
        }

        [DataMember()]
        public virtual string QZ2
        {
            get { return _QZ2; }
            set {
                _QZ2 = value;
                        }
        }

        [DataMember()]
        public virtual string MS
        {
            get { return _MS; }
            set {
                _MS = value;
                        }
        }
        #endregion

        /// <summary>
        /// Nothing is initialised here, and deserialization skips this constructor anyway, so every
        /// string stays null until it is assigned.
        /// </summary>
        public DWXX()
        {
        }
    }
}
