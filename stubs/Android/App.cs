// Stand-in for Android.App, Android.Content, Android.OS and Android.Runtime (Mono.Android):
// activities are created and stacked by the stand-in Device; resources are read from the app's output folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Views;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
    }

    public class Application : Context
    {
        public static Context Context { get; internal set; }
    }

    public class Activity : Context
    {
        internal View Content { get; private set; }
        public Intent Intent { get; internal set; }

        internal string Label
        {
            get { return GetType().GetCustomAttribute<ActivityAttribute>()?.Label ?? GetType().Name; }
        }

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        internal void Create()
        {
            OnCreate(null);
        }

        public void SetContentView(int layoutResID)
        {
            Content = LayoutInflater.From(this).Inflate(layoutResID, null, false);
        }

        public T FindViewById<T>(int id) where T : View
        {
            return Content?.FindViewById<T>(id);
        }
    }
}

namespace Android.Content
{
    public class Context
    {
        public Resources Resources
        {
            get { return new Resources(); }
        }

        public void StartActivity(Intent intent)
        {
            Device.StartActivity(intent);
        }
    }

    public class Intent
    {
        internal Type Component { get; }
        public Bundle Extras { get; private set; }

        public Intent(Context packageContext, Type type)
        {
            // packageContext is ignored here; Android uses it for the component's package name.
            Component = type;
        }

        public Intent PutExtras(Bundle extras)
        {
            // Replaces any earlier extras with this very Bundle, so later changes to it show
            // through; Android copies the values in and merges them with extras already set.
            Extras = extras;
            return this;
        }
    }

    public class ClipData
    {
        public static ClipData NewPlainText(string label, string text)
        {
            // Label and text are dropped; Android's clip keeps both.
            return new ClipData();
        }
    }
}

namespace Android.Content.Res
{
    public class Resources
    {
        public Stream OpenRawResource(int id)
        {
            string name = Device.ResourceName("Raw", id);
            return File.OpenRead(Directory.GetFiles(Path.Combine(Device.ResourceFolder, "raw"), name + ".*").Single());
        }
    }
}

namespace Android.OS
{
    public class Bundle
    {
        readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public void PutInt(string key, int value)
        {
            ints[key] = value;
        }

        public int GetInt(string key)
        {
            return ints.TryGetValue(key, out int value) ? value : 0;
        }
    }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        // Xamarin renumbers the ids of library resources here; the stand-in's ids are final, so there is nothing to do.
        public static void UpdateIdValues()
        {
        }
    }
}
