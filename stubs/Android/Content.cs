// Stand-in for the Android host: contexts, the package manager that reads the app's
// AndroidManifest.xml, and the framework's resource table.
using System;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Android.Content.PM;
using Android.Content.Res;

namespace Android.Content
{
    public abstract class Context
    {
        internal virtual string ManifestPath => App.Application.Context.ManifestPath;

        public string PackageName => XDocument.Load(ManifestPath).Root.Attribute("package")?.Value;

        public PackageManager PackageManager => new PackageManager(ManifestPath);

        public Resources Resources { get; } = new Resources();
    }
}

namespace Android.Content.PM
{
    public class PackageManager
    {
        static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";
        readonly string manifestPath;

        internal PackageManager(string manifestPath)
        {
            this.manifestPath = manifestPath;
        }

        /// <summary>
        /// In this stub the flags are ignored and only the app's own manifest is read, so any other
        /// package name throws NameNotFoundException, while Android also returns info for other
        /// installed packages visible to the app.
        /// </summary>
        public PackageInfo GetPackageInfo(string packageName, int flags)
        {
            var manifest = XDocument.Load(manifestPath).Root;
            if ((string)manifest.Attribute("package") != packageName)
            {
                throw new NameNotFoundException(packageName);
            }
            return new PackageInfo { PackageName = packageName, VersionName = (string)manifest.Attribute(AndroidNs + "versionName") };
        }

        public class NameNotFoundException : Exception
        {
            public NameNotFoundException(string name) : base(name)
            {
            }
        }
    }

    public class PackageInfo
    {
        public string PackageName { get; set; }
        public string VersionName { get; set; }
    }
}

namespace Android.Content.Res
{
    public class Resources
    {
        /// <summary>
        /// Resolves "package:type/entry" (package and type may come from the defaults). This host
        /// knows the framework's table, Android.Resource; anything else is 0, Android's "not found".
        /// </summary>
        public int GetIdentifier(string name, string defType, string defPackage)
        {
            var match = Regex.Match(name, @"^(?:([\w.]+):)?(?:(\w+)/)?(\w+)$");
            string package = match.Groups[1].Success ? match.Groups[1].Value : defPackage;
            string type = match.Groups[2].Success ? match.Groups[2].Value : defType;
            if (!match.Success || package != "android" || string.IsNullOrEmpty(type))
            {
                return 0;
            }
            var table = typeof(Android.Resource).GetNestedType(char.ToUpperInvariant(type[0]) + type.Substring(1));
            var field = table?.GetField(match.Groups[3].Value, BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase);
            return field == null ? 0 : (int)field.GetValue(null);
        }
    }
}
