// Stand-in for the Android host's part of the start: launches the app's MainLauncher activity,
// then prints its content view tree, a line a view, and the log.
using System;
using System.Reflection;
using Android.App;
using Android.Util;
using Android.Views;

class Program
{
    static void Main()
    {
        var activity = ActivityThread.Launch(Assembly.Load("RecipeMobile.Droid"));
        Print(activity.FindViewById(Android.Resource.Id.Content), 0);
        foreach (var line in Log.Logcat)
        {
            Console.WriteLine(line);
        }
    }

    static void Print(View view, int depth)
    {
        Console.WriteLine(new string(' ', 2 * depth) + view);
        for (int i = 0; view is ViewGroup group && i < group.ChildCount; i++)
        {
            Print(group.GetChildAt(i), depth + 1);
        }
    }
}
