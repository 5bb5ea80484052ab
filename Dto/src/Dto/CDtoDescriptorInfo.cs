/*
 * Holds the category and logical name that media data carries as its Descriptor; both start as
 * empty strings, so XmlSerializer writes their elements rather than leaving them out.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dto
{
    [DataContract]
    public class CDtoDescriptorInfo : IDtoDescriptorInfo
    {
        public CDtoDescriptorInfo()
        {
            Category = string.Empty;
            LogicalName = string.Empty;
        }

        [DataMember]
        [XmlElement(ElementName = "Category")]
        public string Category { get; set; }

        [DataMember]
        [XmlElement(ElementName = "LogicalName")]
        public string LogicalName { get; set; }
    }
}
