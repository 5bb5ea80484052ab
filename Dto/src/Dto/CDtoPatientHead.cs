/*
 * Carries a page size, a page index and a format string for patient requests; both numbers start
 * at zero, the format starts empty, and no range is checked here.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dto
{
    [DataContract]
    public class CDtoPatientHead : IDtoPatientHead
    {
        public CDtoPatientHead()
        {
            PageSize = 0;
            PageIndex = 0;
            Format = string.Empty;
        }

        [DataMember]
        [XmlElement(ElementName = "PageSize")]
        public int PageSize { get; set; }

        [DataMember]
        [XmlElement(ElementName = "PageIndex")]
        public int PageIndex { get; set; }

        [DataMember]
        [XmlElement(ElementName = "Format")]
        public string Format { get; set; }
    }
}
