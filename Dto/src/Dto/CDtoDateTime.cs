/*
 * Holds one point in time both as a DateTime and as separate Date and Time strings, serialized by
 * data contract and by XmlSerializer under the element names given.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dto
{
    [DataContract]
    public class CDtoDateTime : IDtoDateTime
    {
        public CDtoDateTime()
        {
            // The default is the last calendar day DateTime can hold, not DateTime.MinValue, while
            // both strings start empty.
            DateTime = new DateTime(9999, 12, 31);
            Date = string.Empty;
            Time = string.Empty;
        }

        [DataMember]
        [XmlElement(ElementName = "DateTime")]
        public DateTime DateTime { get; set; }

        [DataMember]
        [XmlElement(ElementName = "Date")]
        public string Date { get; set; }

        [DataMember]
        [XmlElement(ElementName = "Time")]
        public string Time { get; set; }
    }
}
