/*
 * Holds one published item's type, title, content, attachment value, DWID and creation stamp
 * through eight virtual auto-properties with hidden backing fields. Unlike the other entities, it
 * carries no DataContract or DataMember attributes.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace TelriRa
{
    public partial class Publish
    {
        #region 属性
        public virtual string ID
        {
            get;
            set;
        }

        public virtual string Type
        {
            get;
            set;
        }


        public virtual string Title
        {
            get;
            set;
        }


        public virtual string Content
        {
            get;
            set;
        }


        public virtual string Attachment
        {
            get;
            set;
        }


        public virtual string DWID
        {
            get;
            set;
        }


        public virtual System.DateTime CreatedDate
        {
            get;
            set;
        }


        public virtual string CreatedBy
        {
            get;
            set;
        }


        #endregion

        #region 构造函数
        public Publish()
        {
            // OnCreated runs after the auto-properties hold their defaults of null strings and
            // DateTime.MinValue, so an implementation can set starting values there.
            OnCreated();
        }
        partial void OnCreated();
        #endregion
    }

}
