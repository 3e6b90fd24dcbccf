using System;
using System.Runtime.Serialization;

namespace Obtatia.Local
{
    /// <summary>
    /// One ProductDownload row. id is the product id, the one RemoveDownload takes.
    /// </summary>
    [DataContract]
    public class DownloadStatus : IntKey
    {
        [DataMember]
        public string name, path;
        [DataMember]
        public long done, total;
        [DataMember]
        public bool ready;
    }

    /// <summary>
    /// A message the service posted (PostServiceMessage); id numbers them in posting order.
    /// </summary>
    [DataContract]
    public class ServiceMessage : IntKey
    {
        [DataMember]
        public string message;
    }
}
