/*
 * Returns the versionName of the running app's own package, read from the package manager with no
 * flags, as the dependency-service implementation of IAssemblyService.
 */
using Android.App;
using RecipeMobile.Services;

[assembly: Xamarin.Forms.Dependency(typeof(RecipeMobile.Droid.Services.AssemblyService))]
namespace RecipeMobile.Droid.Services
{
    public class AssemblyService : IAssemblyService
    {

        public string GetVersionName()
        {
            Android.Content.Context context = Android.App.Application.Context;
            //アプリケーションの情報を取得
            var packageInfo = context.PackageManager.GetPackageInfo(context.PackageName, 0);
            string versionName = packageInfo.VersionName;
            return versionName;
        }
    }
}
