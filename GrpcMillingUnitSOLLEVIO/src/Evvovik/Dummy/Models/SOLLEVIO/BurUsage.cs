/*
 * Records how long and how far one bur was used on one material class, with each row keyed by its
 * own Guid.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Evvovik.Dummy.Models.SOLLEVIO
{
    public class BurUsage
    {
        [Key,Required]
        public Guid Id {get; set;}

        [Required]
        public Bur Bur {get; set;}

        [Required]
        public MaterialClass MaterialClassID {get; set;}

        [Required]
        public int UsageTime {get; set;}

        [Required]
        public int UsageDistance {get; set;}

    }
}
