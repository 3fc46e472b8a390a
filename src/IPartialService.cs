/*
 * Declares reading and updating a partial model, plus fetching select-list items for MVC
 * drop-downs.
 */
using System.Collections.Generic;
using System.Web.Mvc;

namespace ZENMEZO.Partial.Service
{
    public interface IPartialService
    {
        Models.PartialModel SelectPartial(int id);
        int UpdatePartial(Models.PartialModel model);

        List<SelectListItem> SelectAvailableItems();
    }
}
