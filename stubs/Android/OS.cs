// Stand-in for the Android host: the main-thread queue, logcat, URIs, media events, resource ids.
using System;
using System.Collections.Concurrent;

namespace Android.OS
{
    public class Bundle
    {
    }

    public sealed class Looper
    {
        internal readonly ConcurrentQueue<Action> Queue = new ConcurrentQueue<Action>();

        public static Looper MainLooper { get; } = new Looper();

        /// <summary>
        /// Runs the main thread's messages in order, those they post included, until none is left:
        /// the host has no input of its own to wait for.
        /// </summary>
        public static void Loop()
        {
            while (MainLooper.Queue.TryDequeue(out var message))
            {
                message();
            }
        }
    }

    public class Handler
    {
        readonly Looper looper;

        public Handler(Looper looper)
        {
            this.looper = looper;
        }

        public bool Post(Action action)
        {
            looper.Queue.Enqueue(action);
            return true;
        }
    }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        /// <summary>
        /// On a device this maps library resource ids at run time; here the app's ids stand as compiled.
        /// </summary>
        public static void UpdateIdValues()
        {
        }
    }
}

namespace Android.Util
{
    public static class Log
    {
        /// <summary>
        /// The logcat buffer, a line a message: "I/tag: message".
        /// </summary>
        public static readonly ConcurrentQueue<string> Logcat = new ConcurrentQueue<string>();

        static int Write(char level, string tag, string message)
        {
            Logcat.Enqueue($"{level}/{tag}: {message}");
            return message.Length;
        }

        public static int Verbose(string tag, string message) => Write('V', tag, message);
        public static int Debug(string tag, string message) => Write('D', tag, message);
        public static int Info(string tag, string message) => Write('I', tag, message);
        public static int Warn(string tag, string message) => Write('W', tag, message);
        public static int Error(string tag, string message) => Write('E', tag, message);
    }
}

namespace Android.Net
{
    public class Uri
    {
        readonly string text;

        Uri(string text)
        {
            this.text = text;
        }

        public static Uri Parse(string uriString) => new Uri(uriString);

        public string Path => System.Uri.TryCreate(text, UriKind.Absolute, out var uri) ? uri.LocalPath : text;
    }
}

namespace Android.Media
{
    public class MediaPlayer
    {
        public class ErrorEventArgs : EventArgs
        {
        }
    }
}

namespace Android
{
    /// <summary>
    /// The framework's resource ids.
    /// </summary>
    public class Resource
    {
        public class Id
        {
            public const int Content = 0x01020002;
            public const int search_mag_icon = 0x010203f4;
        }
    }
}
