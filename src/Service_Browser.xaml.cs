/*
 * Shows a web page in a WebView. The address is loaded only when the connectivity check reports a
 * connection and the stored user email flag is marked valid; otherwise an alert is shown and
 * nothing loads. The two navigation handlers switch an activity indicator on when a navigation
 * starts and off when it finishes.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace obviZa
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Service_Browser : ContentPage
    {
        public Service_Browser(string MyURL)
        {
            InitializeComponent();
            // Runs before the title below is read from the language strings.
            MYGlobalLanguage.SetLanguageKeys();

            Title = MYGlobalLanguage.MYPageTitle_Browser;
            this.BackgroundColor = MYGlobalConstants.MYContentPageBGColor;

            if (MYGlobalFunctions.CheckConnectivity() == (int)MYGlobalConstants.MYConnection_Type.Connection_Available)   //--  Commence Processing...
            {
                // This check is reached only once a connection is confirmed, so an offline device
                // gets the connection alert even when the email is invalid.
                if (MYGlobalConstants.MYUser_Email_ValidFlag == (int)MYGlobalConstants.MYEmail_Check.Email_OK)
                {
                    MYWebView.HeightRequest = MYGlobalConstants.MYDevice_Height;
                    // MyURL must not be null, since Trim is called on it.
                    MYWebView.Source = MyURL.Trim();
                }
                else
                    DisplayAlert("", MYGlobalLanguage.MYPage_Email_NOK, MYGlobalLanguage.MYPage_OK);
            }
            else
                DisplayAlert("", MYGlobalLanguage.MYPage_Connection_NOK, MYGlobalLanguage.MYPage_OK);
        }

        private void MYWebView_IsLoading(object sender, WebNavigatingEventArgs e)
        {
            // Navigating fires for each navigation, including links followed inside the page, so
            // the indicator reappears each time.
            MYActivtyIndicator.IsEnabled = true;                                                                        //--  Enable the Activity Control
            MYActivtyIndicator.IsVisible = true;
            MYActivtyIndicator.IsRunning = true;
        }

        private void MYWebView_IsFullyLoaded(object sender, WebNavigatedEventArgs e)
        {
            MYActivtyIndicator.IsEnabled = false;                                                                       //--  Disable the Activity Control
            MYActivtyIndicator.IsVisible = false;
            MYActivtyIndicator.IsRunning = false;
        }
    }
}
