using System.Diagnostics;
using RecipeMobile.Services;
using Xamarin.Forms;

[assembly: Xamarin.Forms.Dependency(typeof(RecipeMobile.Droid.Services.ApplicationUtil))]
namespace RecipeMobile.Droid.Services
{
    /// <summary>
    /// Exit finishes the activity and those below it in its task, so the app leaves the screen.
    /// </summary>
    public class ApplicationUtil : IApplicationUtil
    {
		public ApplicationUtil()
		{
		}

        public void Exit()
        {
            ((Android.App.Activity)Forms.Context).FinishAffinity();
        }
    }
}
