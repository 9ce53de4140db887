/*
 * Links a DeptID string to an SN string under its own ID, with the same shape as DWSN but keyed by
 * DeptID. The setters store whatever they receive, including null or empty strings, and the
 * constructor only calls an optional partial hook that may have no body at all.
 */
namespace TelriRa
{
    using System.Runtime.Serialization;
    [DataContract]
    public partial class DeptSN
    {
        protected string _id;
        protected string _DeptID;
        protected string _SN;
        [DataMember]
        public virtual string ID
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
        [DataMember]
        public virtual string DeptID
        {
            get
            {
                return _DeptID;
            }
            set
            {
                _DeptID = value;
            }
        }
        [DataMember]
        public virtual string SN
        {
            get
            {
                return _SN;
            }
            set
            {
                _SN = value;
            }
        }
        public DeptSN()
        {
            DerivedConstructor(this);
        }
        partial void DerivedConstructor(DeptSN obj);
    }
}
