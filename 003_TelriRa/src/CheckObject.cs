/*
 * Holds one record's values as string fields, plus DWID, creation and modification stamps and a
 * version number, so the record can be exchanged through DataContractSerializer. Every property
 * reads and writes its protected backing field directly, except ID, which hands back an empty
 * string when its field is null. The constructor calls the partial OnCreated hook, which lets
 * other parts of this partial class prepare each newly built instance.
 */
using System;
using System.Runtime.Serialization;
namespace TelriRa
{
  [DataContractAttribute]
  public partial class CheckObject
  {
    /// <summary>
    /// DataContractSerializer creates instances without running this constructor, so OnCreated only
    /// sees objects built with new. If no other part of the class implements OnCreated, the call
    /// does nothing.
    /// </summary>
    public CheckObject()
    {
      OnCreated(this);
    }
/// <summary>
/// _id can still hold null. Derived classes or other partial parts that read the field directly
/// skip the empty-string substitution that the ID getter applies.
/// </summary>
protected string _id;
protected string _QYMDMC;
protected string _FRFZR;
protected string _XB;
protected string _NL;
protected string _SFZ;
protected string _DZ;
protected string _YB;
protected string _LXR;
protected string _DH;
protected string _CZ;
protected string _JYFW;
protected string _XZ;
protected string _Cun;
protected string _GPS;
protected string _DXLB;
protected string _DWID;
/// <summary>
/// The DateTime fields stay at DateTime.MinValue and Version stays at 0 until a caller sets them.
/// Nothing in this class fills them in.
/// </summary>
protected DateTime _CreatedDate;
protected string _CreatedBy;
protected string _CreatedByName;
protected DateTime _ModifiedDate;
protected string _ModifiedBy;
protected string _ModifiedByName;
protected int _Version;
#region Attributes
/// <summary>
/// Null becomes "" only on read, and the field keeps null. After ID = null, serializing writes ""
/// because the serializer reads the getter, so a round trip stores "" in _id.
/// </summary>
[DataMemberAttribute()]
public virtual string ID
{
    get { return _id==null? "" : _id;  }
    set { 
          _id = value;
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
public virtual string DZ
{
    get { return _DZ;  }
    set { 
          _DZ = value;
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
public virtual string JYFW
{
    get { return _JYFW;  }
    set { 
          _JYFW = value;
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
public virtual string Cun
{
    get { return _Cun;  }
    set { 
          _Cun = value;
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
public virtual string DXLB
{
    get { return _DXLB;  }
    set { 
          _DXLB = value;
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
public virtual int Version
{
    get { return _Version;  }
    set { 
          _Version = value;
        }
}  
#endregion

    /// <summary>
    /// Declared without a body. An implementation elsewhere receives the new instance as obj, which
    /// is the same object as this.
    /// </summary>
    partial void OnCreated(CheckObject obj);
  }
}
