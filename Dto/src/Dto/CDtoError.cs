/*
 * Pairs an error text with a numeric id; a new instance holds an empty text and id zero, and both
 * serializers write these values as they are.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dto
{
    [DataContract]
    public class CDtoError : IDtoError
    {
        public CDtoError()
        {
            ErrorText = string.Empty;
            Id = 0;
        }

        [DataMember]
        [XmlElement(ElementName = "ErrorText")]
        public string ErrorText { get; set; }

        [DataMember]
        [XmlElement(ElementName = "Id")]
        public int Id { get; set; }
    }
}
