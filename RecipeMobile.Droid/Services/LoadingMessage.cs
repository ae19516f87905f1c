/*
 * Shows a spinner dialog with a message, hides it again, and reports through IsShow whether it is
 * up.
 */
using Android.App;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using RecipeMobile.Services;

[assembly: Dependency(typeof(RecipeMobile.Droid.Services.LoadingMessage))]
namespace RecipeMobile.Droid.Services
{
    public class LoadingMessage : ILoadingMessage
    {
        private ProgressDialog progress;

        private bool ishow;

        public void Show(string message)
        {
            // Each call builds a new dialog and overwrites the field, so Hide dismisses only the
            // latest one.
            this.progress = new ProgressDialog(Forms.Context);
            this.progress.Indeterminate = true;
            this.progress.SetProgressStyle(ProgressDialogStyle.Spinner);
            // The back button and outside taps do not close the dialog; only Hide does.
            this.progress.SetCancelable(false);
            this.progress.SetMessage(message);
            this.progress.Show();
            this.ishow = true;
        }

        public void Hide()
        {
            this.progress?.Dismiss();
            this.ishow = false;
        }

        public bool IsShow => ishow;
    }
}
