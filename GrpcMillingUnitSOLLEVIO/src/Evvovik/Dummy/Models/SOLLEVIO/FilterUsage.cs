/*
 * Records filter usage time and distance for one water tank and material class, with each row
 * keyed by its own Guid.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Evvovik.Dummy.Models.SOLLEVIO
{
    public class FilterUsage
    {
        [Key, Required]
        public Guid guid {get; set;}

        [Required]
        public WaterTank WaterTank {get; set;}

        [Required]
        public MaterialClass MaterialClassID {get; set;}

        public int UsageTime {get; set;}

        public int UsageDistance {get; set;}

    }
}
