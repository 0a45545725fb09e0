using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Android;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using germangrammarb1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Drives the app on the stand-in device as a user would, each test from a fresh copy of the shipped database.
static class Phone
{
    // The app's documents folder lives in a new home of its own, never in the checkout.
    [ModuleInitializer]
    internal static void NewHome()
    {
        // The Documents folder is created up front so the app has a place to copy its database
        // into on first launch.
        string home = Directory.CreateTempSubdirectory("germangrammarb1-").FullName;
        Directory.CreateDirectory(Path.Combine(home, "Documents"));
        Environment.SetEnvironmentVariable("HOME", home);
    }

    // Removes the app's copy of the database, so that the next call copies the shipped one again.
    public static void Fresh()
    {
        // File.Delete does nothing when the file is absent, so the very first test needs no
        // special case.
        File.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "germangrammar53.db"));
    }

    public static Activity Start()
    {
        // The old copy must be gone before launch, because launch is when the app copies the
        // shipped database.
        Fresh();
        return Device.Launch(typeof(DBHelper).Assembly);
    }

    public static DBHelper Db()
    {
        // Launching first makes sure the copy exists before this helper opens it.
        Start();
        return new DBHelper(Application.Context);
    }

    // Taps the card of the lesson with this name, then, if given, the lesson page's button.
    public static Activity Lesson(string name, int button = 0)
    {
        Start();
        // Single fails the test if no card, or more than one, carries the name.
        Tap(Views<LinearLayout>(Resource.Id.ln1).Single(card => card.FindViewById<TextView>(Resource.Id.rootregel).Text == name));
        // 0 means tap the card only.
        if (button != 0)
        {
            Tap(View<Button>(button));
        }
        return Device.Current;
    }

    // Starts an activity with the extra fahrasnum, as the lesson page does.
    public static void Open(Type activity, int fahrasnum)
    {
        Start();
        Bundle b = new Bundle();
        b.PutInt("fahrasnum", fahrasnum);
        Application.Context.StartActivity(new Intent(Application.Context, activity).PutExtras(b));
    }

    public static T View<T>(int id) where T : View
    {
        return Device.Current.FindViewById<T>(id);
    }

    // The visible views with this id, in screen order.
    public static T[] Views<T>(int id) where T : View
    {
        return Device.Views().Where(v => v.Id == id).Cast<T>().ToArray();
    }

    public static void Tap(View view)
    {
        Device.Tap(Number(view));
    }

    public static void Drag(View from, View to)
    {
        Device.Drag(Number(from), Number(to));
    }

    // The screen's line for the view.
    public static string Shown(View view)
    {
        // Views are numbered from 1, so view k is line k and the screen's first line never belongs
        // to a view.
        return Device.Screen().Split('\n')[Number(view)];
    }

    static int Number(View view)
    {
        int index = Device.Views().IndexOf(view);
        // Fails here with a clear message, rather than tapping view 0.
        Assert.True(index >= 0, "the view is not on the screen");
        return index + 1;
    }
}
