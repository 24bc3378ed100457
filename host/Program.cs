// The host program: does Android's part for the POS apps. It creates the chosen app's
// AndroidApp, runs the framework's start through it to the launcher activity and the first screen, prints that
// screen, and reads typed commands that stand for the touchscreen.
//
//   dotnet run --project host -- express|fnb|reporting|kitchen
//   commands: show | tap VIEW | type VIEW TEXT | swipe VIEW left|right | script WEBVIEW OBJECT.METHOD ARGUMENT
//   | nfc CARD | scan CODE | back | quit      (VIEW: a view's id name, a list row's item, a button's text,
//   or a menu item's name: the screen lists the toolbar and options-menu items as "NAME (MenuItem): title")
using System;
using System.IO;

namespace PointOfSale.Host
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 0 || !Device.Apps.ContainsKey(args[0]))
            {
                Console.Error.WriteLine("usage: host <app>   apps: " + string.Join(", ", Device.Apps.Keys));
                return 2;
            }

            if (Environment.GetEnvironmentVariable("A16_FC") != null)
                AppDomain.CurrentDomain.FirstChanceException += (o, e) => { Console.Error.WriteLine("FC " + e.Exception.GetType().Name + ": " + e.Exception.Message + "\n" + Environment.StackTrace); };
            Device.LoadHosts(Path.Combine(AppContext.BaseDirectory, "hosts"));
            var main = new MainThread();
            var device = main.Run(() => Device.Start(args[0]));
            Console.WriteLine(main.Run(device.Screen));

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string output = main.Run(() => device.Run(line));
                if (output == null)
                    break;
                Console.WriteLine(output);
            }
            return 0;
        }
    }
}
