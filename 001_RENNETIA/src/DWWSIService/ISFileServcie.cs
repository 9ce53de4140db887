/*
 * Repeats IFileServcie's two operations with the same signatures and the same explicit UploadFile
 * and DownloadFile actions, so both contracts send identically named messages.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace DWWSIService
{
    [ServiceContract]
    public interface ISFileServcie
    {
        [OperationContract(Action="UploadFile")]
        void UploadFile(string code, string dic1, string dic2, string fn, byte[] fbyte);
        [OperationContract(Action="DownloadFile")]
        byte[] DownloadFile(string code, string dic1, string dic2, string fn);
    }
}
