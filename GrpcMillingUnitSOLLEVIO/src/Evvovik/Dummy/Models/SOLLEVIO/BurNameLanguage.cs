/*
 * Stores the short and long name of one bur type in one language, so a Guid key lets one type have
 * many language rows.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Evvovik.Dummy.Models.SOLLEVIO
{
    public class BurNameLanguage
    {
        [Key]
        public Guid Id {get; set;}

        [Required]
        public BurType BurType {get; set;}

        [Required]
        public Language Language {get; set;}

        [Required]
        public string NameShort {get; set;}

        [Required]
        public string NameLong {get; set;}

    }
}
