/*
 * Checks ServiceContext through its interfaces. The tests read samples and assert the fixed values
 * and update codes they expect, and they confirm that a change passed to UpdatePartial is not seen
 * by a later read. The remaining tests run data-annotation validation through Errors to pin the
 * messages of the model attributes, case by case.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Xunit;

namespace ZENMEZO.Partial.Service.Tests
{
    /// <summary>
    /// Runs each job through a ServiceContext held as an interface, as the web front end holds it.
    /// </summary>
    public class ServiceContextTests
    {
        /// <summary>
        /// Each interface gets its own new instance, and xUnit builds a fresh class instance for
        /// every test, so tests share no context.
        /// </summary>
        private readonly IHomeService home = new ServiceContext();
        private readonly IPartialService partial = new ServiceContext();
        private readonly ITestService test = new ServiceContext();

        /// <summary>
        /// Validates a model as the front end's form does and returns each error message.
        /// </summary>
        private static List<string> Errors(object model)
        {
            var results = new List<ValidationResult>();
            // The bool result is ignored because the collected list alone tells pass from fail,
            // and an empty list means valid.
            Validator.TryValidateObject(model, new ValidationContext(model), results, true);
            return results.Select(r => r.ErrorMessage).ToList();
        }

        [Fact]
        public void SelectSalesAddressReadsTheContactWithItsAddress()
        {
            var model = home.SelectSalesAddress(7);

            Assert.Equal("Contoso Systems", model.Name);
            Assert.Equal("01632 960 000", model.Telephone);
            Assert.Equal("sales@contoso.example", model.Email);
            Assert.Equal("Example House", model.Address.AddressLine1);
            Assert.Equal("ZZ1 1ZZ", model.Address.Postcode);
        }

        [Fact]
        public void UpdateSalesAddressReturns69()
        {
            Assert.Equal(69, home.UpdateSalesAddress(home.SelectSalesAddress(1)));
        }

        [Fact]
        public void SelectPartialNestsFirstAndSecond()
        {
            var model = partial.SelectPartial(1);

            Assert.Equal("Base", model.Name);
            Assert.Equal("First", model.First.Name1);
            Assert.Equal("Second", model.First.Second.Name2);
        }

        [Fact]
        public void UpdatePartialReturns21AndKeepsNothing()
        {
            var model = partial.SelectPartial(1);
            model.Name = "Changed";

            Assert.Equal(21, partial.UpdatePartial(model));
            // Reading again after the update still gives "Base", so the changed name was not kept
            // for a later SelectPartial.
            Assert.Equal("Base", partial.SelectPartial(1).Name);
        }

        [Fact]
        public void SelectAvailableItemsListsTheSevenDishesInOrder()
        {
            var items = partial.SelectAvailableItems();

            Assert.Equal(new[] { "1", "2", "3", "4", "5", "6", "7" }, items.Select(i => i.Value));
            Assert.Equal(
                new[] { "Bhuna", "Ceylon", "Korma", "Madras", "Patia", "Rogan Josh", "Vindaloo" },
                items.Select(i => i.Text));
            // Each call returns a new list, so a caller changing one list leaves later results
            // untouched.
            Assert.NotSame(items, partial.SelectAvailableItems());
        }

        [Fact]
        public void SelectTestReadsTheModelWithItsPart()
        {
            var model = test.SelectTest(1);

            Assert.Equal("Test data", model.Name);
            Assert.Equal("Partial data", model.Partial.Name);
        }

        [Fact]
        public void UpdateTestReturns42()
        {
            Assert.Equal(42, test.UpdateTest(test.SelectTest(1)));
        }

        [Fact]
        public void ValidationPassesASampleAndFailsAnEmptiedRequiredField()
        {
            var model = home.SelectSalesAddress(1);
            Assert.Empty(Errors(model));
            // The Address is checked on its own because validating the parent model does not
            // descend into it.
            Assert.Empty(Errors(model.Address));

            model.Name = "";
            // Only the required-field message is expected, so an empty name must not also trip the
            // model's other checks.
            Assert.Equal(new[] { "Please supply a name" }, Errors(model));
        }

        [Theory]
        [InlineData("(01234) 567890", null)]
        [InlineData("1234 567890", "Invalid uk phone number")]
        public void TelephoneMustMatchTheUkPattern(string telephone, string error)
        {
            var model = home.SelectSalesAddress(1);
            model.Telephone = telephone;

            // SingleOrDefault gives null when there are no errors, so a null expected value means
            // the phone number passes, and more than one error would throw.
            Assert.Equal(error, Errors(model).SingleOrDefault());
        }

        [Theory]
        [InlineData("orders@contoso.example", null)]
        [InlineData("ops@[192.0.2.10]", null)]
        [InlineData("orders@", "Invalid email address")]
        public void EmailMustMatchThePattern(string email, string error)
        {
            var model = home.SelectSalesAddress(1);
            model.Email = email;

            Assert.Equal(error, Errors(model).SingleOrDefault());
        }

        [Fact]
        public void PostcodeLongerThanEightCharactersFails()
        {
            var address = home.SelectSalesAddress(1).Address;
            // This value is nine characters long, one more than the eight allowed.
            address.Postcode = "ZZ11 1ZZZ";

            // Assert.Single requires exactly one error, but only checks that it mentions Postcode,
            // leaving the exact wording free.
            Assert.Contains("Postcode", Assert.Single(Errors(address)));
        }

        [Fact]
        public void UnchosenDishFails()
        {
            var second = partial.SelectPartial(1).First.Second;

            // The sample Second has no dish chosen, so validating it alone yields the dish
            // message.
            Assert.Equal(new[] { "Please select a dish" }, Errors(second));
        }
    }
}
