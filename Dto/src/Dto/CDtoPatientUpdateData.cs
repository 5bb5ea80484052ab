/*
 * Carries the fields of an existing patient that can change: an Id, plus sex, card id, names,
 * birth date text, insurance number, birthplace and attending doctor. Compared with the full
 * patient data, it has no read-only flag, no entry date and no last media date.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dto
{
    [DataContract]
    public class CDtoPatientUpdateData : IDtoPatientUpdateData
    {
        public CDtoPatientUpdateData()
        {
            Sex = ESex.Unknown;
            // Id starts empty, and nothing in this class requires it to be set before the object
            // is serialized.
            Id = string.Empty;
            CardId = string.Empty;
            FirstName = string.Empty;
            LastName = string.Empty;
            BirthDate = string.Empty;
            InsuranceNumber = string.Empty;
            Birthplace = string.Empty;
            // The doctor starts as a new empty user, so serialized output contains the nested
            // element.
            AttendingDoctor = new CDtoUserInfo();
        }

        #region Implementation of IDtoPatientUpdateData

        [DataMember]
        [XmlElement(ElementName = "Sex")]
        public ESex Sex { get; set; }

        [DataMember]
        [XmlElement(ElementName = "Id")]
        public string Id { get; set; }

        [DataMember]
        [XmlElement(ElementName = "CardId")]
        public string CardId { get; set; }

        [DataMember]
        [XmlElement(ElementName = "FirstName")]
        public string FirstName { get; set; }

        [DataMember]
        [XmlElement(ElementName = "LastName")]
        public string LastName { get; set; }

        [DataMember]
        [XmlElement(ElementName = "BirthDate")]
        public string BirthDate { get; set; }

        [DataMember]
        [XmlElement(ElementName = "InsuranceNumber")]
        public string InsuranceNumber { get; set; }

        [DataMember]
        [XmlElement(ElementName = "Birthplace")]
        public string Birthplace { get; set; }

        [DataMember]
        [XmlElement(ElementName = "AttendingDoctor")]
        public CDtoUserInfo AttendingDoctor { get; set; }
        #endregion
    }
}
