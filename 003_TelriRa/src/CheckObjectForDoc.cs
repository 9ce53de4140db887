/*
 * Holds a set of string values linked to another record through DocID and labelled by
 * CheckObjectType, with DWID, creation and modification stamps and a version number, all exposed
 * to DataContractSerializer. It shares most value names with CheckObject but adds DocID and
 * CheckObjectType and has no JYFW, Cun or DXLB. Each property is a direct pass-through to its
 * protected field. Unlike CheckObject, its ID getter returns null when unset. The constructor runs
 * the partial OnCreated hook for new instances.
 */
using System;
using System.Runtime.Serialization;
namespace TelriRa
{
  [DataContractAttribute]
  public partial class CheckObjectForDoc
  {
    /// <summary>
    /// Deserialized copies skip this constructor and so skip OnCreated. A missing OnCreated
    /// implementation makes the call do nothing.
    /// </summary>
    public CheckObjectForDoc()
    {
      OnCreated(this);
    }
/// <summary>
/// There is no null substitution here, so a new object reports ID as null. Code that treats this ID
/// like CheckObject.ID, which never returns null, has to check for null.
/// </summary>
protected string _id;
/// <summary>
/// DocID and CheckObjectType are unchecked strings. Nothing in this class ties them to an existing
/// record or limits their values.
/// </summary>
protected string _DocID;
protected string _CheckObjectType;
protected string _QYMDMC;
protected string _FRFZR;
protected string _XB;
protected string _NL;
protected string _SFZ;
protected string _XZ;
protected string _DZ;
protected string _GPS;
protected string _YB;
protected string _LXR;
protected string _DH;
protected string _CZ;
/// <summary>
/// Both dates default to DateTime.MinValue until set. The serializer writes that value as is for
/// objects whose stamps were never filled.
/// </summary>
protected DateTime _CreatedDate;
protected string _CreatedBy;
protected string _CreatedByName;
protected DateTime _ModifiedDate;
protected string _ModifiedBy;
protected string _ModifiedByName;
protected string _DWID;
/// <summary>
/// Version starts at 0 and changes only when a caller assigns it.
/// </summary>
protected int _Version;
#region Attributes
[DataMemberAttribute()]
public virtual string ID
{
    get { return _id;  }
    set { 
          _id = value;
        }
}    
    
/// <summary>
/// With no Name or Order given, each member is written under its property name, and
/// DataContractSerializer orders such members alphabetically rather than by declaration order.
/// </summary>
[DataMemberAttribute()]
public virtual string DocID
{
    get { return _DocID;  }
    set { 
          _DocID = value;
        }
}    
    
[DataMemberAttribute()]
public virtual string CheckObjectType
{
    get { return _CheckObjectType;  }
    set { 
          _CheckObjectType = value;
        }
}    
    
[DataMemberAttribute()]
public virtual string QYMDMC
{
    get { return _QYMDMC;  }
    set { 
          _QYMDMC = value;
        }
}    
    
[DataMemberAttribute()]
public virtual string FRFZR
{
    get { return _FRFZR;  }
    set { 
          _FRFZR = value;
        }
}    
    
[DataMemberAttribute()]
public virtual string XB
{
    get { return _XB;  }
    set { 
          _XB = value;
        }
}    
    
[DataMemberAttribute()]
public virtual string NL
{
    get { return _NL;  }
    set { 
          _NL = value;
        }
}    
    
[DataMemberAttribute()]
public virtual string SFZ
{
    get { return _SFZ;  }
    set { 
          _SFZ = value;
        }
}    
    
[DataMemberAttribute()]
public virtual string XZ
{
    get { return _XZ;  }
    set { 
          _XZ = value;
        }
}    
    
[DataMemberAttribute()]
public virtual string DZ
{
    get { return _DZ;  }
    set { 
          _DZ = value;
        }
}    
    
[DataMemberAttribute()]
public virtual string GPS
{
    get { return _GPS;  }
    set { 
          _GPS = value;
        }
}    
    
[DataMemberAttribute()]
public virtual string YB
{
    get { return _YB;  }
    set { 
          _YB = value;
        }
}    
    
[DataMemberAttribute()]
public virtual string LXR
{
    get { return _LXR;  }
    set { 
          _LXR = value;
        }
}    
    
[DataMemberAttribute()]
public virtual string DH
{
    get { return _DH;  }
    set { 
          _DH = value;
        }
}    
    
[DataMemberAttribute()]
public virtual string CZ
{
    get { return _CZ;  }
    set { 
          _CZ = value;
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
    
[DataMemberAttribute()]
public virtual string DWID
{
    get { return _DWID;  }
    set { 
          _DWID = value;
        }
}    
    
[DataMemberAttribute()]
public virtual int Version
{
    get { return _Version;  }
    set { 
          _Version = value;
        }
}  
#endregion

    /// <summary>
    /// Declared without a body. An implementation elsewhere in the partial class gets the freshly
    /// built instance.
    /// </summary>
    partial void OnCreated(CheckObjectForDoc obj);
  }
}
