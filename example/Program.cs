// Android's part: the app's documents folder exists, and the device starts the app's launcher activity.
using System;

Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments, Environment.SpecialFolderOption.Create);
Android.Device.Run(typeof(germangrammarb1.DBHelper).Assembly, Console.In, Console.Out);
