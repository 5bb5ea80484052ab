/*
 * Lookup entity pairing an integer color Id with a required name.
 */
using System.ComponentModel.DataAnnotations;

namespace Evvovik.Dummy.Models.SOLLEVIO
{
    public class Color
    {
        [Key]
        
        public int Id { get; set; }

        [Required]
        public string Name { get; set; }
    }
}
