/*
 * Describes a water tank type by integer key, with an image, its size and an image name field.
 */
using System.ComponentModel.DataAnnotations;

namespace Evvovik.Dummy.Models.SOLLEVIO
{
    public class WaterTankType
    {
        [Key]
        public int WaterTankTypeID {get; set;}

        [Required]
        public float ImageName {get; set;}
       
        [Required]
        public int ImageSize {get; set;}

        [Required]
        public byte[] Image {get; set;}
    }

}
