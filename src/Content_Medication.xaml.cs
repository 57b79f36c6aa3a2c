/*
 * Shows one content item's details on a Xamarin.Forms page. The constructor captions and sizes
 * each section from global language and constant values, then starts an async fetch that asks the
 * server for the item by type and id, parses the JSON reply and fills the title and the text
 * fields. The fetch is not awaited, so the page appears with captions first and gets its text when
 * the reply arrives, with the activity indicator shown meanwhile. Buttons then read sections aloud
 * with text-to-speech or play an audio file through a platform service.
 */
#region

using System;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

#endregion

namespace obviZa
{
    [XamlCompilationAttribute(XamlCompilationOptions.Compile)]
    public partial class Content_Medication
    {
        /// <summary>
        /// Holds the latest reply. It is overwritten by each fetch, first with the raw text and
        /// then with the quote-restored text that gets parsed.
        /// </summary>
        public string MyHTTPResponse = "";

        #region Constructors and Destructors

        public Content_Medication(string TmpContent_Type, string TmpContent_Id)
        {
            InitializeComponent();

            // Runs before any MYGlobalLanguage value is read below, so those reads see whatever
            // this call sets.
            MYGlobalLanguage.SetLanguageKeys();

            BackgroundColor = MYGlobalConstants.MYContentPageBGColor;
            Title = MYGlobalLanguage.MYPageContent_Description;
            BackgroundColor = MYGlobalConstants.MYContentPageBGColor;

            // Each section repeats this pattern: the caption and the text are stretched to device
            // width, and the caption gets MYBackColor and a localized string. The text stays empty
            // until Get4ContentDetails fills it.
            Content_Pharma_Label.WidthRequest = MYGlobalConstants.MYDevice_Width;
            Content_Pharma_Label.TextColor = MYGlobalConstants.MYBackColor;
            Content_Pharma_Label.Text = MYGlobalLanguage.MYPageContent_Pharma;
            Content_Pharma_Text.WidthRequest = MYGlobalConstants.MYDevice_Width;

            Content_Generic_Label.WidthRequest = MYGlobalConstants.MYDevice_Width;
            Content_Generic_Label.TextColor = MYGlobalConstants.MYBackColor;
            Content_Generic_Label.Text = MYGlobalLanguage.MYPageContent_Generic;
            Content_Generic_Text.WidthRequest = MYGlobalConstants.MYDevice_Width;

            Content_Brand_Label.WidthRequest = MYGlobalConstants.MYDevice_Width;
            Content_Brand_Label.TextColor = MYGlobalConstants.MYBackColor;
            Content_Brand_Label.Text = MYGlobalLanguage.MYPageContent_Brand;
            Content_Brand_Text.WidthRequest = MYGlobalConstants.MYDevice_Width;

            Content_ShortDesc_Label.WidthRequest = MYGlobalConstants.MYDevice_Width;
            Content_ShortDesc_Label.TextColor = MYGlobalConstants.MYBackColor;
            Content_ShortDesc_Label.Text = MYGlobalLanguage.MYPageContent_ShortDescription;
            Content_ShortDesc_Text.WidthRequest = MYGlobalConstants.MYDevice_Width;
            // Short_Audio stays hidden. Its Text only carries the audio reference that
            // PlayShortAudio hands to the platform player.
            Short_Audio.IsVisible = false;

            Content_LongDesc_Label.WidthRequest = MYGlobalConstants.MYDevice_Width;
            Content_LongDesc_Label.TextColor = MYGlobalConstants.MYBackColor;
            Content_LongDesc_Label.Text = MYGlobalLanguage.MYPageContent_Description;
            Content_LongDesc_Text.WidthRequest = MYGlobalConstants.MYDevice_Width;

            Content_SideEffect_Label.WidthRequest = MYGlobalConstants.MYDevice_Width;
            Content_SideEffect_Label.TextColor = MYGlobalConstants.MYBackColor;
            Content_SideEffect_Label.Text = MYGlobalLanguage.MYPageContent_SideEffect;
            Content_SideEffect_Text.WidthRequest = MYGlobalConstants.MYDevice_Width;

            Content_Precaution_Label.WidthRequest = MYGlobalConstants.MYDevice_Width;
            Content_Precaution_Label.TextColor = MYGlobalConstants.MYBackColor;
            Content_Precaution_Label.Text = MYGlobalLanguage.MYPageContent_Precaution;
            Content_Precaution_Text.WidthRequest = MYGlobalConstants.MYDevice_Width;

            Content_Disclaimer.Text = MYGlobalLanguage.MYPage_Disclaimer;

            // This async void call returns at its first await, so the constructor finishes before
            // the reply arrives.
            Get4ContentDetails(TmpContent_Type, TmpContent_Id);
        }

        #endregion

        #region Services

        /// <summary>
        /// Needs CheckConnectivity to return 1 and the email flag to be 1; otherwise it only shows
        /// a toast and leaves the page unfilled. For type "M" and id "42" the request parameter is
        /// "&amp;p6=GET4CONTENTDETAILS&amp;p7=M&amp;p8=42".
        /// </summary>
        private async void Get4ContentDetails(string TmpContent_Type, string TmpContent_Id)
        {
            if (MYGlobalFunctions.CheckConnectivity() == 1)
            {
                if (MYGlobalConstants.MYUser_Email_ValidFlag == 1)
                {
                    MYActivtyIndicator_IsLoading();
                    try
                    {
                        string TmpParam = "&p6=GET4CONTENTDETAILS" + "&p7=" + TmpContent_Type + "&p8=" + TmpContent_Id;
                        MyHTTPResponse = await MYGlobalFunctions.MyHTTPReqRes(TmpParam.Trim());

                        // NOT_ALLOWED is a plain-text reply rather than JSON, so it is handled
                        // before parsing. The indicator is hidden here because the early return
                        // skips the shared call after the catch.
                        if (MyHTTPResponse == "NOT_ALLOWED")
                        {
                            await DisplayAlert("", MYGlobalLanguage.AccessDenied,
                                MYGlobalLanguage.MYPage_OK);
                            MYActivtyIndicator_IsFullyLoaded();
                            return;
                        }

                        // Double quotes arrive as _Q_, so {_Q_Content_Title_Q_:_Q_X_Q_} becomes
                        // {"Content_Title":"X"}. Without this step the parse below throws.
                        MyHTTPResponse = MyHTTPResponse.Replace("_Q_", "\""); // never remove it.
                        // A missing key or a reply that is not a JSON object throws here or below;
                        // the catch shows the connection toast, and fields already assigned keep
                        // their new text while the rest keep what they had.
                        JObject MyContent = (JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(MyHTTPResponse);
                        await Task.Delay(MYGlobalConstants.MYPlatform_DelaySleep);

                        // Each value goes through MyReplaceSQDQ before it is shown. The server
                        // title replaces the localized title set in the constructor.
                        Title = MYGlobalFunctions.MyReplaceSQDQ(MyContent["Content_Title"].Value<string>());
                        Content_Pharma_Text.Text = MYGlobalFunctions.MyReplaceSQDQ(MyContent["Content_Pharma"].Value<string>());
                        Content_Generic_Text.Text = MYGlobalFunctions.MyReplaceSQDQ(MyContent["Content_Generic"].Value<string>());
                        Content_Brand_Text.Text = MYGlobalFunctions.MyReplaceSQDQ(MyContent["Content_Brand"].Value<string>());
                        // Stored for PlayShortAudio rather than shown, since the control is
                        // hidden.
                        Short_Audio.Text = MYGlobalFunctions.MyReplaceSQDQ(MyContent["Content_ShortAudio"].Value<string>());
                        Content_ShortDesc_Text.Text = MYGlobalFunctions.MyReplaceSQDQ(MyContent["Content_ShortDesc"].Value<string>());
                        Content_LongDesc_Text.Text = MYGlobalFunctions.MyReplaceSQDQ(MyContent["Content_LongDesc"].Value<string>());
                        Content_SideEffect_Text.Text = MYGlobalFunctions.MyReplaceSQDQ(MyContent["Content_SideEffect"].Value<string>());
                        Content_Precaution_Text.Text = MYGlobalFunctions.MyReplaceSQDQ(MyContent["Content_Precaution"].Value<string>());
                    }
                    catch (Exception)
                    {
                        DependencyService.Get<IMYGlobalInterfaces>().MYLongToastAlert(MYGlobalLanguage.MYPage_Connection_NOK);
                    }
                    // Reached after both success and a caught exception, so the indicator is
                    // cleared either way.
                    MYActivtyIndicator_IsFullyLoaded();
                }
                else
                {
                    DependencyService.Get<IMYGlobalInterfaces>().MYShortToastAlert(
                        MYGlobalLanguage.MYPage_Email_NOK);
                }
            }
            else
            {
                DependencyService.Get<IMYGlobalInterfaces>().MYLongToastAlert(
                    MYGlobalLanguage.MYPage_Connection_NOK);
            }
        }

        #endregion

        #region User Interactions

        /// <summary>
        /// Tries the platform player with the stored audio reference. If that throws, it speaks the
        /// short description instead.
        /// </summary>
        private async void PlayShortAudio(object sender, EventArgs e)
        {
            try
            {
                DependencyService.Get<IMYGlobalInterfaces>().MYPlayAudioFile(Short_Audio.Text);
            }
            catch
            {
                // Without speech either, the page stays silent.
                try { await TextToSpeech.SpeakAsync(Content_ShortDesc_Text.Text); } catch { }
            }
        }

        /// <summary>
        /// Any speech failure is swallowed, so the button simply does nothing.
        /// </summary>
        private async void PlayLocalAudio_Desc(object sender, EventArgs e)
        {
            try
            {
                await TextToSpeech.SpeakAsync(Content_LongDesc_Text.Text);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same as the description handler, but it reads the side-effect text.
        /// </summary>
        private async void PlayLocalAudio_SideEffect(object sender, EventArgs e)
        {
            try
            {
                await TextToSpeech.SpeakAsync(Content_SideEffect_Text.Text);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same as the description handler, but it reads the precaution text.
        /// </summary>
        private async void PlayLocalAudio_Precaution(object sender, EventArgs e)
        {
            try
            {
                await TextToSpeech.SpeakAsync(Content_Precaution_Text.Text);
            }
            catch
            {
            }
        }

        private void GoToMainPage(object sender, EventArgs e)
        {
            // Drops every page above the root of the navigation stack. The returned task is not
            // awaited.
            Navigation.PopToRootAsync();
        }

        #endregion

        #region Activity Sign

        /// <summary>
        /// Paired with MYActivtyIndicator_IsFullyLoaded, which sets the same three properties back
        /// to false. Every path in Get4ContentDetails that calls this one also calls that one.
        /// </summary>
        private void MYActivtyIndicator_IsLoading()
        {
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

        #endregion

    }
}
