/*
 * Describes a bur magazine keyed by string Id, with its name, color, color group, material class,
 * machine type, version and the serial number of its machine.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Evvovik.Dummy.Models.SOLLEVIO
{
    public class Magazine
    {
        [Key]
        public string Id { get; set; }

        [Required]
        public string Name { get; set; }

        /// <summary>
        /// Despite the ID suffix, these properties hold whole referenced objects rather than raw
        /// key values.
        /// </summary>
        [Required]
        public Color ColorID { get; set; }

        [Required]
        public MaterialClassMPGroupColor MaterialClassMPGroupColorID { get; set; }

        [Required]
        // Serial number of the presumably assigned Machine
        public string MachineSerialNumber { get; set; }

        [Required]
        public MachineType MachineTypeID { get; set; }

        [Required]
        public MaterialClass MaterialClassID { get; set; }

        [Required]
        public String MagazineVersion { get; set; }

    }
}
