/*
 * Records that an entry, identified by a model name and a model ID, was changed at a given time.
 * It is a DataContract whose properties each wrap one protected field with no logic.
 */
using System;
using System.Runtime.Serialization;
/**
 * 数据模型修改记录表ModifiedObject 类
 * **/
namespace TelriRa
{
	[DataContract]
	public class ModifiedObject
	 {



		#region Member Variables
		
		protected string _id;
        protected string _ModelName;
        protected string _ModelID;
        /// <summary>
        /// ModifiedDate stays DateTime.MinValue until set, so a record that was never stamped reads
        /// as the earliest possible date.
        /// </summary>
        protected DateTime _ModifiedDate;


		#endregion
		#region Constructors

public ModifiedObject() { }


	    #endregion // Constructors

		#region Public Properties

        [DataMember]
        	
		public virtual string ID
		{
			get {return _id;}
			set {_id = value;}
		}

        [DataMember]
        
        public virtual string ModelName
        {
            get { return _ModelName; }
            set { _ModelName = value; }
        }

        [DataMember]

        public virtual string ModelID
        {
            get { return _ModelID; }
            set { _ModelID = value; }
        }

        [DataMember]

        public virtual DateTime ModifiedDate
        {
            get { return _ModifiedDate; }
            set { _ModifiedDate = value; }
        }

		#endregion

	}

}
