/*
 * Innermost model level, holding a name and a chosen dish.
 */
namespace ZENMEZO.Partial.Service.Models
{
    using System.ComponentModel.DataAnnotations;

    public class SecondPartialModel
    {
        [Display(Name = "Id2:")]
        public int Id2 { get; set; }

        [Display(Name = "Name2:")]
        [Required(ErrorMessage = "A name is required")]
        public string Name2 { get; set; }

        /// <summary>
        /// The type is nullable so that Required can reject an unselected dish. A plain int would
        /// default to 0 and always pass.
        /// </summary>
        [Required(ErrorMessage = "Please select a dish")]
        [Display(Name = "Curry:")]
        public int? SelectedItem { get; set; }
    }
}
