namespace ZENMEZO.Partial.Service
{
    /// <summary>
    /// Marks the one class that implements every service interface.
    /// </summary>
    public interface IServiceContext
    {
    }
}
