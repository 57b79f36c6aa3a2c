// Stand-in for the Xamarin.Essentials package: the phone's device services on the stand-in phone.
// The real package's netstandard build throws from every device call, so this one answers for
// this machine, and the share sheet, browser and speech write what they were given to the
// console, which is the stand-in phone's screen. Only the members the app calls are here.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public enum NetworkAccess { None, Internet }

    public static class Connectivity
    {
        // Internet, unless the stand-in phone is set offline.
        public static NetworkAccess NetworkAccess { get; set; } = NetworkAccess.Internet;
    }

    public enum DisplayOrientation { Portrait }

    public class DisplayInfo
    {
        public DisplayOrientation Orientation => DisplayOrientation.Portrait;
        public double Height => 1920;
        public double Width => 1080;
    }

    public static class DeviceDisplay
    {
        public static DisplayInfo MainDisplayInfo { get; } = new DisplayInfo();
    }

    public enum DeviceType { Virtual }

    public static class DeviceInfo
    {
        public static DeviceType DeviceType => DeviceType.Virtual;
        public static string Idiom => "Phone";
        public static string Manufacturer => "stand-in";
        public static string Model => "console";
        public static string Name => Environment.MachineName;
        public static string Platform => Environment.OSVersion.Platform.ToString();
        public static Version Version => Environment.OSVersion.Version;
        public static string VersionString => Environment.OSVersion.VersionString;
    }

    public class ShareTextRequest
    {
        public string Text { get; set; }
        public string Title { get; set; }
        public string Subject { get; set; }
    }

    public static class Share
    {
        public static Task RequestAsync(ShareTextRequest request)
        {
            Console.WriteLine("[share sheet] " + request.Title + " / " + request.Subject + ":" + request.Text);
            return Task.CompletedTask;
        }
    }

    public enum BrowserLaunchMode { SystemPreferred }

    public static class Browser
    {
        public static Task<bool> OpenAsync(string uri) => OpenAsync(uri, BrowserLaunchMode.SystemPreferred);

        public static Task<bool> OpenAsync(string uri, BrowserLaunchMode launchMode)
        {
            Console.WriteLine("[browser] " + uri);
            return Task.FromResult(true);
        }
    }

    public static class TextToSpeech
    {
        public static Task SpeakAsync(string text)
        {
            Console.WriteLine("[speech] " + text);
            return Task.CompletedTask;
        }
    }
}
