using Xamarin.Forms;

namespace obviZa
{
    /// <summary>
    /// The start, as the phone project's would be: settings from the command line, the stand-in
    /// phone, the platform's services, then the App.
    ///   dotnet run --project host -- [--server http://127.0.0.1:5080] [--email someone@example.com] [--offline]
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            string server = "http://127.0.0.1:5080", email = "";
            bool offline = false;
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--server": server = args[++i]; break;
                    case "--email": email = args[++i]; break;
                    case "--offline": offline = true; break;
                    default:
                        Console.Error.WriteLine("usage: [--server URL] [--email ADDRESS] [--offline]");
                        return 2;
                }
            }
            try
            {
                Start(server, email, offline);
                Phone.Phone.Run(Console.In);
                return 0;
            }
            catch (Exception e)
            {
                Console.WriteLine("The app stopped: " + e.Message);
                return 1;
            }
        }

        /// <summary>
        /// Points the app at the server, sets the device account, sets the phone up on this thread
        /// and creates the App, which shows its MainPage.
        /// </summary>
        public static App Start(string server, string email, bool offline)
        {
            server = server.TrimEnd('/');
            MYGlobalConstants.MYPlatform_ApiUrl = server + "/index.aspx";
            MYGlobalConstants.MYPlatform_TipOfDay = server + "/api/WV_TipOfDay.aspx";
            MYGlobalConstants.MYPlatform_EmailDetail = server + "/api/WV_EmailDetail.aspx";
            MYGlobalConstants.MYUser_Email = email;
            Phone.Phone.Setup(offline);
            DependencyService.Register<IMYGlobalInterfaces, MYPlatformInterfaces>();
            return new App();
        }
    }
}
