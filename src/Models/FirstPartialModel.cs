/*
 * Middle level of the chain PartialModel, FirstPartialModel, SecondPartialModel. At this level
 * only a name is required.
 */
namespace ZENMEZO.Partial.Service.Models
{
    using System.ComponentModel.DataAnnotations;

    public class FirstPartialModel
    {
        [Display(Name = "Id1:")]
        public int Id1 { get; set; }

        [Display(Name = "Name1:")]
        [Required(ErrorMessage = "A name is required")]
        public string Name1 { get; set; }

        public SecondPartialModel Second { get; set; }
    }
}
