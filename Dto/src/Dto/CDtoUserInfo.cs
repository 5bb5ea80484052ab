/*
 * Holds a person's first and last name, used as the attending doctor and the executing user in
 * other messages; both names start as empty strings.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dto
{
    [DataContract]
    public class CDtoUserInfo : IDtoUserInfo
    {
        public CDtoUserInfo()
        {
            FirstName = string.Empty;
            LastName = string.Empty;
        }

        [DataMember]
        [XmlElement(ElementName = "FirstName")]
        public string FirstName { get; set; }

        [DataMember]
        [XmlElement(ElementName = "LastName")]
        public string LastName { get; set; }
    }
}
