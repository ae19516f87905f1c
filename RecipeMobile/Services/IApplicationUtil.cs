/*
 * Contract for a service with one parameterless Exit operation.
 */
namespace RecipeMobile.Services
{
    public interface IApplicationUtil
    {
        void Exit();
    }
}
