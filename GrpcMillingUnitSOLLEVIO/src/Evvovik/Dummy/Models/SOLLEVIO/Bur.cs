/*
 * Data-annotated model of one bur, keyed by the string BurId, which links by object reference to
 * its magazine, position, type and color group, and carries integer abrasion, condition and date
 * fields.
 */
using System.ComponentModel.DataAnnotations;

namespace Evvovik.Dummy.Models.SOLLEVIO
{
    public class Bur
    {
        [Key]
        public string BurId {get; set;}

        public Magazine Magazine {get; set;}

        public BurPosition BurPosition {get; set;}

        public BurType BurType {get; set;}

        public MaterialClassMPGroupColor MaterialClassMPGroupColor {get; set;}

        public int Abrasion {get; set;}

        public int LastChangeDate {get; set;}

        public int InsertionDate {get; set;}

        public int Condition {get; set;}

    }
}
