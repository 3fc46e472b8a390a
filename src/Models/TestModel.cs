/*
 * Pairs a required name with a nested TestPartialModel whose own name is also required.
 */
namespace ZENMEZO.Partial.Service.Models
{
    using System.ComponentModel.DataAnnotations;

    public class TestModel
    {
        [Display(Name = "Name:")]
        [Required(ErrorMessage = "Please provide a name")]
        public string Name { get; set; }

        public TestPartialModel Partial { get; set; }
    }
}
