/*
 * Gives a bur use case a name in one language, where only the short name is required and the long
 * name may stay null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Evvovik.Dummy.Models.SOLLEVIO
{
    public class UseCaseLanguage
    {
        [Key, Required]
        public Guid Id {get; set;}

        [Required]
        public BurUseCase UseCaseID {get; set;}

        [Required]
        public Language LanguageId {get; set;}

        [Required]
        public string NameShort {get; set;}

        public string NameLong {get; set;}

    }
}
