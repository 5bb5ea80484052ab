/*
 * Describes a bur type by integer key, with its material class, color group, length, diameter and
 * a stored image.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Evvovik.Dummy.Models.SOLLEVIO
{
    public class BurType
    {
        [Key, Required]
        public int BurTypeID { get; set; }

        [Required]
        public MaterialClass MaterialClassID { get; set; }

        [Required]
        public MaterialClassMPGroupColor MaterialClassMPGroupColorID { get; set; }

        [Required]
        public float Length { get; set; }

        [Required]
        public float Diameter { get; set; }

        [Required]
        public String ImageName { get; set; }

        [Required]
        public int ImageSize { get; set; }

        /// <summary>
        /// Image holds the raw picture bytes, while ImageSize is a separate field that nothing here
        /// derives from the array.
        /// </summary>
        [Required]
        public byte[] Image { get; set; }
    }
}
