using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace obviZa
{
	public partial class App : Application
	{
		public App () 
		{        
			// Loads the App.xaml resources before any page is built.
			InitializeComponent();       
			// The NavigationPage supplies the bar that these shared colours style.
			MainPage = new NavigationPage(new MainPage())
			{
				BarBackgroundColor = MYGlobalConstants.MYBackColor,
				BarTextColor = MYGlobalConstants.MYForeColor
			};
		}

		protected override void OnStart ()
		{
			// Handle when your app starts
		}

		protected override void OnSleep ()
		{
			// Handle when your app sleeps
		}

		protected override void OnResume ()
		{
			// Handle when your app resumes
		}
	}
}
