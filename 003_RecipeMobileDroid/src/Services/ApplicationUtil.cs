using System.Diagnostics;
using RecipeMobile.Services;

[assembly: Xamarin.Forms.Dependency(typeof(RecipeMobile.Droid.Services.ApplicationUtil))]
namespace RecipeMobile.Droid.Services
{
    /// <summary>
    /// Exit asks the current process to close its main window.
    /// </summary>
    public class ApplicationUtil : IApplicationUtil
    {
		public ApplicationUtil()
		{
		}

        public void Exit()
        {
            System.Diagnostics.Process.GetCurrentProcess().CloseMainWindow();
        }
    }
}
