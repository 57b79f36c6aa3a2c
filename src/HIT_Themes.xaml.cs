/*
 * Loads the list of tip themes from a server request, shows them in a list view, filters them as
 * the user types, and opens an activation page for a tapped theme. The constructor builds the page
 * and then starts the load without waiting for it, so the page appears before the themes arrive.
 * The cleaned JSON text of a successful load is kept in a field, and the search handler parses it
 * again on every keystroke. That text is emptied when access is refused or the load fails, which
 * leaves search inert.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Xamarin.Forms;
using System.Threading.Tasks;
using System.Linq;
using Xamarin.Forms.Xaml;

namespace obviZa
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HIT_Themes : ContentPage

    // ------------------------------------------------------------------------------------------
    // CLASS DECLARATION
    // ------------------------------------------------------------------------------------------

    {
        /// <summary>
        /// Cleaned JSON of the last successful theme load, or empty when access was refused or the
        /// load failed.
        /// </summary>
        public string MyHTTPResponse_Themes;

        public HIT_Themes()
        // Constructor
            {

            MyHTTPResponse_Themes = "";

            // Instantiate Elements - Important. Must run first to generate Elements.
            InitializeComponent();

            // Instantiate Languages - Important. Must run second to generate labels & words.
            MYGlobalLanguage.SetLanguageKeys();

            // Page Title.
            Title = MYGlobalLanguage.MYPageTitle_Themes;

            // Background Color.
            BackgroundColor = MYGlobalConstants.MYContentPageBGColor;

            // Search Tips Bar.
            MySearchBar.WidthRequest = MYGlobalConstants.MYDevice_Width;

            // Retrieve Theme List
            GetThemeList();

            }


        /// <summary>
        /// Async void so the constructor can start it. A request is made only when both
        /// connectivity and the email flag equal 1.
        /// </summary>
        private async void GetThemeList()
        // MyTheme List
            {

            if (MYGlobalFunctions.CheckConnectivity() == 1)
            {
                if (MYGlobalConstants.MYUser_Email_ValidFlag == 1)
                {
                    // The spinner is shown only on the path that sends a request, and the call
                    // after the catch block hides it again.
                    MYActivtyIndicator_IsLoading();
                    try
                    {
                        // Get the ThemeList.
                        MyHTTPResponse_Themes = await MYGlobalFunctions.MyHTTPReqRes(("&p6=TIPTHEMELIST").Trim());
                        // For this sentinel reply the stored text is cleared so search has nothing
                        // to filter, and an alert is shown instead of a list.
                        if (MyHTTPResponse_Themes == "NOT_ALLOWED")
                        {
                            MyHTTPResponse_Themes = "";
                            await DisplayAlert("", MYGlobalLanguage.AccessDenied, MYGlobalLanguage.MYPage_OK);
                        }
                        else
                        {
                            // Each "_Q_" becomes a double quote before MyReplaceSQDQ runs, and the
                            // result is stored for the search handler to parse again.
                            MyHTTPResponse_Themes = MYGlobalFunctions.MyReplaceSQDQ(MyHTTPResponse_Themes.Replace("_Q_", "\""));
                            // Malformed JSON throws here and lands in the catch block, which
                            // clears the stored text.
                            List<MYClassThemeList> MyList = JsonConvert.DeserializeObject<List<MYClassThemeList>>(MyHTTPResponse_Themes);

                            await Task.Delay(MYGlobalConstants.MYPlatform_DelaySleep);

                            // Insert Themes into ListView.
                            MyTipThemesList.ItemsSource = MyList;
                        }
                    }
                    catch (Exception)
                    {
                        // Every exception, whether from the request or from parsing, ends here and
                        // shows the connection toast.
                        MyHTTPResponse_Themes = "";
                        DependencyService.Get<IMYGlobalInterfaces>().MYLongToastAlert(MYGlobalLanguage.MYPage_Connection_NOK);
                    }
                    MYActivtyIndicator_IsFullyLoaded();
                }
                else
                // If Email is invalid.
                {
                    // An invalid email stops the load before any request, so the spinner never
                    // appears.
                    DependencyService.Get<IMYGlobalInterfaces>().MYShortToastAlert(MYGlobalLanguage.MYPage_Email_NOK);
                }
            }
            else
            // Check connectivity - NO
            {
                DependencyService.Get<IMYGlobalInterfaces>().MYLongToastAlert(MYGlobalLanguage.MYPage_Connection_NOK);
            }

        }


        /// <summary>
        /// Case-insensitive substring match on the title, done through ToUpper. For example, "sle"
        /// matches "Sleep Better", and empty text matches every title.
        /// </summary>
        private void OnSearchTextChange(object sender, TextChangedEventArgs e)
        // MyTheme List
            {

            MyTipThemesList.BeginRefresh();
            // An empty stored response deserializes to null, so the list stays untouched until
            // themes have loaded, and after a refused or failed load.
            var MyList = JsonConvert.DeserializeObject<List<MYClassThemeList>>(MyHTTPResponse_Themes);
            if (MyList != null)
            {
                // ItemsSource receives a deferred query, which runs when the list view enumerates
                // it.
                MyTipThemesList.ItemsSource = MyList.Where(
                                            filter => filter.Theme_Title.ToUpper().Contains(e.NewTextValue.ToUpper())
                                            );
            }
            MyTipThemesList.EndRefresh();

            }


        private void MyTipThemeTapped(object sender, ItemTappedEventArgs e)
        // -------------------------------------------------------------------------------------------
        // LOCAL EVENT-HANDLER FUNCTION Tips Themes List Tapped.
        // -------------------------------------------------------------------------------------------
            {

            MYClassThemeList MyTip = e.Item as MYClassThemeList;

            // The tapped theme's id and title go to the activation page. The push is not awaited.
            Navigation.PushAsync(new HIT_Activation(MyTip.Theme_Id, MyTip.Theme_Title));

            }

        /// <summary>
        /// All three indicator properties are switched together, and
        /// MYActivtyIndicator_IsFullyLoaded reverses them.
        /// </summary>
        private void MYActivtyIndicator_IsLoading()
            // Function to show animation.
            {
            MYActivtyIndicator.IsEnabled = true;
            MYActivtyIndicator.IsVisible = true;
            MYActivtyIndicator.IsRunning = true;
            }


        private void MYActivtyIndicator_IsFullyLoaded()
        // Function to hide animation.
            {
            MYActivtyIndicator.IsEnabled = false;
            MYActivtyIndicator.IsVisible = false;
            MYActivtyIndicator.IsRunning = false;
            }

    }

}
