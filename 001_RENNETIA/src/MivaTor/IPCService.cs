using System;
using System.CodeDom.Compiler;
using System.ServiceModel;

namespace MivaTor
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Namespace = "http://www.service-host.example", ConfigurationName = "IPCService")]
    public interface IPCService
    {
        [OperationContract(Action = "http://www.service-host.example/IPCService/RegisterClient", ReplyAction = "http://www.service-host.example/IPCService/RegisterClientResponse")]
        string RegisterClient(string requestCode);

        [OperationContract(Action = "http://www.service-host.example/IPCService/UpdateClientToPayVersion", ReplyAction = "http://www.service-host.example/IPCService/UpdateClientToPayVersionResponse")]
        string UpdateClientToPayVersion(string requestCode);

        [OperationContract(Action = "http://www.service-host.example/IPCService/GetUpdateInfo", ReplyAction = "http://www.service-host.example/IPCService/GetUpdateInfoResponse")]
        string[] GetUpdateInfo(string requestCode);
    }
}
