/*
 * Reports two separate flags, starting and stopping, both false on creation; nothing here stops
 * both being true, and XML drops their Is prefix.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dto
{
    [DataContract]
    public class CDtoStatus : IDtoStatus
    {
        public CDtoStatus()
        {
            IsStarting = false;
            IsStopping = false;
        }

        [DataMember]
        [XmlElement(ElementName = "Starting")]
        public bool IsStarting { get; set; }

        [DataMember]
        [XmlElement(ElementName = "Stopping")]
        public bool IsStopping { get; set; }
    }
}
