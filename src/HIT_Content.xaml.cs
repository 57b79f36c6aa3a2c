/*
 * Shows the tips of one theme and plays a tip's audio when it is tapped. The constructor puts the
 * theme id and title into the page's labels and then starts GetSubscribedThemeTipsList without
 * awaiting it. That method runs only when the connectivity check and the email flag both equal 1.
 * It requests the tip content for the id held in Theme_Id, unescapes the reply, deserializes it
 * into MYClassTip items and binds them to the list. The activity indicator is shown before the
 * request and hidden afterwards.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Plugin.InAppBilling;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace obviZa
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HIT_Content : ContentPage
    {
        public string MyHTTPResponse;
     
        /// <summary>
        /// GetSubscribedThemeTipsList is async void, so the constructor returns before the request
        /// completes, and no exception from it reaches the code that created the page.
        /// </summary>
        public HIT_Content (string TmpThemeId, string TmpThemeTitle)
        {
            MyHTTPResponse = "";

            InitializeComponent ();

            MYGlobalLanguage.SetLanguageKeys();

            Title = MYGlobalLanguage.MYPageTitle_Content;

            BackgroundColor = MYGlobalConstants.MYContentPageBGColor;

            // The fetch reads the theme id back from this label, so the label must be filled
            // before the fetch starts.
            Theme_Id.Text = TmpThemeId;
            Theme_Title.Text = TmpThemeTitle;

            Theme_Title.WidthRequest = MYGlobalConstants.MYDevice_Width;

            GetSubscribedThemeTipsList();
        }

        async private void GetSubscribedThemeTipsList()
        {
            if (MYGlobalFunctions.CheckConnectivity() == 1)
            {
                if (MYGlobalConstants.MYUser_Email_ValidFlag == 1)
                {
                    MYActivtyIndicator_IsLoading();

                    try
                    {
                        this.MyHTTPResponse = await MYGlobalFunctions.MyHTTPReqRes("&p6=GETSUBSCRIBEDTHEMETIPCONTENT" + "&p7=" + Theme_Id.Text.Trim());

                        // When the reply is "NOT_ALLOWED", the list keeps its current ItemsSource,
                        // which is none on first load.
                        if (MyHTTPResponse == "NOT_ALLOWED")
                        {
                            await DisplayAlert("", MYGlobalLanguage.AccessDenied, MYGlobalLanguage.MYPage_OK);
                        }
                        else
                        {
                            // Each "_Q_" marker becomes a double quote before deserializing. If
                            // the result is not valid JSON, the error goes to the catch below.
                            this.MyHTTPResponse = MYGlobalFunctions.MyReplaceSQDQ(this.MyHTTPResponse.Replace("_Q_", "\""));
                            var MyList = JsonConvert.DeserializeObject<List<MYClassTip>>(this.MyHTTPResponse);

                            await Task.Delay(MYGlobalConstants.MYPlatform_DelaySleep);

                            MyThemeTipContentList.ItemsSource = MyList;
                        }
                    }
                    catch (Exception)
                    {
                        // Every exception, including a parse failure, is reported with the same
                        // connection toast.
                        DependencyService.Get<IMYGlobalInterfaces>().MYLongToastAlert(MYGlobalLanguage.MYPage_Connection_NOK);
                    }

                    // Reached both after success and after a caught exception, so the indicator
                    // is always hidden once the request finishes or fails.
                    MYActivtyIndicator_IsFullyLoaded();
                }
                else
                {
                    DependencyService.Get<IMYGlobalInterfaces>().MYShortToastAlert(MYGlobalLanguage.MYPage_Email_NOK);
                    // This early return skips the indicator entirely, because it was never shown
                    // on this path.
                    return;
                }
            }
            else
            {
                DependencyService.Get<IMYGlobalInterfaces>().MYLongToastAlert(MYGlobalLanguage.MYPage_Connection_NOK);
                return;
            }

        }

        async void MyTipTapped(object sender, ItemTappedEventArgs e)
        {
            // If the item is not a MYClassTip, the cast gives null. Both playback attempts then
            // throw, their errors are swallowed, and nothing plays.
            var tappedItem = e.Item as MYClassTip;

            try
            {
                DependencyService.Get<IMYGlobalInterfaces>().MYPlayAudioFile(tappedItem.Tip_Audio);
            }
            catch
            {
                    // The fallback reads the Tip_Audio text aloud instead of playing a file. Any
                    // error from speech is ignored.
                    try { await TextToSpeech.SpeakAsync(tappedItem.Tip_Audio); } catch { }
            }                          
        }

        void GoToMainPage(object sender, EventArgs e)
        {
            // The navigation task is not awaited.
            Navigation.PopToRootAsync();
        }

        /// <summary>
        /// Enabled, visible and running are switched together so the indicator never shows in a
        /// half-on state.
        /// </summary>
        void MYActivtyIndicator_IsLoading()
        {
            MYActivtyIndicator.IsEnabled = true;
            MYActivtyIndicator.IsVisible = true;
            MYActivtyIndicator.IsRunning = true;
        }

        void MYActivtyIndicator_IsFullyLoaded()
        {
            MYActivtyIndicator.IsEnabled = false;
            MYActivtyIndicator.IsVisible = false;
            MYActivtyIndicator.IsRunning = false;
        }


    }
}
