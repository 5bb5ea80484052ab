/*
 * Represents one patient record with the same fields as the creation data, plus an Id, a read-only
 * flag and the date of the last media item as text. Every member has both DataMember and
 * XmlElement, so the data-contract form and the XML form carry the same fields. Their names differ
 * only for IsReadOnly, which XML writes as ReadOnly.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dto
{
    [DataContract]
    public class CDtoPatientData : IDtoPatientData
    {
        public CDtoPatientData()
        {
            IsReadOnly = false;
            Sex = ESex.Unknown;
            Id = string.Empty;
            CardId = string.Empty;
            FirstName = string.Empty;
            LastName = string.Empty;
            BirthDate = string.Empty;
            InsuranceNumber = string.Empty;
            Birthplace = string.Empty;
            // EntryDate starts at the same fixed value as the creation data's EntryDate and the
            // media CreationTimeStamp.
            EntryDate = new DateTime(1900, 1, 1);
            // LastMediaDate is a string, unlike the media DateTime, so any conversion between the
            // two happens outside this class.
            LastMediaDate = string.Empty;
            AttendingDoctor = new CDtoUserInfo();
        }

        #region Implementation of IDtoPatientData

        [DataMember]
        [XmlElement(ElementName = "ReadOnly")]
        public bool IsReadOnly { get; set; }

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
        [XmlElement(ElementName = "EntryDate")]
        public DateTime EntryDate { get; set; }

        [DataMember]
        [XmlElement(ElementName = "LastMediaDate")]
        public string LastMediaDate { get; set; }

        /// <summary>
        /// The doctor starts as an empty user rather than null, so serializing writes a nested
        /// element with empty names.
        /// </summary>
        [DataMember]
        [XmlElement(ElementName = "AttendingDoctor")]
        public CDtoUserInfo AttendingDoctor { get; set; }

        #endregion
    }
}
