/*
 * Contract for a service that plays the file at a path.
 */
namespace RecipeMobile.Services
{
    public interface IVideoService
    {
        void Play(string filePath);
    }
}
