namespace ZENMEZO.Partial.Service.Models
{
    using System.ComponentModel.DataAnnotations;

    public class AddressModel
    {
        public int Id { get; set; }

        [Required(ErrorMessage = "Please supply line 1")]
        [Display(Name = "Line 1:")]
        [MaxLength(30)]
        public string AddressLine1 { get; set; }

        [Display(Name = "Line 2:")]
        [MaxLength(30)]
        public string AddressLine2 { get; set; }

        [Display(Name = "Line 3:")]
        [MaxLength(30)]
        public string AddressLine3 { get; set; }

        [Required(ErrorMessage = "Please supply a town")]
        [Display(Name = "Town:")]
        [MaxLength(30)]
        public string Town { get; set; }

        [Required(ErrorMessage = "Please supply a county")]
        [MaxLength(30)]
        [Display(Name = "County:")]
        public string County { get; set; }

        [Required(ErrorMessage = "Please supply a country")]
        [Display(Name = "Country:")]
        [MaxLength(30)]
        public string Country { get; set; }

        /// <summary>
        /// The postcode's limit is 8 characters, not the 30 that the other fields allow.
        /// </summary>
        [Display(Name = "Postcode:")]
        [Required(ErrorMessage = "Please supply a postcode")]
        [MaxLength(8)]
        public string Postcode { get; set; }
    }
}
