/*
 * Holds the validation attributes for an address's name, city, country code and state code. MVC
 * uses them when it validates a model, and also when it writes data-val attributes into the form.
 * Each RegularExpression must match the whole value, and an empty value passes it, so only
 * Required reports a missing field.
 */
using System.ComponentModel.DataAnnotations;
using SampleScripts.App_GlobalResources;
namespace SampleScripts.Models
{
    /// <summary>
    /// Rules for CustomerAddress, joined to it by its MetadataType attribute. Each message comes
    /// from ModelValidationMessage by resource name.
    /// </summary>
    public class CustomerAddress_Validation
    {
        /// <summary>
        /// Name allows 1 to 80 characters with no digit anywhere. For example, "Jane O'Neil"
        /// passes, while "Jane2" fails with NameRegexFailMsg.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(ModelValidationMessage), ErrorMessageResourceName = "NameRqdMsg")]
        [RegularExpression("[^0-9]{1,80}", ErrorMessageResourceType = typeof(ModelValidationMessage), ErrorMessageResourceName = "NameRegexFailMsg")]
        public string Name { get; set; }

        /// <summary>
        /// City length is checked apart from its pattern, so 51 letters give only CityLengthMsg and
        /// "Denver 2" gives only CityRegexFail.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(ModelValidationMessage), ErrorMessageResourceName = "CityRqdMsg")]
        [StringLength(50, ErrorMessageResourceType = typeof(ModelValidationMessage), ErrorMessageResourceName = "CityLengthMsg")]
        [RegularExpression("[^0-9]+", ErrorMessageResourceType = typeof(ModelValidationMessage), ErrorMessageResourceName = "CityRegexFail")]
        public string City { get; set; }

        /// <summary>
        /// Codes are two capital letters; the drop-down's --Select-- entry posts 0.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(ModelValidationMessage), ErrorMessageResourceName = "SelectedCountry")]
        [RegularExpression("[A-Z]{2}", ErrorMessageResourceType = typeof(ModelValidationMessage), ErrorMessageResourceName = "SelectedCountry")]
        public string CountryCode { get; set; }

        /// <summary>
        /// Both attributes use the SelectedState message, so an unselected "0" passes Required but
        /// fails the pattern, and the same text is still shown.
        /// </summary>
        [Required(ErrorMessageResourceType = typeof(ModelValidationMessage), ErrorMessageResourceName = "SelectedState")]
        [RegularExpression("[A-Z]{2}", ErrorMessageResourceType = typeof(ModelValidationMessage), ErrorMessageResourceName = "SelectedState")]
        public string StateProvinceCode { get; set; }
    }
}
