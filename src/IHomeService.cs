/*
 * Declares the sales-address read and update operations a service provides.
 */
namespace ZENMEZO.Partial.Service
{
    public interface IHomeService
    {
        Models.SalesAddressModel SelectSalesAddress(int id);
        int UpdateSalesAddress(Models.SalesAddressModel model);
    }
}
