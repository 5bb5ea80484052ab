/*
 * Holds an integer name and value pair, with Name serving as the key.
 */
using System.ComponentModel.DataAnnotations;

namespace Evvovik.Dummy.Models.SOLLEVIO
{
    public class BurDBVariable
    {
        [Key]
        public int Name {get; set;}

        [Required]
        public int Value {get; set;}

    }
}
