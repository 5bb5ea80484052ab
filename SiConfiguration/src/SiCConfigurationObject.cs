using System.Runtime.Serialization;

namespace SiConfiguration
{
    /// <summary>
    /// A node of a scope's configuration tree, the root type of its JSON file. Arrays and values
    /// derive from it and are told apart by their type hint ("SiCConfigurationArray:#SiConfiguration").
    /// </summary>
    [DataContract]
    public class SiCConfigurationObject
    {
        [DataMember]
        internal string Key;
    }
}
