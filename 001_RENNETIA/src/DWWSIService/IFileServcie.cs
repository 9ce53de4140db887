/*
 * Declares a WCF contract that uploads a file as one byte array and returns a file as a byte
 * array, each picked by code, dic1, dic2 and fn.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace DWWSIService
{
    [ServiceContract]
    public interface IFileServcie
    {
        
        [OperationContract(Action="UploadFile")]
        void UploadFile(string code, string dic1, string dic2, string fn, byte[] fbyte);
        [OperationContract(Action="DownloadFile")]
        byte[] DownloadFile(string code, string dic1, string dic2, string fn);
        
    }
}
