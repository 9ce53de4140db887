-- Creates every table the client uses, in its plainest form (tables and columns only).
-- Statements are separated by lines holding only GO (CeScript splits on them).
-- Part 1: the tables of the NHibernate mappings in 003_TelriRa/src/Mappings, one column per
-- mapped property, named as the property.

-- Also the column(s) the code's own SQL or HQL names on this table (no mapped property):
-- ZALRATRAModelService: DELETE FROM CheckProduct WHERE CheckProductDocID=...
CREATE TABLE CheckProduct (
    ID nvarchar(50) PRIMARY KEY,
    DocID nvarchar(4000) NULL,
    ProductType nvarchar(4000) NULL,
    ProductName nvarchar(4000) NULL,
    SCDW nvarchar(4000) NULL,
    SB nvarchar(4000) NULL,
    CFZB nvarchar(4000) NULL,
    ZXBZ nvarchar(4000) NULL,
    ZH nvarchar(4000) NULL,
    GGXH nvarchar(4000) NULL,
    SCRQPH nvarchar(4000) NULL,
    TXDZ nvarchar(4000) NULL,
    YB nvarchar(4000) NULL,
    LXR nvarchar(4000) NULL,
    DH nvarchar(4000) NULL,
    CZ nvarchar(4000) NULL,
    BZ nvarchar(4000) NULL,
    CreatedDate datetime NULL,
    CreatedBy nvarchar(4000) NULL,
    CreatedByName nvarchar(4000) NULL,
    ModifiedDate datetime NULL,
    ModifiedBy nvarchar(4000) NULL,
    ModifiedByName nvarchar(4000) NULL,
    DWID nvarchar(4000) NULL,
    Version int NULL,
    CheckProductDocID nvarchar(4000) NULL
)
GO

CREATE TABLE CheckObjectForDoc (
    ID nvarchar(50) PRIMARY KEY,
    DocID nvarchar(4000) NULL,
    CheckObjectType nvarchar(4000) NULL,
    QYMDMC nvarchar(4000) NULL,
    FRFZR nvarchar(4000) NULL,
    XB nvarchar(4000) NULL,
    NL nvarchar(4000) NULL,
    SFZ nvarchar(4000) NULL,
    XZ nvarchar(4000) NULL,
    DZ nvarchar(4000) NULL,
    GPS nvarchar(4000) NULL,
    YB nvarchar(4000) NULL,
    LXR nvarchar(4000) NULL,
    DH nvarchar(4000) NULL,
    CZ nvarchar(4000) NULL,
    CreatedDate datetime NULL,
    CreatedBy nvarchar(4000) NULL,
    CreatedByName nvarchar(4000) NULL,
    ModifiedDate datetime NULL,
    ModifiedBy nvarchar(4000) NULL,
    ModifiedByName nvarchar(4000) NULL,
    DWID nvarchar(4000) NULL,
    Version int NULL
)
GO

-- Also the column(s) the code's own SQL or HQL names on this table (no mapped property):
-- XCJCWSEditForm.2 (HQL): from ZFWS where PID=?
-- JYCXSyncForm (HQL): from ZFWS where BHJBXXID=?
CREATE TABLE ZFWS (
    ID nvarchar(50) PRIMARY KEY,
    DocID nvarchar(4000) NULL,
    WSFL nvarchar(4000) NULL,
    WSMC nvarchar(4000) NULL,
    WSSLMC nvarchar(4000) NULL,
    WSNR ntext NULL,
    DWID nvarchar(4000) NULL,
    CreatedDate datetime NULL,
    CreatedBy nvarchar(4000) NULL,
    CreatedByName nvarchar(4000) NULL,
    ModifiedDate datetime NULL,
    ModifiedBy nvarchar(4000) NULL,
    ModifiedByName nvarchar(4000) NULL,
    Version int NULL,
    PID nvarchar(4000) NULL,
    BHJBXXID nvarchar(4000) NULL
)
GO

CREATE TABLE XCPSYSLWTJYXYS (
    ID nvarchar(50) PRIMARY KEY,
    DocID nvarchar(4000) NULL,
    ProductType nvarchar(4000) NULL,
    CheckProductID nvarchar(4000) NULL,
    ProductName nvarchar(4000) NULL,
    YPBH nvarchar(4000) NULL,
    YBH nvarchar(4000) NULL,
    SCRQPH nvarchar(4000) NULL,
    YPSL nvarchar(4000) NULL,
    GGXH nvarchar(4000) NULL,
    CCYQ nvarchar(4000) NULL,
    CPDJ nvarchar(4000) NULL,
    WTDW nvarchar(4000) NULL,
    WTFDZ nvarchar(4000) NULL,
    CYRQ nvarchar(4000) NULL,
    YB nvarchar(4000) NULL,
    LXR nvarchar(4000) NULL,
    LXDH nvarchar(4000) NULL,
    CZ nvarchar(4000) NULL,
    SCDW nvarchar(4000) NULL,
    JYLB nvarchar(4000) NULL,
    SFZZBY nvarchar(4000) NULL,
    CZFS nvarchar(4000) NULL,
    FSBGFS nvarchar(4000) NULL,
    PDYJ nvarchar(4000) NULL,
    JYXM nvarchar(4000) NULL,
    JYFF nvarchar(4000) NULL,
    QTSM nvarchar(4000) NULL,
    BZ nvarchar(4000) NULL,
    CreatedDate datetime NULL,
    CreatedBy nvarchar(4000) NULL,
    CreatedByName nvarchar(4000) NULL,
    ModifiedDate datetime NULL,
    ModifiedBy nvarchar(4000) NULL,
    ModifiedByName nvarchar(4000) NULL,
    DWID nvarchar(4000) NULL,
    Version int NULL
)
GO

CREATE TABLE CheckObject (
    ID nvarchar(50) PRIMARY KEY,
    QYMDMC nvarchar(4000) NULL,
    FRFZR nvarchar(4000) NULL,
    XB nvarchar(4000) NULL,
    NL nvarchar(4000) NULL,
    SFZ nvarchar(4000) NULL,
    DZ nvarchar(4000) NULL,
    YB nvarchar(4000) NULL,
    LXR nvarchar(4000) NULL,
    DH nvarchar(4000) NULL,
    CZ nvarchar(4000) NULL,
    JYFW nvarchar(4000) NULL,
    XZ nvarchar(4000) NULL,
    Cun nvarchar(4000) NULL,
    GPS nvarchar(4000) NULL,
    DXLB nvarchar(4000) NULL,
    DWID nvarchar(4000) NULL,
    CreatedDate datetime NULL,
    CreatedBy nvarchar(4000) NULL,
    CreatedByName nvarchar(4000) NULL,
    ModifiedDate datetime NULL,
    ModifiedBy nvarchar(4000) NULL,
    ModifiedByName nvarchar(4000) NULL,
    Version int NULL
)
GO

CREATE TABLE YBCXJBXX (
    ID nvarchar(50) PRIMARY KEY,
    DocID nvarchar(4000) NULL,
    XZQHJC nvarchar(4000) NULL,
    CFJGJC nvarchar(4000) NULL,
    ZFLB nvarchar(4000) NULL,
    NF nvarchar(4000) NULL,
    XH int NULL,
    ZFJGQC nvarchar(4000) NULL,
    AJLY nvarchar(4000) NULL,
    SASJ nvarchar(4000) NULL,
    LASJ nvarchar(4000) NULL,
    JASJ nvarchar(4000) NULL,
    ZFRY nvarchar(4000) NULL,
    ZFRY1 nvarchar(4000) NULL,
    ZFRYZH1 nvarchar(4000) NULL,
    ZFRY2 nvarchar(4000) NULL,
    ZFRYZH2 nvarchar(4000) NULL,
    AY nvarchar(4000) NULL,
    AJMC nvarchar(4000) NULL,
    WFXWCode nvarchar(4000) NULL,
    WFXW nvarchar(4000) NULL,
    WFQK nvarchar(4000) NULL,
    BZ nvarchar(4000) NULL,
    DWID nvarchar(4000) NULL,
    DXAJ bit NULL,
    DSRID nvarchar(4000) NULL,
    SrcDocID nvarchar(4000) NULL,
    CreatedDate datetime NULL,
    CreatedBy nvarchar(4000) NULL,
    CreatedByName nvarchar(4000) NULL,
    ModifiedDate datetime NULL,
    ModifiedBy nvarchar(4000) NULL,
    ModifiedByName nvarchar(4000) NULL,
    Version int NULL
)
GO

-- Also the column(s) the code's own SQL or HQL names on this table (no mapped property):
-- CheckDocListForm: SELECT * FROM CheckProductDoc WHERE FLBM=... AND YSRQ>=...
CREATE TABLE CheckProductDoc (
    ID nvarchar(50) PRIMARY KEY,
    CheckDate nvarchar(4000) NULL,
    QZ1 nvarchar(4000) NULL,
    QZ2 nvarchar(4000) NULL,
    CheckNum1 nvarchar(4000) NULL,
    CheckNum2 nvarchar(4000) NULL,
    TaskSrc nvarchar(4000) NULL,
    ProductType nvarchar(4000) NULL,
    CheckObjecType nvarchar(4000) NULL,
    CYDD nvarchar(4000) NULL,
    DSRJJXZ nvarchar(4000) NULL,
    CYFS nvarchar(4000) NULL,
    CYJSSL decimal(18,4) NULL,
    CYJSDW nvarchar(4000) NULL,
    CYSL nvarchar(4000) NULL,
    CYSLDW nvarchar(4000) NULL,
    FYZT nvarchar(4000) NULL,
    YPWG nvarchar(4000) NULL,
    CCQK nvarchar(4000) NULL,
    SCRQPH nvarchar(4000) NULL,
    ZLBZQ nvarchar(4000) NULL,
    ZLDJ nvarchar(4000) NULL,
    JYJG nvarchar(4000) NULL,
    BZZBZZ nvarchar(4000) NULL,
    JHSL decimal(18,4) NULL,
    JHSLDW nvarchar(4000) NULL,
    JHSJ nvarchar(4000) NULL,
    GMFS nvarchar(4000) NULL,
    GHDW nvarchar(4000) NULL,
    GHRDH nvarchar(4000) NULL,
    GMPZ nvarchar(4000) NULL,
    YXSSL decimal(18,4) NULL,
    YXSSLDW nvarchar(4000) NULL,
    XSDJ decimal(18,4) NULL,
    XSDJDW nvarchar(4000) NULL,
    CYDW nvarchar(4000) NULL,
    CYR nvarchar(4000) NULL,
    SYDD nvarchar(4000) NULL,
    SYJZRQ nvarchar(4000) NULL,
    LXR nvarchar(4000) NULL,
    DWID nvarchar(4000) NULL,
    CreatedDate datetime NULL,
    CreatedBy nvarchar(4000) NULL,
    CreatedByName nvarchar(4000) NULL,
    ModifiedDate datetime NULL,
    ModifiedBy nvarchar(4000) NULL,
    ModifiedByName nvarchar(4000) NULL,
    Version int NULL,
    FLBM nvarchar(4000) NULL,
    YSRQ datetime NULL,
    CheckObjectLink nvarchar(4000) NULL,
    TaskTypeName nvarchar(4000) NULL,
    Acceptor nvarchar(4000) NULL,
    CheckObjectMainName nvarchar(4000) NULL,
    ProduceFactoryName nvarchar(4000) NULL,
    ProcureFactoryName nvarchar(4000) NULL,
    BarCode nvarchar(4000) NULL,
    Produceter nvarchar(4000) NULL,
    TaskCode nvarchar(4000) NULL,
    ProjectNo nvarchar(4000) NULL,
    CheckTypeName nvarchar(4000) NULL,
    EffectivedDate nvarchar(4000) NULL,
    ProcureQuantity nvarchar(4000) NULL,
    OperateTicketCode nvarchar(4000) NULL,
    Auditor nvarchar(4000) NULL,
    ApplyCategoryName nvarchar(4000) NULL,
    ConfigDate nvarchar(4000) NULL
)
GO

CREATE TABLE XCJCJBXX (
    ID nvarchar(50) PRIMARY KEY,
    RQ nvarchar(4000) NULL,
    XZQHJC nvarchar(4000) NULL,
    CFJGJC nvarchar(4000) NULL,
    NF nvarchar(4000) NULL,
    XH int NULL,
    CCYDM_DM nvarchar(4000) NULL,
    LSGX_DM nvarchar(4000) NULL,
    ZFJGQC nvarchar(4000) NULL,
    ZFRY nvarchar(4000) NULL,
    ZFRY1 nvarchar(4000) NULL,
    ZFRYZH1 nvarchar(4000) NULL,
    ZFRY2 nvarchar(4000) NULL,
    ZFRYZH2 nvarchar(4000) NULL,
    DSRID nvarchar(4000) NULL,
    WFQK nvarchar(4000) NULL,
    DocState nvarchar(4000) NULL,
    DWID nvarchar(4000) NULL,
    CreatedDate datetime NULL,
    CreatedBy nvarchar(4000) NULL,
    CreatedByName nvarchar(4000) NULL,
    ModifiedDate datetime NULL,
    ModifiedBy nvarchar(4000) NULL,
    ModifiedByName nvarchar(4000) NULL,
    Version int NULL
)
GO

CREATE TABLE ZLJDCCJGTZD (
    ID nvarchar(50) PRIMARY KEY,
    DocID nvarchar(4000) NULL,
    ProductType nvarchar(4000) NULL,
    CheckProductID nvarchar(4000) NULL,
    ProductName nvarchar(4000) NULL,
    CPLB nvarchar(4000) NULL,
    WSBH1 nvarchar(4000) NULL,
    WSBH2 nvarchar(4000) NULL,
    WSBH3 nvarchar(4000) NULL,
    DSR nvarchar(4000) NULL,
    XRWDW1 nvarchar(4000) NULL,
    XRWDW2 nvarchar(4000) NULL,
    WJMH nvarchar(4000) NULL,
    CYSJ nvarchar(4000) NULL,
    DSRCW nvarchar(4000) NULL,
    XW nvarchar(4000) NULL,
    JYBHGXM nvarchar(4000) NULL,
    SCJG nvarchar(4000) NULL,
    BZMC nvarchar(4000) NULL,
    JSYQ nvarchar(4000) NULL,
    TCFJSX nvarchar(4000) NULL,
    SJZGBM1 nvarchar(4000) NULL,
    SJZGBM2 nvarchar(4000) NULL,
    LXR nvarchar(4000) NULL,
    DH nvarchar(4000) NULL,
    DZ nvarchar(4000) NULL,
    CFJG nvarchar(4000) NULL,
    ZZRQ nvarchar(4000) NULL,
    CreatedDate datetime NULL,
    CreatedBy nvarchar(4000) NULL,
    CreatedByName nvarchar(4000) NULL,
    ModifiedDate datetime NULL,
    ModifiedBy nvarchar(4000) NULL,
    ModifiedByName nvarchar(4000) NULL,
    DWID nvarchar(4000) NULL,
    Version int NULL,
    ZLJDCMC nvarchar(4000) NULL,
    ZLJDCGGXH nvarchar(4000) NULL,
    QDGL nvarchar(4000) NULL,
    YQGY nvarchar(4000) NULL,
    ZBZZ nvarchar(4000) NULL,
    BXGY nvarchar(4000) NULL,
    BXDS nvarchar(4000) NULL,
    SYQJJBMC nvarchar(4000) NULL,
    SYQJGGXH nvarchar(4000) NULL,
    SYQJ nvarchar(4000) NULL,
    ZXQJBMC nvarchar(4000) NULL,
    ZXQJGGXH nvarchar(4000) NULL,
    ZXQJ nvarchar(4000) NULL,
    JCFF nvarchar(4000) NULL,
    JCYJ nvarchar(4000) NULL,
    JCXM nvarchar(4000) NULL,
    JCYQYJ nvarchar(4000) NULL,
    YQSYJZ_PK nvarchar(4000) NULL,
    JCRQ nvarchar(4000) NULL,
    ZXBZRQ nvarchar(4000) NULL
)
GO

CREATE TABLE JYCXJBXX (
    ID nvarchar(50) PRIMARY KEY,
    XZQHJC nvarchar(4000) NULL,
    CFJGJC nvarchar(4000) NULL,
    ZFLB nvarchar(4000) NULL,
    NF nvarchar(4000) NULL,
    XH int NULL,
    ZFJGQC nvarchar(4000) NULL,
    WFXWCode nvarchar(4000) NULL,
    WFXW nvarchar(4000) NULL,
    WFFG nvarchar(4000) NULL,
    WFSS nvarchar(4000) NULL,
    CFYJNR nvarchar(4000) NULL,
    GZSX nvarchar(4000) NULL,
    CFJE decimal(18,4) NULL,
    JNFS nvarchar(4000) NULL,
    ZFRY nvarchar(4000) NULL,
    ZFRY1 nvarchar(4000) NULL,
    ZFRYZH1 nvarchar(4000) NULL,
    ZFRY2 nvarchar(4000) NULL,
    ZFRYZH2 nvarchar(4000) NULL,
    CFRQ nvarchar(4000) NULL,
    SFDCZX nvarchar(4000) NULL,
    CFZXQK nvarchar(4000) NULL,
    DocState nvarchar(4000) NULL,
    SrcDocID nvarchar(4000) NULL,
    DSRID nvarchar(4000) NULL,
    DWID nvarchar(4000) NULL,
    CreatedDate datetime NULL,
    CreatedBy nvarchar(4000) NULL,
    CreatedByName nvarchar(4000) NULL,
    ModifiedDate datetime NULL,
    ModifiedBy nvarchar(4000) NULL,
    ModifiedByName nvarchar(4000) NULL,
    Version int NULL
)
GO

CREATE TABLE CheckNCPProductDoc (
    ID nvarchar(50) PRIMARY KEY,
    CheckDate nvarchar(4000) NULL,
    QZ1 nvarchar(4000) NULL,
    QZ2 nvarchar(4000) NULL,
    CheckNum1 nvarchar(4000) NULL,
    CheckNum2 nvarchar(4000) NULL,
    TaskSrc nvarchar(4000) NULL,
    ProductType nvarchar(4000) NULL,
    CheckObjecType nvarchar(4000) NULL,
    CYDD nvarchar(4000) NULL,
    DSRJJXZ nvarchar(4000) NULL,
    ZSBH nvarchar(4000) NULL,
    BZ nvarchar(4000) NULL,
    BS nvarchar(4000) NULL,
    DJ nvarchar(4000) NULL,
    SCRQPH nvarchar(4000) NULL,
    CPRZQK nvarchar(4000) NULL,
    CYSL nvarchar(4000) NULL,
    CYSLDW nvarchar(4000) NULL,
    CYJS decimal(18,4) NULL,
    CYJSDW nvarchar(4000) NULL,
    CYCS nvarchar(4000) NULL,
    XSDJ decimal(18,4) NULL,
    XSDJDW nvarchar(4000) NULL,
    CPXL decimal(18,4) NULL,
    CPXLDW nvarchar(4000) NULL,
    JYJG nvarchar(4000) NULL,
    DWMC nvarchar(4000) NULL,
    TXDZ nvarchar(4000) NULL,
    LXDH nvarchar(4000) NULL,
    EMAIL nvarchar(4000) NULL,
    LXR nvarchar(4000) NULL,
    YB nvarchar(4000) NULL,
    CZ nvarchar(4000) NULL,
    DWID nvarchar(4000) NULL,
    CreatedDate datetime NULL,
    CreatedBy nvarchar(4000) NULL,
    CreatedByName nvarchar(4000) NULL,
    ModifiedDate datetime NULL,
    ModifiedBy nvarchar(4000) NULL,
    ModifiedByName nvarchar(4000) NULL,
    Version int NULL,
    ReceiveDate datetime NULL,
    Remark nvarchar(4000) NULL,
    Vendor nvarchar(4000) NULL,
    Severity nvarchar(4000) NULL,
    Type nvarchar(4000) NULL,
    Result nvarchar(4000) NULL,
    Region nvarchar(4000) NULL,
    Mode nvarchar(4000) NULL,
    Source nvarchar(4000) NULL,
    Unit nvarchar(4000) NULL,
    Category nvarchar(4000) NULL,
    Process nvarchar(4000) NULL,
    Code nvarchar(4000) NULL,
    Note nvarchar(4000) NULL,
    Checklist nvarchar(4000) NULL,
    Action nvarchar(4000) NULL,
    Location nvarchar(4000) NULL,
    Level nvarchar(4000) NULL,
    Scope nvarchar(4000) NULL,
    [Group] nvarchar(4000) NULL,
    InspectStandards nvarchar(4000) NULL,
    Channel nvarchar(4000) NULL,
    Shift nvarchar(4000) NULL
)
GO

CREATE TABLE CPQRTZSForCheck (
    ID nvarchar(50) PRIMARY KEY,
    DocID nvarchar(4000) NULL,
    CYSJ nvarchar(4000) NULL,
    DSR nvarchar(4000) NULL,
    QRJZRQ nvarchar(4000) NULL,
    LXR nvarchar(4000) NULL,
    LXDH nvarchar(4000) NULL,
    FJ nvarchar(4000) NULL,
    ZZRQ nvarchar(4000) NULL,
    CreatedDate datetime NULL,
    CreatedBy nvarchar(4000) NULL,
    CreatedByName nvarchar(4000) NULL,
    ModifiedDate datetime NULL,
    ModifiedBy nvarchar(4000) NULL,
    ModifiedByName nvarchar(4000) NULL,
    DWID nvarchar(4000) NULL,
    Version int NULL,
    ZPMC nvarchar(4000) NULL,
    BarCode nvarchar(4000) NULL,
    GZSLStart nvarchar(4000) NULL,
    GZSLEnd nvarchar(4000) NULL,
    ZPLX nvarchar(4000) NULL,
    BDJMC nvarchar(4000) NULL
)
GO

CREATE TABLE ProductForYBCX (
    ID nvarchar(50) PRIMARY KEY,
    DocID nvarchar(4000) NULL,
    ProductType nvarchar(4000) NULL,
    ProductName nvarchar(4000) NULL,
    SCDW nvarchar(4000) NULL,
    SB nvarchar(4000) NULL,
    CFZB nvarchar(4000) NULL,
    ZXBZ nvarchar(4000) NULL,
    ZH nvarchar(4000) NULL,
    GGXH nvarchar(4000) NULL,
    TXDZ nvarchar(4000) NULL,
    SCRQPH nvarchar(4000) NULL,
    YB nvarchar(4000) NULL,
    LXR nvarchar(4000) NULL,
    DH nvarchar(4000) NULL,
    CZ nvarchar(4000) NULL,
    CreatedDate datetime NULL,
    CreatedBy nvarchar(4000) NULL,
    CreatedByName nvarchar(4000) NULL,
    ModifiedDate datetime NULL,
    ModifiedBy nvarchar(4000) NULL,
    ModifiedByName nvarchar(4000) NULL,
    BZ nvarchar(4000) NULL,
    Version int NULL,
    JHSCSL nvarchar(4000) NULL,
    XSSL nvarchar(4000) NULL,
    XSJG nvarchar(4000) NULL,
    KCSL nvarchar(4000) NULL,
    JHJG nvarchar(4000) NULL,
    DWID nvarchar(4000) NULL
)
GO

CREATE TABLE CHOUYANGQRD (
    ID nvarchar(50) PRIMARY KEY,
    DocID nvarchar(4000) NULL,
    ProductType nvarchar(4000) NULL,
    CheckProductID nvarchar(4000) NULL,
    CheckObjectMC nvarchar(4000) NULL,
    ProductName nvarchar(4000) NULL,
    SCRQPH nvarchar(4000) NULL,
    SCDW nvarchar(4000) NULL,
    GMFS nvarchar(4000) NULL,
    GHDW nvarchar(4000) NULL,
    GHRDH nvarchar(4000) NULL,
    JHSJ nvarchar(4000) NULL,
    JHSL nvarchar(4000) NULL,
    GMPZ nvarchar(4000) NULL,
    CreatedDate datetime NULL,
    CreatedBy nvarchar(4000) NULL,
    CreatedByName nvarchar(4000) NULL,
    ModifiedDate datetime NULL,
    ModifiedBy nvarchar(4000) NULL,
    ModifiedByName nvarchar(4000) NULL,
    DWID nvarchar(4000) NULL,
    Version int NULL,
    HNHJCJCR nvarchar(4000) NULL
)
GO

CREATE TABLE CHOUYANGDAN (
    ID nvarchar(50) PRIMARY KEY,
    DocID nvarchar(4000) NULL,
    CheckNum nvarchar(4000) NULL,
    ProductType nvarchar(4000) NULL,
    CheckProductID nvarchar(4000) NULL,
    ProductName nvarchar(4000) NULL,
    SB nvarchar(4000) NULL,
    CFZB nvarchar(4000) NULL,
    ZXBZ nvarchar(4000) NULL,
    SCRQPH nvarchar(4000) NULL,
    GGXH nvarchar(4000) NULL,
    ZLDJ nvarchar(4000) NULL,
    ZLBZQ nvarchar(4000) NULL,
    XKDJZH nvarchar(4000) NULL,
    XSDJ nvarchar(4000) NULL,
    CYDD nvarchar(4000) NULL,
    CYFS nvarchar(4000) NULL,
    CYJS nvarchar(4000) NULL,
    CYSL nvarchar(4000) NULL,
    FZZT nvarchar(4000) NULL,
    CCQK nvarchar(4000) NULL,
    SYDD nvarchar(4000) NULL,
    SYJZRQ nvarchar(4000) NULL,
    SJDWMC nvarchar(4000) NULL,
    SJDWFR nvarchar(4000) NULL,
    SJDWDZ nvarchar(4000) NULL,
    SJDWYB nvarchar(4000) NULL,
    SJDWLXR nvarchar(4000) NULL,
    SJDWDHCZ nvarchar(4000) NULL,
    SJDWSM nvarchar(4000) NULL,
    SCDWMC nvarchar(4000) NULL,
    SCDWFR nvarchar(4000) NULL,
    SCDWDZ nvarchar(4000) NULL,
    SCDWYB nvarchar(4000) NULL,
    SCDWDH nvarchar(4000) NULL,
    SCDWCZ nvarchar(4000) NULL,
    CYRSM nvarchar(4000) NULL,
    BZ nvarchar(4000) NULL,
    CreatedDate datetime NULL,
    CreatedBy nvarchar(4000) NULL,
    CreatedByName nvarchar(4000) NULL,
    ModifiedDate datetime NULL,
    ModifiedBy nvarchar(4000) NULL,
    ModifiedByName nvarchar(4000) NULL,
    DWID nvarchar(4000) NULL,
    Version int NULL
)
GO

CREATE TABLE ProductForXCJC (
    ID nvarchar(50) PRIMARY KEY,
    DocID nvarchar(4000) NULL,
    ProductType nvarchar(4000) NULL,
    ProductName nvarchar(4000) NULL,
    SCDW nvarchar(4000) NULL,
    SB nvarchar(4000) NULL,
    CFZB nvarchar(4000) NULL,
    ZXBZ nvarchar(4000) NULL,
    ZH nvarchar(4000) NULL,
    GGXH nvarchar(4000) NULL,
    TXDZ nvarchar(4000) NULL,
    SCRQPH nvarchar(4000) NULL,
    YB nvarchar(4000) NULL,
    LXR nvarchar(4000) NULL,
    DH nvarchar(4000) NULL,
    CZ nvarchar(4000) NULL,
    CreatedDate datetime NULL,
    CreatedBy nvarchar(4000) NULL,
    CreatedByName nvarchar(4000) NULL,
    ModifiedDate datetime NULL,
    ModifiedBy nvarchar(4000) NULL,
    ModifiedByName nvarchar(4000) NULL,
    BZ nvarchar(4000) NULL,
    Version int NULL,
    JHSCSL nvarchar(4000) NULL,
    XSSL nvarchar(4000) NULL,
    XSJG nvarchar(4000) NULL,
    KCSL nvarchar(4000) NULL,
    JHJG nvarchar(4000) NULL,
    DWID nvarchar(4000) NULL
)
GO

CREATE TABLE DXAJWS (
    ID nvarchar(50) PRIMARY KEY,
    DXAJID nvarchar(4000) NULL,
    WSFL nvarchar(4000) NULL,
    WSMC nvarchar(4000) NULL,
    WSSLMC nvarchar(4000) NULL,
    WSNR ntext NULL,
    CreatedDate datetime NULL,
    CreatedBy nvarchar(4000) NULL,
    CreatedByName nvarchar(4000) NULL,
    ModifiedDate datetime NULL,
    ModifiedBy nvarchar(4000) NULL,
    ModifiedByName nvarchar(4000) NULL,
    Version int NULL,
    DWID nvarchar(4000) NULL
)
GO

CREATE TABLE DXAJ (
    ID nvarchar(50) PRIMARY KEY,
    AY nvarchar(4000) NULL,
    ZFLB nvarchar(4000) NULL,
    BZ nvarchar(4000) NULL,
    FL nvarchar(4000) NULL,
    DWID nvarchar(4000) NULL,
    CreatedDate datetime NULL,
    CreatedBy nvarchar(4000) NULL,
    CreatedByName nvarchar(4000) NULL,
    ModifiedDate datetime NULL,
    ModifiedBy nvarchar(4000) NULL,
    ModifiedByName nvarchar(4000) NULL,
    Version int NULL
)
GO

CREATE TABLE NCPNYWTJYXYS (
    ID nvarchar(50) PRIMARY KEY,
    DocID nvarchar(4000) NULL,
    ProductType nvarchar(4000) NULL,
    CheckProductID nvarchar(4000) NULL,
    YPBH nvarchar(4000) NULL,
    CYBH nvarchar(4000) NULL,
    ProductName nvarchar(4000) NULL,
    SCDW nvarchar(4000) NULL,
    GGXH nvarchar(4000) NULL,
    MSCFJHL nvarchar(4000) NULL,
    SB nvarchar(4000) NULL,
    SYSL nvarchar(4000) NULL,
    SYSLDW nvarchar(4000) NULL,
    YPDJ nvarchar(4000) NULL,
    SCRQPH nvarchar(4000) NULL,
    JYLB nvarchar(4000) NULL,
    YPZT nvarchar(4000) NULL,
    WTFDW nvarchar(4000) NULL,
    WTFDZ nvarchar(4000) NULL,
    WTFLXR nvarchar(4000) NULL,
    WTFYB nvarchar(4000) NULL,
    WTFDH nvarchar(4000) NULL,
    WTFCZ nvarchar(4000) NULL,
    BZZK nvarchar(4000) NULL,
    CCYQ nvarchar(4000) NULL,
    SJYQ nvarchar(4000) NULL,
    JYXM nvarchar(4000) NULL,
    JCYJ nvarchar(4000) NULL,
    PDYJ nvarchar(4000) NULL,
    FBXM nvarchar(4000) NULL,
    BGFSFS nvarchar(4000) NULL,
    YPCZ nvarchar(4000) NULL,
    YPRKSJ nvarchar(4000) NULL,
    BZ nvarchar(4000) NULL,
    CreatedDate datetime NULL,
    CreatedBy nvarchar(4000) NULL,
    ModifiedDate datetime NULL,
    ModifiedBy nvarchar(4000) NULL,
    DWID nvarchar(4000) NULL,
    Version int NULL
)
GO

CREATE TABLE XZJGWS (
    ID nvarchar(50) PRIMARY KEY,
    NF nvarchar(4000) NULL,
    XH int NULL,
    WSFL nvarchar(4000) NULL,
    WSMC nvarchar(4000) NULL,
    WSSLMC nvarchar(4000) NULL,
    WSNR ntext NULL,
    DWID nvarchar(4000) NULL,
    DSRID nvarchar(4000) NULL,
    DSRName nvarchar(4000) NULL,
    CreatedDate datetime NULL,
    CreatedBy nvarchar(4000) NULL,
    CreatedByName nvarchar(4000) NULL,
    ModifiedDate datetime NULL,
    ModifiedBy nvarchar(4000) NULL,
    ModifiedByName nvarchar(4000) NULL,
    Version int NULL
)
GO

CREATE TABLE NCPZLAQJDCCCYGZD (
    ID nvarchar(50) PRIMARY KEY,
    DocID nvarchar(4000) NULL,
    ProductType nvarchar(4000) NULL,
    CheckProductID nvarchar(4000) NULL,
    ProductName nvarchar(4000) NULL,
    YPBH nvarchar(4000) NULL,
    SB nvarchar(4000) NULL,
    BZ nvarchar(4000) NULL,
    DJ nvarchar(4000) NULL,
    BS nvarchar(4000) NULL,
    GGXH nvarchar(4000) NULL,
    ZXBZ nvarchar(4000) NULL,
    SCRQPH nvarchar(4000) NULL,
    CPRZQK nvarchar(4000) NULL,
    ZSBH nvarchar(4000) NULL,
    CYSL nvarchar(4000) NULL,
    CYJS nvarchar(4000) NULL,
    CYCS nvarchar(4000) NULL,
    SJDWMC nvarchar(4000) NULL,
    SJDWTXDZ nvarchar(4000) NULL,
    SJDWYB nvarchar(4000) NULL,
    SJDWFR nvarchar(4000) NULL,
    SJDWLXR nvarchar(4000) NULL,
    SJDWDH nvarchar(4000) NULL,
    SJDWCZ nvarchar(4000) NULL,
    SJR nvarchar(4000) NULL,
    SJRDH nvarchar(4000) NULL,
    SJRCZ nvarchar(4000) NULL,
    SCDWLX nvarchar(4000) NULL,
    SCDWMC nvarchar(4000) NULL,
    SCDWTXDZ nvarchar(4000) NULL,
    SCDWYB nvarchar(4000) NULL,
    SCDWLXR nvarchar(4000) NULL,
    SCDWDH nvarchar(4000) NULL,
    SCDWCZ nvarchar(4000) NULL,
    CYDWMC nvarchar(4000) NULL,
    CYDWLXR nvarchar(4000) NULL,
    CYDWTXDZ nvarchar(4000) NULL,
    CYDWYB nvarchar(4000) NULL,
    CYDWLXDH nvarchar(4000) NULL,
    CYDWCZ nvarchar(4000) NULL,
    CYDWEMAIL nvarchar(4000) NULL,
    TZSBH nvarchar(4000) NULL,
    BZSM nvarchar(4000) NULL,
    CreatedDate datetime NULL,
    CreatedBy nvarchar(4000) NULL,
    CreatedByName nvarchar(4000) NULL,
    ModifiedDate datetime NULL,
    ModifiedBy nvarchar(4000) NULL,
    ModifiedByName nvarchar(4000) NULL,
    DWID nvarchar(4000) NULL,
    Version int NULL,
    DepartmentName nvarchar(4000) NULL,
    UnitName nvarchar(4000) NULL,
    Name nvarchar(4000) NULL,
    Sex nvarchar(4000) NULL,
    ReckonAge nvarchar(4000) NULL,
    ExamCode nvarchar(4000) NULL,
    XLXYZ nvarchar(4000) NULL,
    XLXWC nvarchar(4000) NULL,
    GXYYZ nvarchar(4000) NULL,
    GXYWC nvarchar(4000) NULL,
    TNBYZ nvarchar(4000) NULL,
    TNBWC nvarchar(4000) NULL,
    FJDXGYZ nvarchar(4000) NULL,
    FJDXGWC nvarchar(4000) NULL,
    ZLYZ nvarchar(4000) NULL,
    ZLWC nvarchar(4000) NULL,
    JYCYZ nvarchar(4000) NULL,
    JYCWC nvarchar(4000) NULL,
    DTYZ nvarchar(4000) NULL,
    DTWC nvarchar(4000) NULL,
    JINGSHENBINGYZ nvarchar(4000) NULL,
    JINGSHENBING nvarchar(4000) NULL,
    QTYZ nvarchar(4000) NULL,
    QT nvarchar(4000) NULL,
    JWS nvarchar(4000) NULL,
    JWCunY nvarchar(4000) NULL,
    JWYun nvarchar(4000) NULL,
    JWSJWQY nvarchar(4000) NULL,
    JWYQY nvarchar(4000) NULL,
    JWShuiseJB nvarchar(4000) NULL,
    WaiYinDis nvarchar(4000) NULL,
    YinDaoDis nvarchar(4000) NULL,
    YinDaoDis2 nvarchar(4000) NULL,
    JWYDQY nvarchar(4000) NULL,
    ZiGongJingDis nvarchar(4000) NULL,
    GongTiDis nvarchar(4000) NULL,
    FuJianDis nvarchar(4000) NULL,
    Remark nvarchar(4000) NULL
)
GO

CREATE TABLE SubTemplate (
    ID nvarchar(50) PRIMARY KEY,
    WSFL nvarchar(4000) NULL,
    WSMC nvarchar(4000) NULL,
    FieldName nvarchar(4000) NULL,
    MBText ntext NULL,
    MBTextC ntext NULL,
    IsMR bit NULL,
    IsSys bit NULL,
    BZ nvarchar(4000) NULL,
    DWID nvarchar(4000) NULL,
    CreatedDate datetime NULL,
    CreatedBy nvarchar(4000) NULL,
    CreatedByName nvarchar(4000) NULL,
    ModifiedDate datetime NULL,
    ModifiedBy nvarchar(4000) NULL,
    ModifiedByName nvarchar(4000) NULL,
    Version int NULL
)
GO

CREATE TABLE NCPSJYPWTD (
    ID nvarchar(50) PRIMARY KEY,
    DocID nvarchar(4000) NULL,
    ProductType nvarchar(4000) NULL,
    CheckProductID nvarchar(4000) NULL,
    YPBH nvarchar(4000) NULL,
    ProductName nvarchar(4000) NULL,
    GGXH nvarchar(4000) NULL,
    SCQY nvarchar(4000) NULL,
    SB nvarchar(4000) NULL,
    CPBZDH nvarchar(4000) NULL,
    CPDJ nvarchar(4000) NULL,
    SYSL nvarchar(4000) NULL,
    SYSLDW nvarchar(4000) NULL,
    SCRQPH nvarchar(4000) NULL,
    YPZT nvarchar(4000) NULL,
    YPYMCBH nvarchar(4000) NULL,
    JYXM nvarchar(4000) NULL,
    JYJCYJ nvarchar(4000) NULL,
    SJYQ nvarchar(4000) NULL,
    BGLQFS nvarchar(4000) NULL,
    SJDW nvarchar(4000) NULL,
    TXDZ nvarchar(4000) NULL,
    YB nvarchar(4000) NULL,
    DH nvarchar(4000) NULL,
    SYR nvarchar(4000) NULL,
    SYRQ nvarchar(4000) NULL,
    BZ nvarchar(4000) NULL,
    CreatedDate datetime NULL,
    CreatedBy nvarchar(4000) NULL,
    CreatedByName nvarchar(4000) NULL,
    ModifiedDate datetime NULL,
    ModifiedBy nvarchar(4000) NULL,
    ModifiedByName nvarchar(4000) NULL,
    DWID nvarchar(4000) NULL,
    Version int NULL
)
GO

CREATE TABLE CommonItem (
    ID nvarchar(50) PRIMARY KEY,
    ItemName nvarchar(4000) NULL,
    IsMore bit NULL,
    SpaceChar nvarchar(4000) NULL,
    IsSys bit NULL,
    ItemText ntext NULL,
    CreatedDate datetime NULL,
    CreatedBy nvarchar(4000) NULL,
    ModifiedDate datetime NULL,
    ModifiedBy nvarchar(4000) NULL,
    DWID nvarchar(4000) NULL,
    Version int NULL
)
GO

CREATE TABLE BDWXX (
    ID nvarchar(50) PRIMARY KEY,
    DWMC nvarchar(4000) NULL,
    LXR nvarchar(4000) NULL,
    DH nvarchar(4000) NULL,
    CZ nvarchar(4000) NULL,
    DZ nvarchar(4000) NULL,
    YB nvarchar(4000) NULL,
    EMAIL nvarchar(4000) NULL,
    QZ1 nvarchar(4000) NULL,
    QZ2 nvarchar(4000) NULL,
    XZQHJC nvarchar(4000) NULL,
    CFJGJC nvarchar(4000) NULL,
    DWID nvarchar(4000) NULL,
    PID nvarchar(4000) NULL,
    Code nvarchar(4000) NULL,
    CreatedBy nvarchar(4000) NULL,
    CreatedByName nvarchar(4000) NULL,
    CreatedDate datetime NULL,
    ModifiedDate datetime NULL,
    ModifiedBy nvarchar(4000) NULL,
    ModifiedByName nvarchar(4000) NULL
)
GO

CREATE TABLE ModifiedObject (
    ID nvarchar(50) PRIMARY KEY,
    ModelName nvarchar(4000) NULL,
    ModelID nvarchar(4000) NULL,
    ModifiedDate datetime NULL
)
GO

CREATE TABLE CheckObjectPhoto (
    ID nvarchar(50) PRIMARY KEY,
    CheckObjectID nvarchar(4000) NULL,
    Photo ntext NULL,
    PType nvarchar(4000) NULL,
    DWID nvarchar(4000) NULL,
    CreatedDate datetime NULL,
    CreatedBy nvarchar(4000) NULL,
    CreatedByName nvarchar(4000) NULL,
    ModifiedDate datetime NULL,
    ModifiedBy nvarchar(4000) NULL,
    ModifiedByName nvarchar(4000) NULL
)
GO

CREATE TABLE OtherTemplate (
    ID nvarchar(50) PRIMARY KEY,
    WSFL nvarchar(4000) NULL,
    WSMC nvarchar(4000) NULL,
    MBMC nvarchar(4000) NULL,
    MBText ntext NULL,
    IsMR bit NULL,
    IsSys bit NULL,
    BZ nvarchar(4000) NULL,
    DWID nvarchar(4000) NULL,
    CreatedDate datetime NULL,
    CreatedBy nvarchar(4000) NULL,
    ModifiedDate datetime NULL,
    ModifiedBy nvarchar(4000) NULL,
    Version int NULL,
    TemplateId nvarchar(4000) NULL,
    Type nvarchar(4000) NULL,
    Enabled bit NULL
)
GO

CREATE TABLE [User] (
    ID nvarchar(50) PRIMARY KEY,
    Code nvarchar(4000) NULL,
    UserName nvarchar(4000) NULL,
    Password nvarchar(4000) NULL,
    DH nvarchar(4000) NULL,
    DWID nvarchar(4000) NULL,
    IsActive int NULL,
    ZJH nvarchar(4000) NULL,
    ModifiedByName nvarchar(4000) NULL
)
GO

CREATE TABLE Template (
    ID nvarchar(50) PRIMARY KEY,
    WSFL nvarchar(4000) NULL,
    WSMC nvarchar(4000) NULL,
    MBMC nvarchar(4000) NULL,
    MBText ntext NULL,
    BZ nvarchar(4000) NULL,
    DWID nvarchar(4000) NULL,
    CreatedDate datetime NULL,
    CreatedBy nvarchar(4000) NULL,
    CreatedByName nvarchar(4000) NULL,
    ModifiedDate datetime NULL,
    ModifiedBy nvarchar(4000) NULL,
    ModifiedByName nvarchar(4000) NULL,
    Version int NULL
)
GO

CREATE TABLE WorkflowRecord (
    ID nvarchar(50) PRIMARY KEY,
    PID nvarchar(4000) NULL,
    DocID nvarchar(4000) NULL,
    ITEM_XCJC_ID nvarchar(4000) NULL,
    WFXWCode nvarchar(4000) NULL,
    WFXW nvarchar(4000) NULL,
    CFYJ nvarchar(4000) NULL,
    CFZLJFD nvarchar(4000) NULL,
    WFFG nvarchar(4000) NULL,
    DWID nvarchar(4000) NULL,
    CreatedDate datetime NULL,
    CreatedBy nvarchar(4000) NULL,
    CreatedByName nvarchar(4000) NULL,
    ModifiedDate datetime NULL,
    ModifiedBy nvarchar(4000) NULL,
    ModifiedByName nvarchar(4000) NULL,
    Version int NULL
)
GO

CREATE TABLE LinkedDocType (
    ID nvarchar(50) PRIMARY KEY,
    DocID nvarchar(4000) NULL,
    BaseType nvarchar(4000) NULL
)
GO

CREATE TABLE CheckNCPProductDetail (
    ID nvarchar(50) PRIMARY KEY,
    DocID nvarchar(4000) NULL,
    DJDate datetime NULL
)
GO

CREATE TABLE CheckSign (
    ID nvarchar(50) PRIMARY KEY
)
GO

CREATE TABLE CheckOption (
    ID nvarchar(50) PRIMARY KEY
)
GO

CREATE TABLE JYCXNodes (
    ID nvarchar(50) PRIMARY KEY,
    PID nvarchar(4000) NULL
)
GO

CREATE TABLE CPCDocNodes (
    ID nvarchar(50) PRIMARY KEY,
    PID nvarchar(4000) NULL
)
GO

CREATE TABLE CheckCPCProductDocDetail (
    ID nvarchar(50) PRIMARY KEY,
    PID nvarchar(4000) NULL,
    CPCSerialNo nvarchar(4000) NULL
)
GO

CREATE TABLE CheckProductAppendFile (
    ID nvarchar(50) PRIMARY KEY,
    CheckProductDocID nvarchar(4000) NULL
)
GO

-- Part 2: tables that only the code's own plain SQL names (DBHelper, NHDBHelper's ADO half,
-- SqlCeCommand text), with the columns those statements name.

-- CheckDocListForm: select max(XH) from KBXSLJCSJLXXXB
CREATE TABLE KBXSLJCSJLXXXB (
    XH int NULL
)
GO

-- BasicInfoQueryForm: SELECT * FROM T_ProductBYBCX WHERE YBCXJBXXID = ...
CREATE TABLE T_ProductBYBCX (
    YBCXJBXXID nvarchar(4000) NULL
)
GO

-- YBCXWSEditForm.3: update RWS_ZFWS set name=... where id=...
CREATE TABLE RWS_ZFWS (
    id nvarchar(50) NULL,
    name nvarchar(4000) NULL
)
GO

-- UpdateWSDB: update Bank set BankName, BankAccount, BankAccountName, BusinessCompany where BankName=...; delete from Bank
CREATE TABLE Bank (
    BankName nvarchar(4000) NULL,
    BankAccount nvarchar(4000) NULL,
    BankAccountName nvarchar(4000) NULL,
    BusinessCompany nvarchar(4000) NULL
)
GO

-- UpdateWSDB: delete from DataPath where Id=...; insert into DataPath(Id,LocalPath)
CREATE TABLE DataPath (
    Id int NULL,
    LocalPath nvarchar(4000) NULL
)
GO

-- UpdateWSDB (DBHelper): insert into SoftwareVersion(Id,ExecSql,Version,Namespace,FileName,Remark,App,TableName); update SoftwareVersion set DllData=null where UpdateMark=2
CREATE TABLE SoftwareVersion (
    Id int NULL,
    ExecSql ntext NULL,
    Version nvarchar(4000) NULL,
    Namespace nvarchar(4000) NULL,
    FileName nvarchar(4000) NULL,
    Remark nvarchar(4000) NULL,
    App nvarchar(4000) NULL,
    TableName nvarchar(4000) NULL,
    DllData image NULL,
    UpdateMark int NULL
)
GO

-- UpdateWSDB: delete from ProductLogType where Id=...; insert into ProductLogType(Id,TypeName)
CREATE TABLE ProductLogType (
    Id int NULL,
    TypeName nvarchar(4000) NULL
)
GO

-- RecordListControl: select * from tStock where tScrap!=2 ... and PT_PART ...; the rows' STL_ID is read back
CREATE TABLE tStock (
    tScrap int NULL,
    PT_PART nvarchar(4000) NULL,
    STL_ID int NULL
)
GO

-- RecordListControl: select * from V_St_StockAndLocation where STL_ID=...
CREATE TABLE V_St_StockAndLocation (
    STL_ID int NULL
)
GO

-- ProductSelectionControl: ... from v_YSN_YJN_LJ t left join v_YSN_YJN_LJBH im on im.name=t.name left join tabProduct prd on prd.CPBM=t.CPXH (sum(t.Num), sum(t.Child), prd.项目名称)
CREATE TABLE v_YSN_YJN_LJ (
    name nvarchar(4000) NULL,
    CPXH nvarchar(4000) NULL,
    Num int NULL,
    Child int NULL
)
GO

CREATE TABLE v_YSN_YJN_LJBH (
    name nvarchar(4000) NULL
)
GO

CREATE TABLE tabProduct (
    CPBM nvarchar(4000) NULL,
    项目名称 nvarchar(4000) NULL
)
GO

-- MainGridForm: Delete YCBXJBBX_MaterialCollection Where YCBXJBXX_ID=...
CREATE TABLE YCBXJBBX_MaterialCollection (
    YCBXJBXX_ID nvarchar(4000) NULL
)
GO

-- DateRangeExportForm: select * from ZB_SYCJB where CJSJ>=... and CJSJ<... (its grid shows the other columns)
CREATE TABLE ZB_SYCJB (
    CJSJ datetime NULL,
    BJDW nvarchar(4000) NULL,
    CJDD nvarchar(4000) NULL,
    BJYP nvarchar(4000) NULL,
    JCYYJ nvarchar(4000) NULL,
    CJRY nvarchar(4000) NULL,
    YPPH nvarchar(4000) NULL,
    YPSCRQ nvarchar(4000) NULL,
    ZXBZ nvarchar(4000) NULL
)
GO

-- DateRangeReportForm2: ... from fact_调压站专业隐患信息表 where 隐患等级=... and 隐患状态<>... and 风险等级=... and 是否隐患=... (COUNT(DISTINCT 设施Code))
CREATE TABLE fact_调压站专业隐患信息表 (
    隐患等级 nvarchar(4000) NULL,
    隐患状态 nvarchar(4000) NULL,
    风险等级 nvarchar(4000) NULL,
    是否隐患 nvarchar(4000) NULL,
    设施Code nvarchar(4000) NULL
)
GO

-- XCJCModelService: delete XCJCNodeA where PID=...
CREATE TABLE XCJCNodeA (
    PID nvarchar(4000) NULL
)
GO

-- XCJCModelService: delete XCJCOtherGoodsInfo where PID=...
CREATE TABLE XCJCOtherGoodsInfo (
    PID nvarchar(4000) NULL
)
GO

-- service1: update DX_CFGL set YB_ID=... where YB_ID=...
CREATE TABLE DX_CFGL (
    YB_ID nvarchar(4000) NULL
)
GO

-- service1: update YB_ML set CX_ID=... where CX_ID=...
CREATE TABLE YB_ML (
    CX_ID nvarchar(4000) NULL
)
GO

-- Tools.GetWFFGByWFXWCode and the other legal-basis lookups: the FGYJ row whose NO is the violation code
CREATE TABLE FGYJ (
    NO nvarchar(50) PRIMARY KEY,
    WFFG ntext NULL,
    CFYJ ntext NULL,
    CFZLJFD ntext NULL,
    WFFGJITWNR ntext NULL,
    CFYJJTWNR ntext NULL
)
GO

-- SelectItemForm: the choices of one list (PropertyName), in IndexOrder
CREATE TABLE CommonSelectItem (
    ID nvarchar(50) PRIMARY KEY,
    PropertyName nvarchar(4000) NULL,
    ItemValue nvarchar(4000) NULL,
    IndexOrder int NULL,
    CreatedDate datetime NULL,
    CreatedBy nvarchar(4000) NULL,
    CreatedByName nvarchar(4000) NULL,
    ModifiedDate datetime NULL,
    ModifiedBy nvarchar(4000) NULL,
    ModifiedByName nvarchar(4000) NULL,
    DWID nvarchar(4000) NULL,
    Version int NULL
)
GO

-- RENNETIA.Public.RecordEditForm: the stored 违法情况 texts (BT title, NR text)
CREATE TABLE WFQKDR (
    ID nvarchar(50) PRIMARY KEY,
    BT nvarchar(4000) NULL,
    NR ntext NULL,
    DWID nvarchar(4000) NULL,
    CreatedDate datetime NULL,
    CreatedBy nvarchar(4000) NULL,
    CreatedByName nvarchar(4000) NULL,
    ModifiedDate datetime NULL,
    ModifiedBy nvarchar(4000) NULL,
    ModifiedByName nvarchar(4000) NULL,
    Version int NULL
)
GO

-- ZenviRia.Common.CheckSN (SYS_SNHelper.SQL_SELECT_SN): the serial numbers the client's own services accept
CREATE TABLE SYS_SN (
    SN nvarchar(100) PRIMARY KEY
)
GO
