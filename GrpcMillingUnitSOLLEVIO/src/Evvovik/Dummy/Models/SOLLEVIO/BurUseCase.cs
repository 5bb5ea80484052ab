/*
 * Defines a use case under an integer key by four required bur types, one left and one right for
 * each of two sets.
 */
using System.ComponentModel.DataAnnotations;

namespace Evvovik.Dummy.Models.SOLLEVIO
{
    public class BurUseCase
    {
        [Key, Required]
        public int UseCaseID {get; set;}

        [Required]
        public BurType BurTypeSet1Left {get; set;}

        [Required]
        public BurType BurTypeSet1Right {get; set;}

        [Required]
        public BurType BurTypeSet2Left {get; set;}

        [Required]
        public BurType BurTypeSet2Right {get; set;}

    }
}
