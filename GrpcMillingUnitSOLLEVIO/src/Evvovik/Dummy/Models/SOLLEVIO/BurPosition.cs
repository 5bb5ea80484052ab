/*
 * Models a bur location by integer PositionID with a required readable name.
 */
using System.ComponentModel.DataAnnotations;

namespace Evvovik.Dummy.Models.SOLLEVIO
{
    public class BurPosition
    {
        [Key,Required]
        public int PositionID {get; set;}

        [Required]
        public string PositionName {get; set;}  // human readadble location description

    }

}
