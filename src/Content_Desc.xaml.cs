/*
 * Shows the details of one content item. The constructor fills each label's width, color and
 * localized caption, then starts loading without waiting for it. The load runs only when the
 * device is online and the user's email flag is 1. It sends a request for the item's type and id,
 * turns the reply into JSON and writes its fields into the page. The loaded text then feeds the
 * two audio buttons: the short one plays a stored audio reference or reads the short description
 * aloud, and the long one reads the long description aloud.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xamarin.Essentials;
using System.Threading.Tasks;

namespace obviZa
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Content_Desc : ContentPage
    {
        /// <summary>
        /// Holds the raw server reply, which is replaced by the quote-restored JSON text before
        /// parsing. Each load overwrites it.
        /// </summary>
        public string MyHTTPResponse = "";
        public Content_Desc(string TmpContent_Type, string TmpContent_Id)
        {
            InitializeComponent();
            // This runs before any MYGlobalLanguage text is read below.
            MYGlobalLanguage.SetLanguageKeys();
            BackgroundColor = MYGlobalConstants.MYContentPageBGColor;

            Title = MYGlobalLanguage.MYPageContent_Description;
            BackgroundColor = MYGlobalConstants.MYContentPageBGColor;

            Content_PartOfBody_Label.WidthRequest = MYGlobalConstants.MYDevice_Width;
            Content_PartOfBody_Label.TextColor = MYGlobalConstants.MYBackColor;
            Content_PartOfBody_Label.Text = MYGlobalLanguage.MYPageContent_PartOfBody;
            Content_PartOfBody_Text.WidthRequest = MYGlobalConstants.MYDevice_Width;

            Content_MedicineField_Label.WidthRequest = MYGlobalConstants.MYDevice_Width;
            Content_MedicineField_Label.TextColor = MYGlobalConstants.MYBackColor;
            Content_MedicineField_Label.Text = MYGlobalLanguage.MYPageTitle_MedicineField;
            Content_MedicineField_Text.WidthRequest = MYGlobalConstants.MYDevice_Width;

            Content_ShortDesc_Label.WidthRequest = MYGlobalConstants.MYDevice_Width;
            Content_ShortDesc_Label.TextColor = MYGlobalConstants.MYBackColor;
            Content_ShortDesc_Label.Text = MYGlobalLanguage.MYPageContent_ShortDescription;
            Content_ShortDesc_Text.WidthRequest = MYGlobalConstants.MYDevice_Width;
            // Short_Audio stays hidden. Its Text only stores the audio reference that
            // PlayShortAudio reads after loading.
            Short_Audio.IsVisible = false;

            Content_LongDesc_Label.WidthRequest = MYGlobalConstants.MYDevice_Width;
            Content_LongDesc_Label.TextColor = MYGlobalConstants.MYBackColor;
            Content_LongDesc_Label.Text = MYGlobalLanguage.MYPageContent_Description;
            Content_LongDesc_Text.WidthRequest = MYGlobalConstants.MYDevice_Width;

            Content_Disclaimer.Text = MYGlobalLanguage.MYPage_Disclaimer;

            // The method is async void and is not awaited, so the constructor returns while the
            // request is still running. The text fields keep their XAML values until it finishes.
            Get123ContentDetails(TmpContent_Type, TmpContent_Id);
        }
        //====================================================================
        //====================================================================
        private async void Get123ContentDetails(string TmpContent_Type, string TmpContent_Id)
        {
            // Both checks compare with 1. Any other value skips the request and shows only a
            // toast, and the activity indicator never appears.
            if (MYGlobalFunctions.CheckConnectivity() == 1)
            {
                if (MYGlobalConstants.MYUser_Email_ValidFlag == 1)
                {
                    MYActivtyIndicator_IsLoading();

                    try
                    {
                        // Values are joined in unchanged. For example, type "A" and id "42" give
                        // "&p6=GET123CONTENTDETAILS&p7=A&p8=42". Trim removes only outer
                        // whitespace.
                        MyHTTPResponse = await MYGlobalFunctions.MyHTTPReqRes(("&p6=GET123CONTENTDETAILS"
                                       + "&p7=" + TmpContent_Type
                                       + "&p8=" + TmpContent_Id
                                       ).Trim());

                        //===================
                        if (MyHTTPResponse == "NOT_ALLOWED")
                        {
                            // Only an exact "NOT_ALLOWED" reply gets here. The alert shows and
                            // every field keeps its earlier text.
                            await DisplayAlert("", MYGlobalLanguage.AccessDenied, MYGlobalLanguage.MYPage_OK);
                        }
                        //===================
                        else
                        {
                            // Quotes arrive as _Q_ and must be restored before parsing, so
                            // _Q_Content_Title_Q_ becomes "Content_Title".
                            MyHTTPResponse = MyHTTPResponse.Replace("_Q_", "\"");
                            // A reply that is not a JSON object throws here and lands in the catch,
                            // which shows the connection toast and leaves the labels as they were.
                            JObject MyContent = (JObject)JsonConvert.DeserializeObject(MyHTTPResponse);
                            // The pause length comes from MYPlatform_DelaySleep and happens before
                            // any field is written.
                            await Task.Delay(MYGlobalConstants.MYPlatform_DelaySleep);

                            // The item's own title replaces the generic page title set in the
                            // constructor.
                            Title = MYGlobalFunctions.MyReplaceSQDQ((string)MyContent["Content_Title"]);
                            Content_PartOfBody_Text.Text = MYGlobalFunctions.MyReplaceSQDQ((string)MyContent["Content_PartOfBody"]);
                            Content_MedicineField_Text.Text = MYGlobalFunctions.MyReplaceSQDQ((string)MyContent["Content_MedicineField"]);
                            Short_Audio.Text = MYGlobalFunctions.MyReplaceSQDQ((string)MyContent["Content_ShortAudio"]);
                            Content_ShortDesc_Text.Text = MYGlobalFunctions.MyReplaceSQDQ((string)MyContent["Content_ShortDesc"]);
                            Content_LongDesc_Text.Text = MYGlobalFunctions.MyReplaceSQDQ((string)MyContent["Content_LongDesc"]);
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception from the request, the parse or a field write ends here. It
                        // shows the same message as the offline case.
                        DependencyService.Get<IMYGlobalInterfaces>().MYLongToastAlert(MYGlobalLanguage.MYPage_Connection_NOK);
                    }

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
        //====================================================================
        //====================================================================
        private async void PlayShortAudio(object sender, EventArgs e)
        {
            try
            {
                // If the platform player throws for this reference, the catch reads the short
                // description aloud instead.
                DependencyService.Get<IMYGlobalInterfaces>().MYPlayAudioFile(Short_Audio.Text);
            }
            catch
            {
                // Errors from speech are ignored, so a failed fallback has no visible result.
                try { await TextToSpeech.SpeakAsync(Content_ShortDesc_Text.Text); } catch { }
            }
        }

        private async void PlayLocalAudio(object sender, EventArgs e)
        {
            try
            {
                // Reads the loaded long description aloud and ignores any error.
                await TextToSpeech.SpeakAsync(Content_LongDesc_Text.Text);
            }
            catch
            {

            }
        }
        //====================================================================
        //====================================================================
        private void GoToMainPage(object sender, EventArgs e)
        {
            // Returns to the root page and removes this page and any pages between it and the
            // root. The returned task is not awaited.
            Navigation.PopToRootAsync();
        }
        //*************************
        private void MYActivtyIndicator_IsLoading()
        {
            // All three properties change together, and IsFullyLoaded turns each of them back.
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
        //====================================================================
        //====================================================================
    }
}
