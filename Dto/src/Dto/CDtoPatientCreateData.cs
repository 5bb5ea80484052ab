/*
 * Carries the fields used to create a patient: sex, card id, names, birth date as text, insurance
 * number, birthplace, entry time and attending doctor. Unlike the patient data class, it has no
 * Id, no read-only flag and no last media date. Strings start empty and the doctor starts as a new
 * empty user, so a fresh instance serializes with each element present.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dto
{
    [DataContract]
    public class CDtoPatientCreateData : IDtoPatientCreateData
    {
        public CDtoPatientCreateData()
        {
            Sex = ESex.Unknown;
            CardId = string.Empty;
            FirstName = string.Empty;
            LastName = string.Empty;
            BirthDate = string.Empty;
            InsuranceNumber = string.Empty;
            Birthplace = string.Empty;
            EntryDate = new DateTime(1900, 1, 1);
            AttendingDoctor = new CDtoUserInfo();
        }

        [DataMember]
        [XmlElement(ElementName = "Sex")]
        public ESex Sex { get; set; }

        [DataMember]
        [XmlElement(ElementName = "CardId")]
        public string CardId { get; set; }

        [DataMember]
        [XmlElement(ElementName = "FirstName")]
        public string FirstName { get; set; }

        [DataMember]
        [XmlElement(ElementName = "LastName")]
        public string LastName { get; set; }

        /// <summary>
        /// BirthDate is free text, unlike EntryDate, and nothing here checks its format.
        /// </summary>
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
        [XmlElement(ElementName = "EntryDate")]
        public DateTime EntryDate { get; set; }

        [DataMember]
        [XmlElement(ElementName = "AttendingDoctor")]
        public CDtoUserInfo AttendingDoctor { get; set; }
    }
}
