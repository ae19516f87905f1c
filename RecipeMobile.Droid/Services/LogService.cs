using Android.Content.Res;
using Android.Runtime;
using RecipeMobile.Services;

[assembly: Xamarin.Forms.Dependency(typeof(RecipeMobile.Droid.Services.LogService))]
namespace RecipeMobile.Droid.Services
{
    /// <summary>
    /// ログ出力クラス
    /// </summary>
    public class LogService : ILogService
    {
        /// <summary>
        /// Verboseレベルのログ出力
        /// </summary>
        /// <param name="logStr">Log string.</param>
        public void WriteVerboseLog(string logStr)
        {
            // Every level logs under the tag "applog", so all levels can be filtered with one
            // logcat tag.
            global::Android.Util.Log.Verbose("applog", logStr);
        }

        /// <summary>
        /// Infoレベルのログ出力
        /// </summary>
        /// <param name="logStr">Log string.</param>
        public void WriteInfoLog(string logStr)
        {
            global::Android.Util.Log.Info("applog", logStr);
        }

        /// <summary>
        /// Debugレベルのログ出力
        /// </summary>
        /// <param name="logStr">Log string.</param>
        public void WriteDebugLog(string logStr)
        {
            global::Android.Util.Log.Debug("applog", logStr);
        }

        /// <summary>
        /// Warnレベルのログ出力
        /// </summary>
        /// <param name="logStr">Log string.</param>
        public void WriteWarnLog(string logStr)
        {
            global::Android.Util.Log.Warn("applog", logStr);
        }

        /// <summary>
        /// Errorレベルのログ出力
        /// </summary>
        /// <param name="logStr">Log string.</param>
        public void WriteErrorLog(string logStr)
        {
            // Error level. The message is written as is, with no exception attached.
            global::Android.Util.Log.Error("applog", logStr);
        }
    }
}
