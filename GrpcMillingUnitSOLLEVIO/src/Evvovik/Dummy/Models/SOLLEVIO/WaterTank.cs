/*
 * Describes a water tank by string ID and name, with its type, an integer filter usage count, and
 * filter and water change dates held as strings.
 */
using System.ComponentModel.DataAnnotations;

namespace Evvovik.Dummy.Models.SOLLEVIO
{
    public class WaterTank
    {
        [Key]
        public string WaterTankID {get; set;}

        [Required]
        public string Name {get; set;}


        [Required]
        public WaterTankType WaterTankType {get; set;}

        public string FilterChangeDate {get; set;}

        public int FilterUsage {get; set;}

        public string WaterChangeDate {get; set;}

    }
}
