/*
 * Names one water tank type in one language under a Guid key, where the short name is required and
 * the long name may be null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Evvovik.Dummy.Models.SOLLEVIO
{
    public class WaterTankTypeLanguage
    {
        [Key, Required]
        public Guid Id {get; set;}

        [Required]
        public WaterTankType WaterTankType {get; set;}

        [Required]
        public Language Language {get; set;}

        [Required]
        public string NameShort {get; set;}

        public string NameLong {get; set;}

    }

}
