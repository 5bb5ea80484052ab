/*
 * A configuration tree leaf holding one string value, serialized as a data contract member.
 */
using System.Runtime.Serialization;

namespace SiConfiguration
{
    [DataContract]
    public class SiCConfigurationValue : SiCConfigurationObject
    {
        [DataMember]
        internal string Value;
    }
}
