/*
 * Builds one ServiceContext and uses it through IHomeService, IPartialService and ITestService.
 * For each interface it reads the sample with id 1, prints its fields and passes it back to the
 * matching update call, then prints the value that call returns. The sales contact is validated
 * twice, once as read and once after its name is blanked. This shows one passing result and one
 * failing result, but neither outcome stops the update that follows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ZENMEZO.Partial.Service.Example
{
    /// <summary>
    /// Runs every job of the library through its interfaces, as the web front end does.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var context = new ServiceContext();
            IHomeService home = context;
            IPartialService partial = context;
            ITestService test = context;

            var sales = home.SelectSalesAddress(1);
            Console.WriteLine("Sales: {0}, {1}, {2}", sales.Name, sales.Telephone, sales.Email);
            var address = sales.Address;
            Console.WriteLine("Address: {0}, {1}, {2}, {3}, {4}, {5}, {6}", address.AddressLine1,
                address.AddressLine2, address.AddressLine3, address.Town, address.County,
                address.Country, address.Postcode);
            Validate(sales);
            // Blanking the required Name makes the second Validate print the name error instead of
            // reporting the model as valid.
            sales.Name = "";
            Validate(sales);
            // The now invalid model is still sent to the update, because Validate only prints and
            // gates nothing.
            Console.WriteLine("UpdateSalesAddress: {0}", home.UpdateSalesAddress(sales));

            var model = partial.SelectPartial(1);
            Console.WriteLine("Partial: {0}, {1}, {2}", model.Name, model.First.Name1,
                model.First.Second.Name2);
            foreach (var item in partial.SelectAvailableItems())
            {
                Console.WriteLine("Dish {0}: {1}", item.Value, item.Text);
            }
            Console.WriteLine("UpdatePartial: {0}", partial.UpdatePartial(model));

            var testModel = test.SelectTest(1);
            Console.WriteLine("Test: {0}, {1}", testModel.Name, testModel.Partial.Name);
            Console.WriteLine("UpdateTest: {0}", test.UpdateTest(testModel));
        }

        /// <summary>
        /// Validates a model as the front end's form does and prints whether it is valid, else
        /// each error message.
        /// </summary>
        private static void Validate(object model)
        {
            var results = new List<ValidationResult>();
            // Passing true checks every attribute, such as patterns and lengths, not only
            // Required, and the nested Address object is not validated through its parent.
            if (Validator.TryValidateObject(model, new ValidationContext(model), results, true))
            {
                Console.WriteLine("{0} is valid", model.GetType().Name);
            }
            // On a valid model the list is empty, so this loop prints nothing after the valid
            // line.
            foreach (var result in results)
            {
                Console.WriteLine("Error: {0}", result.ErrorMessage);
            }
        }
    }
}
