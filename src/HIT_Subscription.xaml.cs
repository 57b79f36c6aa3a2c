/*
 * Loads the user's subscribed themes from the server and shows them in a list on the page. Tapping
 * a theme opens its content page, and the button opens the full themes list. The constructor sets
 * the language keys and title, then starts the load without waiting for it. The request runs only
 * when the connectivity check and the email flag both equal 1, and the activity indicator is shown
 * while it runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace obviZa
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HIT_Subscription : ContentPage
    {

        /// <summary>
        /// Holds the raw server reply, then overwritten with the cleaned JSON text that gets
        /// parsed.
        /// </summary>
        public string MyHTTPResponse_Subscription;

        public HIT_Subscription()
        {
            MyHTTPResponse_Subscription = "";

            InitializeComponent();

            // Runs before MYPageTitle_Subscription is read, so the title uses whatever this sets.
            MYGlobalLanguage.SetLanguageKeys();

            this.Title = MYGlobalLanguage.MYPageTitle_Subscription;
            this.BackgroundColor = MYGlobalConstants.MYContentPageBGColor;

            // The method is async void, so the constructor returns before the reply arrives and
            // the list fills in later.
            GetSubscribedThemeList();
        }

        //****************************************************
        //Cache Data from web and post it to ListView
        //****************************************************
        private async void GetSubscribedThemeList()
        {
            if (MYGlobalFunctions.CheckConnectivity() == 1)
            {
                if (MYGlobalConstants.MYUser_Email_ValidFlag == 1)
                {
                    MYActivtyIndicator_IsLoading();

                    // Any exception from the request or the JSON parse is caught and shown as the
                    // connection toast.
                    try
                    {
                        MyHTTPResponse_Subscription = await MYGlobalFunctions.MyHTTPReqRes("&p6=GETSUBSCRIBEDTHEMES".Trim());
                        // "NOT_ALLOWED" is a plain-text reply, not JSON, so it is checked before
                        // parsing.
                        if (MyHTTPResponse_Subscription == "NOT_ALLOWED")
                        {
                            await DisplayAlert("", MYGlobalLanguage.AccessDenied, MYGlobalLanguage.MYPage_OK);
                        }
                        else
                        {
                            // Turns "_Q_" markers into double quotes before MyReplaceSQDQ runs, so
                            // _Q_Theme_Id_Q_ becomes "Theme_Id" and the text can be parsed as
                            // JSON.
                            MyHTTPResponse_Subscription = MYGlobalFunctions.MyReplaceSQDQ(MyHTTPResponse_Subscription.Replace("_Q_", "\""));
                            var MyList = JsonConvert.DeserializeObject<List<MYClassThemeList>>(MyHTTPResponse_Subscription);

                            await Task.Delay(MYGlobalConstants.MYPlatform_DelaySleep);

                            MySubscribedThemes.ItemsSource = MyList;
                        }
                    }
                    catch { DependencyService.Get<IMYGlobalInterfaces>().MYLongToastAlert(MYGlobalLanguage.MYPage_Connection_NOK); };

                    // Reached after success, denial or a caught exception, so the indicator is
                    // hidden in each case.
                    MYActivtyIndicator_IsFullyLoaded();
                }
                else
                {
                    DependencyService.Get<IMYGlobalInterfaces>().MYShortToastAlert(MYGlobalLanguage.MYPage_Email_NOK);
                }
            }
            else
            {
                DependencyService.Get<IMYGlobalInterfaces>().MYLongToastAlert(MYGlobalLanguage.MYPage_Connection_NOK);
            }
        }

        //********************************************
        //Tap to open the selected theme 
        //********************************************
        void MySubscribedThemeTapped(object sender, ItemTappedEventArgs e)
        {
            MYClassThemeList itemTapped = e.Item as MYClassThemeList;
            // Passes the tapped theme's id and title to the content page.
            Navigation.PushAsync(new HIT_Content(itemTapped.Theme_Id, itemTapped.Theme_Title));
        }

        //*****************
        //Button to open the themes list
        //*****************
        void Subscribe_Clicked(object sender, EventArgs e)
        {
            Navigation.PushAsync(new HIT_Themes());
        }


        //****************************************************
        //Activity Indicator - SHOW/HIDE Loading data animation
        //****************************************************
        private void MYActivtyIndicator_IsLoading()
        {
            // All three properties are switched together to show the spinner, and the matching
            // method below reverses all three.
            MYActivtyIndicator.IsEnabled = true;
            MYActivtyIndicator.IsVisible = true;
            MYActivtyIndicator.IsRunning = true;
        }

        private void MYActivtyIndicator_IsFullyLoaded()
        {
            MYActivtyIndicator.IsEnabled = false;
            MYActivtyIndicator.IsVisible = false;
            MYActivtyIndicator.IsRunning = false;
        }

    }
}
