using System;
using System.ServiceModel;

namespace FenlaRel
{
    /// <summary>
    /// Contract of the (SOAP) Drop Ship download service.
    /// </summary>
    [ServiceContract]
    public interface IDropShipDownloadService
    {
        [OperationContract]
        string InitializeDropShipData(string AuthID, string LastVersion, string ConverterVersion, bool ForceFull);

        [OperationContract]
        byte[] DownloadDropShipData(Guid TransactionKey, long Offset);
    }

    /// <summary>
    /// Contract of the (SOAP) Labeling List download service.
    /// </summary>
    [ServiceContract]
    public interface ILabelListDownloadService
    {
        [OperationContract]
        string InitializeLabelListData(string AuthID, string LastVersion, string ConverterVersion, bool ForceFull);

        [OperationContract]
        byte[] DownloadLabelListData(Guid TransactionKey, long Offset);
    }

    /// <summary>
    /// Contract of the Drop Ship TSV download service.
    /// </summary>
    [ServiceContract]
    public interface INetDropShipDownloadService
    {
        [OperationContract]
        string InitializeDropShipData(string AuthID, string LastVersion, bool ForceFull);

        [OperationContract]
        byte[] DownloadDropShipData(Guid TransactionKey, long Offset);
    }

    /// <summary>
    /// Contract of the Labeling List TSV download service.
    /// </summary>
    [ServiceContract]
    public interface INetLabelListDownloadService
    {
        [OperationContract]
        string InitializeLabelListData(string AuthID, string LastVersion, bool ForceFull);

        [OperationContract]
        byte[] DownloadLabelListData(Guid TransactionKey, long Offset);
    }

    /// <summary>
    /// Contract of the service returning the server's current date.
    /// </summary>
    [ServiceContract]
    public interface IServerDate
    {
        [OperationContract]
        DateTime GetDate();
    }

    /// <summary>
    /// What the TSV download clients have in common.
    /// </summary>
    public interface IDownloadServiceBase
    {
        string InitializeDownload(string AuthID, string LastVersion, bool ForceFull);

        byte[] DownloadData(Guid TransactionKey, long Offset);

        void SetUserName(string username);

        void SetPassword(string password);

        void Close();
    }
}

namespace DropShipDownloadSvc
{
    [System.ServiceModel.ServiceContract]
    public interface IDropShipDownloadService
    {
        [System.ServiceModel.OperationContract]
        string InitializeDropShipData(string AuthID, string LastVersion, string ConverterVersion, bool ForceFull);

        [System.ServiceModel.OperationContract]
        byte[] DownloadDropShipData(System.Guid TransactionKey, long Offset);

        [System.ServiceModel.OperationContract]
        long GetFileSizeMethod(string FileName);
    }
}

namespace daltebex.StorageProvider
{
}

namespace wbWSDPG
{
}
