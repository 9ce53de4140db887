/*
 * Carries an ID and an IP string as a two-member data contract; both are plain get/set properties
 * with no format check, and the constructor defers extra setup to an optional partial hook.
 */
namespace TelriRa
{
    using System.Runtime.Serialization;
    [DataContract]
    public partial class ClientSN
    {
        protected string _id;
        protected string _IP;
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
        public virtual string IP
        {
            get
            {
                return _IP;
            }
            set
            {
                _IP = value;
            }
        }
        public ClientSN()
        {
            DerivedConstructor(this);
        }
        partial void DerivedConstructor(ClientSN obj);
    }
}
