/*
 * Serves fixed data for the home, partial and test service interfaces from one stateless class.
 * Each select method ignores its id and builds a new model graph. Each update method ignores its
 * model and returns a constant integer, so calls may come in any order. Members are explicit
 * interface implementations, reachable only through a reference of the matching interface type.
 */
using System.Collections.Generic;
using System.Web.Mvc;

namespace ZENMEZO.Partial.Service
{
    public class ServiceContext :
        IServiceContext,
        IHomeService,
        IPartialService,
        ITestService
    {
        /// <summary>
        /// The id is not read, and a new object is built per call, so one caller's edits never
        /// reach the next.
        /// </summary>
        Models.SalesAddressModel IHomeService.SelectSalesAddress(int id)
        {
            return new Models.SalesAddressModel()
            {
                Id = -1,
                Name = "Contoso Systems",
                Telephone = "01632 960 000",
                Email = "sales@contoso.example",
                Address = new Models.AddressModel()
                {
                    Id = -1,
                    AddressLine1 = "Example House",
                    AddressLine2 = "1 Sample Street",
                    Town = "Exampleton",
                    County = "Exampleshire",
                    Country = "UK",
                    Postcode = "ZZ1 1ZZ"
                }
            };
        }

        int IHomeService.UpdateSalesAddress(Models.SalesAddressModel model)
        {
            // Returns 69 for any model, including null, since the argument is never read.
            return 69;
        }

        Models.PartialModel IPartialService.SelectPartial(int id)
        {
            // Three levels nest here: the base model holds First, which holds Second, and the ids
            // run 0, 1, 2 by depth.
            return new Models.PartialModel()
            {
                Id = 0,
                Name = "Base",
                First = new Models.FirstPartialModel
                {
                    Id1 = 1,
                    Name1 = "First",
                    Second = new Models.SecondPartialModel
                    {
                        Id2 = 2,
                        Name2 = "Second"
                    }
                }
            };
        }

        int IPartialService.UpdatePartial(Models.PartialModel model)
        {
            return 21;
        }

        List<SelectListItem> IPartialService.SelectAvailableItems()
        {
            // A fresh list is built per call, so a caller that adds or removes items changes no
            // later result. The values are the strings "1" to "7", in alphabetical order of text.
            var list = new List<SelectListItem>();
            list.Add(new SelectListItem { Text = "Bhuna", Value = "1" });
            list.Add(new SelectListItem { Text = "Ceylon", Value = "2" });
            list.Add(new SelectListItem { Text = "Korma", Value = "3" });
            list.Add(new SelectListItem { Text = "Madras", Value = "4" });
            list.Add(new SelectListItem { Text = "Patia", Value = "5" });
            list.Add(new SelectListItem { Text = "Rogan Josh", Value = "6" });
            list.Add(new SelectListItem { Text = "Vindaloo", Value = "7" });

            return list;
        }

        Models.TestModel ITestService.SelectTest(int id)
        {
            return new Models.TestModel()
            {
                Name = "Test data",
                Partial = new Models.TestPartialModel
                {
                    Name = "Partial data"
                }
            };
        }

        int ITestService.UpdateTest(Models.TestModel model)
        {
            return 42;
        }
    }
}
