/*
 * Stores a function as text, keyed by an integer version, one row per version.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Evvovik.Dummy.Models.SOLLEVIO
{
    public class FitnessFunction
    {
        [Key]
        public int Version {get; set;}

        [Required]
        public string Function {get; set;}

    }
}
