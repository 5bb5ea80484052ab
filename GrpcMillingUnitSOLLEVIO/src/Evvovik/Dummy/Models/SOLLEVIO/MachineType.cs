/*
 * Lookup of machine types with an integer Id and required name, referenced by Magazine.
 */
using System.ComponentModel.DataAnnotations;

namespace Evvovik.Dummy.Models.SOLLEVIO
{
    public class MachineType
    {
        [Key]
        public int Id { get; set; }

        [Required]
        public string Name { get; set; }
    }
}
