/*
 * Declares the contract the converter implements and the data it returns. The three structs are
 * Serializable, so they can cross a remoting boundary as copies.
 */
using System;



namespace IConverterPDF
{
    /// <summary>
    /// Value reported in ConverterPDFResult.Status.
    /// </summary>
    public enum ConverterStatus   { Insert, Wait, Create, Crop, Success, Error , PageTOImage};
    [Serializable]
    public struct ConverterPDFResult
    {
        public string ProjectNo;
        public string ConverterID;
        public int    CurrentPage;
        public ConverterStatus  Status;
        public string Exception;
    }
    [Serializable]
    public struct TileSorceStorageInfo 
    {
        public string FolderName;
        public long FreeSpace;
        public bool Access;
    }
    [Serializable]
    public struct ServiceInfo
    {
        public string ServiceID;
        public Uri ServiceUri;
        /// <summary>
        /// Same per-folder data that TileSorceStorageInfomation returns.
        /// </summary>
        public TileSorceStorageInfo[] StorageInfo;
        public string Exception;
    }
    /// <summary>
    /// Implemented by the object given to Cache.Attach; Cache forwards each of its members to the
    /// matching member here.
    /// </summary>
    public interface InterfaceConverterPDF
    {
        ConverterPDFResult Notify(string ProjectNo , string ConverterID);
        ConverterPDFResult CoverConvertDoc(string ProjectNo, string ConverterID);
        int MultiProcessCount { get; set; }
        string[] RunningProcessID();
        ServiceInfo ServiceInfomation();
        TileSorceStorageInfo[] TileSorceStorageInfomation();
        bool ServiceOn(string ServiceID);
    }
}
