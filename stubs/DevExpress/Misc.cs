// Stand-in for DevExpress's DevExpress.Data, DevExpress.XtraNavBar and DevExpress.XtraWaitForm namespaces, written for this project (the client only imports them).
namespace DevExpress.Data { internal static class DataNamespace { } }
namespace DevExpress.Data.Filtering { internal static class FilteringNamespace { } }
namespace DevExpress.XtraNavBar { internal static class NavBarNamespace { } }
namespace DevExpress.XtraWaitForm { internal static class WaitFormNamespace { } }
