/*
 * Declares the read and update operations for the test model.
 */
namespace ZENMEZO.Partial.Service
{
    public interface ITestService
    {
        Models.TestModel SelectTest(int id);
        int UpdateTest(Models.TestModel model);
    }
}
