// The client names these TelriRa entities under other names.
global using CheckRecord = TelriRa.YBCXJBXX;
global using BasicInfo = TelriRa.JYCXJBXX;
global using DwInfo = TelriRa.BDWXX;
global using MaintenanceRecord = TelriRa.XZJGWS;
global using DocumentRecord = TelriRa.DXAJWS;
global using DocumentInfo = TelriRa.DXAJ;
global using AttachmentRecord = TelriRa.ZFWS;
global using CheckDocument = TelriRa.NCPZLAQJDCCCYGZD;
global using NcpCheckDocument = TelriRa.NCPNYWTJYXYS;
global using CheckDocObject = TelriRa.XCPSYSLWTJYXYS;
global using NcpDocument = TelriRa.NCPSJYPWTD;
global using CheckDocRecord = TelriRa.ZLJDCCJGTZD;
global using PageModel = TelriRa.JNML;
global using InspectionBasicInfo = TelriRa.XCJCJBXX;
global using EnforcementDocument = TelriRa.ZFWS;
global using RenneTia = RENNETIA;
