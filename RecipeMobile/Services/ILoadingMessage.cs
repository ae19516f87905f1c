/*
 * Contract to Show a message, Hide it, and report IsShow.
 */
namespace RecipeMobile.Services
{
    public interface ILoadingMessage
    {
        void Show(string message);
        void Hide();
        bool IsShow { get; }
    }
}
