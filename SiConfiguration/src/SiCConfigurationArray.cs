/*
 * A configuration tree node that holds a list of child nodes, serialized with the data contract
 * serializer.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SiConfiguration
{
    [DataContract]
    public class SiCConfigurationArray : SiCConfigurationObject
    {
        [DataMember]
        internal List<SiCConfigurationObject> SubNodes = new List<SiCConfigurationObject>();
    }
}
