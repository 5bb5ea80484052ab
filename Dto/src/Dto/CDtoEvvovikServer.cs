/*
 * Carries one reachability flag that is false until set; XML names it Reachable, while the data
 * contract keeps the property name.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dto
{
    [DataContract]
    public class CDtoEvvovikServer : IDtoEvvovikServer
    {
        public CDtoEvvovikServer()
        {
            IsReachable = false;
        }

        [DataMember]
        [XmlElement(ElementName = "Reachable")]
        public bool IsReachable { get; set; }
    }
}
