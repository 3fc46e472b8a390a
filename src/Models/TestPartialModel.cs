/*
 * Nested part of TestModel, carrying one required name that is labelled as the partial name.
 */
namespace ZENMEZO.Partial.Service.Models
{
    using System.ComponentModel.DataAnnotations;

    public class TestPartialModel
    {
        [Display(Name = "Partial Name:")]
        [Required(ErrorMessage = "Please provide a name")]
        public string Name { get; set; }
    }
}
