/*
 * Contract that maps one Stream to another through GetShrinkedStream.
 */
using System.IO;

namespace RecipeMobile.Services
{
    public interface IImageService
    {
        Stream GetShrinkedStream(Stream stream);
    }
}
