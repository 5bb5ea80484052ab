/*
 * Describes one media item: its id, container hash, two flags, creation time, preview URL, a
 * nested descriptor, the executing user and a list of anatomic region names. The constructor fills
 * every reference member with an empty string, a new nested object or an empty list. XmlSerializer
 * runs this constructor when it reads, so elements missing from the input keep these values
 * instead of becoming null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dto
{
    [DataContract]
    public class CDtoMediaData : IDtoMediaData
    {
        public CDtoMediaData()
        {
            ContainerHash = 0;
            IsXRay = false;
            IsInitial = false;
            Id = string.Empty;
            CreationTimeStamp = new DateTime(1900, 1, 1);
            PreviewImageUrl = string.Empty;
            Descriptor = new CDtoDescriptorInfo();
            ExecutingUser = new CDtoUserInfo();
            AnatomicRegions = new List<string>();
        }

        [DataMember]
        [XmlElement(ElementName = "ContainerHash")]
        public int ContainerHash { get; set; }

        /// <summary>
        /// Only XML drops the Is prefix, giving the elements XRay and Initial; a DataMember without
        /// a Name keeps IsXRay and IsInitial.
        /// </summary>
        [DataMember]
        [XmlElement(ElementName = "XRay")]
        public bool IsXRay { get; set; }

        [DataMember]
        [XmlElement(ElementName = "Initial")]
        public bool IsInitial { get; set; }

        [DataMember]
        [XmlElement(ElementName = "Id")]
        public string Id { get; set; }

        [DataMember]
        [XmlElement(ElementName = "CreationTimeStamp")]
        public DateTime CreationTimeStamp { get; set; }

        [DataMember]
        [XmlElement(ElementName = "PreviewImageUrl")]
        public string PreviewImageUrl { get; set; }

        [DataMember]
        [XmlElement(ElementName = "Descriptor")]
        public CDtoDescriptorInfo Descriptor { get; set; }

        [DataMember]
        [XmlElement(ElementName = "ExecutingUser")]
        public CDtoUserInfo ExecutingUser { get; set; }

        [DataMember]
        [XmlArray(ElementName = "AnatomicRegions")]
        public List<string> AnatomicRegions { get; set; }
    }
}
