using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using obviZa;
using Xunit;
using ZXing;
using ZXing.Common;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Starts the server replacement on a free port with a fresh copy of its data, then the app as
    /// the start does, on the stand-in phone, and drives it as a user does.
    /// </summary>
    public sealed class Driver : IDisposable
    {
        // The app's static settings as the first commit gives them, taken before any test runs.
        static readonly (FieldInfo Field, object Value)[] FirstValues =
            new[] { typeof(MYGlobalConstants), typeof(MYGlobalConstants).Assembly.GetType("obviZa.MYGlobalLanguage") }
            .SelectMany(t => t.GetFields(BindingFlags.Public | BindingFlags.Static)).Select(f => (f, f.GetValue(null))).ToArray();

        readonly WebApplication server;
        readonly TextWriter console = Console.Out;
        public readonly StringWriter Output = new();
        public readonly Data Data;
        public readonly string Url;

        public Driver(string email = "anna@example.com", bool offline = false, string billing = null)
        {
            SynchronizationContext.SetSynchronizationContext(null);
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var args = new List<string> { "--urls", Url };
            if (billing != null)
                args.AddRange(new[] { "--billing", billing });
            server = global::Program.Build(args.ToArray());
            server.StartAsync().Wait();
            Data = server.Services.GetRequiredService<Data>();
            foreach (var (field, value) in FirstValues)
                field.SetValue(null, value);
            Console.SetOut(Output);
            obviZa.Program.Start(Url, email, offline);
            // The start is done once the user's details are loaded, where there is a user to load.
            Phone.Phone.RunUntil(() => MYGlobalConstants.MYUser_DetailsFlag == 1, email == "" || offline ? 300 : 3000);
        }

        public User User(string email) => Data.Users.Single(u => u.Email == email);

        public string Screen => Phone.Phone.Screen();

        public void Do(string command) => Assert.Null(Phone.Phone.Do(command));

        // Pumps the phone's loop until the text shows on the screen or the console.
        public void WaitFor(params string[] texts)
        {
            foreach (var text in texts)
                Assert.True(Phone.Phone.RunUntil(() => Screen.Contains(text) || Output.ToString().Contains(text)),
                    "Not shown: " + text + "\n" + Screen + "\n" + Output);
        }

        // Does a command and waits for what it should show.
        public void Do(string command, params string[] texts)
        {
            Do(command);
            WaitFor(texts);
        }

        // A greyscale PGM picture of a code, made with ZXing.Net's writer.
        public static string Picture(BarcodeFormat format, string text)
        {
            var pixels = new BarcodeWriterPixelData
            {
                Format = format,
                Options = new EncodingOptions { Width = 300, Height = format == BarcodeFormat.QR_CODE ? 300 : 120, Margin = 10 }
            }.Write(text);
            string file = Path.GetTempFileName();
            using var stream = File.Create(file);
            stream.Write(Encoding.ASCII.GetBytes("P5\n" + pixels.Width + " " + pixels.Height + "\n255\n"));
            for (int i = 0; i < pixels.Width * pixels.Height; i++)
                stream.WriteByte(pixels.Pixels[i * 4]);
            return file;
        }

        public void Dispose()
        {
            Console.SetOut(console);
            SynchronizationContext.SetSynchronizationContext(null);
            server.StopAsync().Wait();
        }
    }
}
