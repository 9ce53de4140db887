/*
 * Shapes a small result row for serialization: an ID, a creation date already formatted as text,
 * and three further strings, each with its own private backing field. Unlike the other record
 * classes here, these properties are not virtual and their fields are private, so a subclass can
 * neither override the accessors nor reach the storage.
 */
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace TelriRa
{
    [DataContract]
    public class YBCXReturnObj
    {
        /// <summary>
        /// 记录编号
        /// </summary>
        private string _id;
        /// <summary>
        /// CreatedDateView is a string, so any date formatting happens before assignment, and the
        /// value is serialized exactly as set.
        /// </summary>
        private string _CreatedDateView;
        private string _QYMDMC;
        private string _FZRFR;
        private string _ProductName;
        /// <summary>
        /// 记录编号
        /// </summary>
        [DataMember()]
        public string ID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _id; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _id = value; }
        }
        /// <summary>
        /// No Name is given on the attribute, so each serialized member name is the property name
        /// itself.
        /// </summary>
        [DataMember()]
        public string CreatedDateView
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _CreatedDateView; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _CreatedDateView = value; }
        }
        [DataMember()]
        public string QYMDMC
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _QYMDMC; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _QYMDMC = value; }
        }
        [DataMember()]
        public string FZRFR
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _FZRFR; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _FZRFR = value; }
        }
        [DataMember()]
        public string ProductName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _ProductName; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _ProductName = value; }
        }

    }
}
