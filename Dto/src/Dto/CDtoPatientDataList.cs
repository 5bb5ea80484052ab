/*
 * Wraps a list of patient records as one message; XmlArray puts the entries under a
 * PatientDataList element and writes each one as a CDtoPatientData element.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dto
{
    [DataContract]
    public class CDtoPatientDataList : IDtoPatientDataList
    {
        public CDtoPatientDataList()
        {
            PatientDataList = new List<CDtoPatientData>();
        }

        [DataMember]
        [XmlArray(ElementName = "PatientDataList")]
        public List<CDtoPatientData> PatientDataList { get; set; }
    }
}
