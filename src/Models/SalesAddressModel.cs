/*
 * Describes a sales contact with a required name, a UK telephone number and an email, plus an
 * AddressModel for its postal address.
 */
namespace ZENMEZO.Partial.Service.Models
{
    using System.ComponentModel.DataAnnotations;

    public class SalesAddressModel
    {
        public int Id { get; set; }

        [MaxLength(50)]
        [Display(Name = "Name:")]
        [Required(ErrorMessage = "Please supply a name")]
        public string Name { get; set; }

        [Display(Name = "Telephone:")]
        [RegularExpression("^\\(?0( *\\d\\)?){9,10}$", ErrorMessage = "Invalid uk phone number")]
        [MaxLength(20)]
        [Required(ErrorMessage = "Please supply a telephone number")]
        public string Telephone { get; set; }

        [MaxLength(100)]
        [Display(Name = "Email:")]
        [DataType(DataType.EmailAddress)]
        [Required(ErrorMessage = "Please supply an email address")]
        [RegularExpression("^(?(\")(\"[^\"]+?\"@)|(([0-9a-zA-Z]((\\.(?!\\.))|[-!#\\$%&'\\*\\+/=\\?\\^`\\{\\}\\|~\\w])*)(?<=[0-9a-zA-Z])@))(?(\\[)(\\[(\\d{1,3}\\.){3}\\d{1,3}\\])|(([0-9a-zA-Z][-\\w]*[0-9a-zA-Z]*\\.)+[a-zA-Z0-9]{2,17}))$", ErrorMessage = "Invalid email address")]
        public string Email { get; set; }

        public AddressModel Address { get; set; }
    }
}
