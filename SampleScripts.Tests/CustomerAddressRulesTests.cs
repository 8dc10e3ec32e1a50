/*
 * Checks the address rules through MVC's own validation pipeline. Each case builds an address,
 * validates it and compares the messages returned; an empty array means the address passed.
 */
using System.Linq;
using System.Web.Mvc;
using SampleScripts.App_GlobalResources;
using SampleScripts.Models;
using Xunit;

namespace SampleScripts.Tests
{
    public class CustomerAddressRulesTests
    {
        static string[] Errors(string name, string city, string country, string state)
        {
            var address = new CustomerAddress { Name = name, City = city, CountryCode = country, StateProvinceCode = state };
            // The accessor lambda hands the address instance to the metadata, and the validator on
            // the next line reads its properties through it.
            var metadata = ModelMetadataProviders.Current.GetMetadataForType(() => address, typeof(CustomerAddress));
            // Validate gets a null container because the address is the top-level model; only the
            // message text is kept, so cases can be compared as string arrays.
            return ModelValidator.GetModelValidator(metadata, new ControllerContext()).Validate(null).Select(r => r.Message).ToArray();
        }

        [Fact]
        public void AddressRulesAsMvcAppliesThem()
        {
            Assert.Empty(Errors("Jane O'Neil", "Denver", "US", "CO"));
            Assert.Equal(new[] { " Name is a required field. Please enter the contact name" }, Errors("", "Denver", "US", "CO"));
            // Fifty-one letters break the 50-character limit but still match the no-digit pattern,
            // so exactly one message is expected.
            Assert.Equal(new[] { ModelValidationMessage.CityLengthMsg }, Errors("Jane", new string('a', 51), "US", "CO"));
            Assert.Equal(new[] { ModelValidationMessage.CityRegexFail }, Errors("Jane", "Denver 2", "US", "CO"));
            // "0" is not empty, so Required passes, but it fails the two-capital-letter pattern;
            // that gives one message per field, with country before state.
            Assert.Equal(new[] { ModelValidationMessage.SelectedCountry, ModelValidationMessage.SelectedState }, Errors("Jane", "Denver", "0", "0"));
        }
    }
}
