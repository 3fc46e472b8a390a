/*
 * Top of a three-level model. It holds an id and a required name, and nests FirstPartialModel
 * under First.
 */
namespace ZENMEZO.Partial.Service.Models
{
    using System.ComponentModel.DataAnnotations;

    public class PartialModel
    {
        [Display(Name = "Id:")]
        public int Id { get; set; }

        [Required(ErrorMessage = "A name is required")]
        [Display(Name = "Name:")]
        public string Name { get; set; }

        public FirstPartialModel First { get; set; }
    }
}
