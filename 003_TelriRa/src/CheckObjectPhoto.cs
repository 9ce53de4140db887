/*
 * Holds one photo entry linked to another record through CheckObjectID, with Photo and PType
 * strings, DWID, and creation and modification stamps, exposed to DataContractSerializer. Unlike
 * the other two classes in this namespace, it has no Version field. Every property passes straight
 * through to its protected field, and the constructor calls the partial OnCreated hook.
 */
using System;
using System.Runtime.Serialization;
namespace TelriRa
{
  [DataContractAttribute]
  public partial class CheckObjectPhoto
  {
    /// <summary>
    /// Instances produced by deserialization bypass this constructor, so OnCreated runs only for
    /// objects created with new.
    /// </summary>
    public CheckObjectPhoto()
    {
      OnCreated(this);
    }
protected string _id;
/// <summary>
/// CheckObjectID is a plain string. This class does not check that it names an existing record.
/// </summary>
protected string _CheckObjectID;
protected string _Photo;
protected string _PType;
protected string _DWID;
/// <summary>
/// The dates remain DateTime.MinValue until a caller assigns them.
/// </summary>
protected DateTime _CreatedDate;
protected string _CreatedBy;
protected string _CreatedByName;
protected DateTime _ModifiedDate;
protected string _ModifiedBy;
protected string _ModifiedByName;
#region Attributes
[DataMemberAttribute()]
public virtual string ID
{
    get { return _id;  }
    set { 
          _id = value;
        }
}    
    
[DataMemberAttribute()]
public virtual string CheckObjectID
{
    get { return _CheckObjectID;  }
    set { 
          _CheckObjectID = value;
        }
}    
    
[DataMemberAttribute()]
public virtual string Photo
{
    get { return _Photo;  }
    set { 
          _Photo = value;
        }
}    
    
[DataMemberAttribute()]
public virtual string PType
{
    get { return _PType;  }
    set { 
          _PType = value;
        }
}    
    
public virtual string DWID
{
    get { return _DWID;  }
    set { 
          _DWID = value;
        }
}    
    
[DataMemberAttribute()]
public virtual DateTime CreatedDate
{
    get { return _CreatedDate;  }
    set { 
          _CreatedDate = value;
        }
}    
    
[DataMemberAttribute()]
public virtual string CreatedBy
{
    get { return _CreatedBy;  }
    set { 
          _CreatedBy = value;
        }
}    
    
[DataMemberAttribute()]
public virtual string CreatedByName
{
    get { return _CreatedByName;  }
    set { 
          _CreatedByName = value;
        }
}    
    
[DataMemberAttribute()]
public virtual DateTime ModifiedDate
{
    get { return _ModifiedDate;  }
    set { 
          _ModifiedDate = value;
        }
}    
    
[DataMemberAttribute()]
public virtual string ModifiedBy
{
    get { return _ModifiedBy;  }
    set { 
          _ModifiedBy = value;
        }
}    
    
[DataMemberAttribute()]
public virtual string ModifiedByName
{
    get { return _ModifiedByName;  }
    set { 
          _ModifiedByName = value;
        }
}  
#endregion

    /// <summary>
    /// Declared without a body, so the constructor's call has no effect unless another part of the
    /// class implements it.
    /// </summary>
    partial void OnCreated(CheckObjectPhoto obj);
  }
}
