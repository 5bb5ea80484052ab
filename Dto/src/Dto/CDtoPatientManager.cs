/*
 * Reports whether the patient manager is available, together with a directory path held as plain
 * text; the flag starts false and is written to XML as PatientManagerAvailable.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dto
{
    [DataContract]
    public class CDtoPatientManager : IDtoPatientManager
    {
        public CDtoPatientManager()
        {
            IsPatientManagerAvailable = false;
            PdataDirectory = string.Empty;
        }

        [DataMember]
        [XmlElement(ElementName = "PatientManagerAvailable")]
        public bool IsPatientManagerAvailable { get; set; }

        [DataMember]
        [XmlElement(ElementName = "PdataDirectory")]
        public string PdataDirectory { get; set; }
    }
}
