/*
 * Contract for writing a string log entry at five levels, verbose through error.
 */
namespace RecipeMobile.Services
{
    public interface ILogService
    {
        void WriteVerboseLog(string logStr);
        void WriteInfoLog(string logStr);
        void WriteDebugLog(string logStr);
        void WriteWarnLog(string logStr);
        void WriteErrorLog(string logStr);
    }
}
