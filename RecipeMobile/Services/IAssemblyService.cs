/*
 * Contract for a service that returns a version name string.
 */
namespace RecipeMobile.Services
{
    public interface IAssemblyService
    {
        string GetVersionName();
    }
}
