/*
 * Lookup entity with integer Id and required name, referenced by Bur, BurType and Magazine.
 */
using System.ComponentModel.DataAnnotations;

namespace Evvovik.Dummy.Models.SOLLEVIO
{
    public class MaterialClassMPGroupColor
    {
        [Key]
        public int Id { get; set; }

        [Required]
        public string Name { get; set; }
    }

}
