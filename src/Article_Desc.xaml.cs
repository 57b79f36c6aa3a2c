/*
 * Loads one article by id from the server and shows it on a page. The constructor sizes the
 * controls to the device width and sets the fixed headings, then starts GetArticleDetails. That
 * method sends a request only when connectivity and the email flag both report 1. It parses the
 * reply as JSON and fills the controls, showing optional sections only when their text is long
 * enough. The category labels become tappable links to Content_Desc pages. The link labels store
 * URLs that the document and video handlers later open in the browser.
 */
using System;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;

namespace obviZa
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Article_Desc : ContentPage
    {
        /// <summary>
        /// Holds the raw server reply, then the same text with "_Q_" turned back into double
        /// quotes. The constructor resets it to empty and each request overwrites it.
        /// </summary>
        public string MyHTTPResponse;
        /// <summary>
        /// TmpArticle_Id is passed to the request unchanged. Language keys are set before any
        /// MYGlobalLanguage text is read, because the title and section headings come from them.
        /// </summary>
        public Article_Desc(string TmpArticle_Id)
        {
            MyHTTPResponse = "";
            // InitializeComponent must run first, because it creates the named controls that every
            // following line assigns to.
            InitializeComponent();
            MYGlobalLanguage.SetLanguageKeys();
            BackgroundColor = MYGlobalConstants.MYContentPageBGColor;
            Title = MYGlobalLanguage.MYPageTitle_Articles;
            BackgroundColor = MYGlobalConstants.MYContentPageBGColor;
            Article_Title.WidthRequest = MYGlobalConstants.MYDevice_Width;
            Article_Title.TextColor = MYGlobalConstants.MYBackColor;
            Article_Publisher.WidthRequest = MYGlobalConstants.MYDevice_Width;
            Article_Text_Text.WidthRequest = MYGlobalConstants.MYDevice_Width;
            Article_NonMed.WidthRequest = MYGlobalConstants.MYDevice_Width;
            Article_NonMed.TextColor = MYGlobalConstants.MYBackColor;
            Article_NonMed.Text = MYGlobalLanguage.MYPageArticle_NonMed;
            Article_NonMed_Text.WidthRequest = MYGlobalConstants.MYDevice_Width;
            Article_Nutrition.WidthRequest = MYGlobalConstants.MYDevice_Width;
            Article_Nutrition.TextColor = MYGlobalConstants.MYBackColor;
            Article_Nutrition.Text = MYGlobalLanguage.MYPageArticle_Nutrition;
            Article_Nutrition_Text.WidthRequest = MYGlobalConstants.MYDevice_Width;
            // The link labels are sized like the others; later their Text holds the URLs that
            // OpenAttachedDoc and OpenAttachedVideo open.
            ArticleDocLink.WidthRequest = MYGlobalConstants.MYDevice_Width;
            ArticleVideoLink.WidthRequest = MYGlobalConstants.MYDevice_Width;
            Article_MF.WidthRequest = MYGlobalConstants.MYDevice_Width;
            Article_S.WidthRequest = MYGlobalConstants.MYDevice_Width;
            Article_D.WidthRequest = MYGlobalConstants.MYDevice_Width;
            Article_M.WidthRequest = MYGlobalConstants.MYDevice_Width;
            Article_ExternalSource.WidthRequest = MYGlobalConstants.MYDevice_Width;
            Article_ExternalSource.TextColor = MYGlobalConstants.MYBackColor;
            Article_ExternalSource.Text = MYGlobalLanguage.MYPageArticle_ExternalSource;
            Article_ExternalSource_Text.WidthRequest = MYGlobalConstants.MYDevice_Width;
            Article_Disclaimer.Text = MYGlobalLanguage.MYPage_Disclaimer;
            // GetArticleDetails is async void, so the constructor returns as soon as the method
            // reaches its first await. The page can appear with empty controls that fill in when
            // the reply arrives.
            GetArticleDetails(TmpArticle_Id);
        }
        /// <summary>
        /// Two checks run in order: connectivity must report 1, then the email flag must be 1. Each
        /// failure shows its own toast and sends no request, and only the request path shows and
        /// then hides the spinner.
        /// </summary>
        private async void GetArticleDetails(string TmpArticle_Id)
        {
            if (MYGlobalFunctions.CheckConnectivity() == 1)
            {
                if (MYGlobalConstants.MYUser_Email_ValidFlag == 1)
                {
                    MYActivtyIndicator_IsLoading();
                    try
                    {
                        // The query fragment carries the command as p6 and the article id as p7;
                        // for id "42" the string is "&p6=GETARTICLEDETAILS&p7=42". Trim strips
                        // only the ends of the whole string.
                        MyHTTPResponse = await MYGlobalFunctions.MyHTTPReqRes(("&p6=GETARTICLEDETAILS" + "&p7=" + TmpArticle_Id).Trim());
                        // The literal reply "NOT_ALLOWED" is checked before parsing, so it never
                        // reaches the JSON parser and no control is filled.
                        if (MyHTTPResponse == "NOT_ALLOWED")
                        {
                            await DisplayAlert("", MYGlobalLanguage.AccessDenied, MYGlobalLanguage.MYPage_OK);
                        }
                        else
                        {
                            // Double quotes arrive encoded as "_Q_" and are restored first;
                            // without this step the reply would not be valid JSON for
                            // DeserializeObject.
                            MyHTTPResponse = MyHTTPResponse.Replace("_Q_", "\"");
                            JObject MyArticle = JsonConvert.DeserializeObject<JObject>(MyHTTPResponse);
                            // Waits MYPlatform_DelaySleep milliseconds after parsing, before any
                            // control is filled.
                            await Task.Delay(MYGlobalConstants.MYPlatform_DelaySleep);
                            string MYTmpString = "";
                            // Every field passes through MyReplaceSQDQ before it is displayed. An
                            // exception from any step from here on skips the remaining fields and
                            // goes to the catch, which shows the connection toast.
                            Article_Title.Text = MYGlobalFunctions.MyReplaceSQDQ(MyArticle["Article_Title"].Value<string>());
                            MYTmpString = MYGlobalFunctions.MyReplaceSQDQ(MyArticle["Article_Publisher"].Value<string>());
                            // Only the part before the first '@' is shown, so "editor@site"
                            // becomes "(label : editor)". A value with no '@' makes IndexOf return
                            // -1, Substring then throws, and filling stops at this line.
                            Article_Publisher.Text = "(" + MYGlobalLanguage.MYPageArticle_Publisher + " : " + MYTmpString.Substring(0, MYTmpString.IndexOf('@')) + ")";
                            MYTmpString = MYGlobalFunctions.MyReplaceSQDQ(MyArticle["Article_Document"].Value<string>());
                            ArticleDocLink.Text = MYTmpString;
                            // The document icon appears only for a link longer than 10 characters;
                            // shorter text is still stored in the label.
                            if (MYTmpString.Length > 10)
                                ArticleDocIcon.IsVisible = true;
                            Article_Text_Text.Text = MYGlobalFunctions.MyReplaceSQDQ(MyArticle["Article_Text"].Value<string>());
                            MYTmpString = MYGlobalFunctions.MyReplaceSQDQ(MyArticle["Article_Pic"].Value<string>());
                            if (MYTmpString.Length > 10)
                            {
                                ArticlePic.IsVisible = true;
                                ArticlePic.Source = MYTmpString;
                                ArticlePic.WidthRequest = Convert.ToDouble(MyArticle["Article_PicWidth"].Value<string>());
                                ArticlePic.HeightRequest = Convert.ToDouble(MyArticle["Article_PicHeight"].Value<string>());
                            }
                            MYTmpString = MYGlobalFunctions.MyReplaceSQDQ(MyArticle["Article_NonMed"].Value<string>());
                            Article_NonMed_Text.Text = MYTmpString;
                            // These text sections need more than 50 characters, a stricter bar
                            // than the 10 used for links, so text of exactly 50 characters stays
                            // hidden.
                            if (MYTmpString.Length > 50)
                            {
                                Article_NonMed.IsVisible = true;
                                Article_NonMed_Text.IsVisible = true;
                            }
                            MYTmpString = MYGlobalFunctions.MyReplaceSQDQ(MyArticle["Article_Nutrition"].Value<string>());
                            Article_Nutrition_Text.Text = MYTmpString;
                            if (MYTmpString.Length > 50)
                            {
                                Article_Nutrition.IsVisible = true;
                                Article_Nutrition_Text.IsVisible = true;
                            }
                            MYTmpString = MYGlobalFunctions.MyReplaceSQDQ(MyArticle["Article_Video"].Value<string>());
                            ArticleVideoLink.Text = MYTmpString;
                            if (MYTmpString.Length > 10)
                                ArticleVideoIcon.IsVisible = true;
                            MYTmpString = MYGlobalFunctions.MyReplaceSQDQ(MyArticle["Article_MF"].Value<string>());
                            // The label text is always set, but the label becomes visible only
                            // when the id check below passes.
                            Article_MF.Text = MYGlobalLanguage.MYPageTitle_MedicineField + " : " + MYTmpString;
                            // Only an id other than 30 makes the label visible, adds the " ⛑"
                            // marker and makes it tappable. Int32.Parse throws on an id that is
                            // not numeric.
                            if (Int32.Parse(MyArticle["Article_IdMF"].Value<string>()) != 30)
                            {
                                Article_MF.IsVisible = true;
                                Article_MF.Text = Article_MF.Text + " ⛑";
                                // On tap, the command pushes a Content_Desc built from "1" and the
                                // id read from MyArticle at that moment. The closure keeps the
                                // parsed object alive for as long as the recognizer exists.
                                Article_MF.GestureRecognizers.Add(new TapGestureRecognizer()
                                {
                                    Command = new Command(() => Navigation.PushAsync(new Content_Desc("1", MyArticle["Article_IdMF"].Value<string>())))
                                });
                            }
                            MYTmpString = MYGlobalFunctions.MyReplaceSQDQ(MyArticle["Article_S"].Value<string>());
                            Article_S.Text = MYGlobalLanguage.MYPageTitle_Symptom + " : " + MYTmpString;
                            // Same pattern as the field above, with type "2" and the excluded id
                            // 946.
                            if (Int32.Parse(MyArticle["Article_IdS"].Value<string>()) != 946)
                            {
                                Article_S.IsVisible = true;
                                Article_S.Text = Article_S.Text + " ⛑";
                                Article_S.GestureRecognizers.Add(new TapGestureRecognizer()
                                {
                                    Command = new Command(() => Navigation.PushAsync(new Content_Desc("2", MyArticle["Article_IdS"].Value<string>())))
                                });
                            }
                            MYTmpString = MYGlobalFunctions.MyReplaceSQDQ(MyArticle["Article_D"].Value<string>());
                            Article_D.Text = MYGlobalLanguage.MYPageTitle_Disease + " : " + MYTmpString;
                            // Same pattern, with type "3" and the excluded id 1226.
                            if (Int32.Parse(MyArticle["Article_IdD"].Value<string>()) != 1226)
                            {
                                Article_D.IsVisible = true;
                                Article_D.Text = Article_D.Text + " ⛑";
                                Article_D.GestureRecognizers.Add(new TapGestureRecognizer()
                                {
                                    Command = new Command(() => Navigation.PushAsync(new Content_Desc("3", MyArticle["Article_IdD"].Value<string>())))
                                });
                            }
                            MYTmpString = MYGlobalFunctions.MyReplaceSQDQ(MyArticle["Article_M"].Value<string>());
                            Article_M.Text = MYGlobalLanguage.MYPageTitle_Medication + " : " + MYTmpString;
                            // Same pattern, with type "4" and the excluded id 3473.
                            if (Int32.Parse(MyArticle["Article_IdM"].Value<string>()) != 3473)
                            {
                                Article_M.IsVisible = true;
                                Article_M.Text = Article_M.Text + " ⛑";
                                Article_M.GestureRecognizers.Add(new TapGestureRecognizer()
                                {
                                    Command = new Command(() => Navigation.PushAsync(new Content_Desc("4", MyArticle["Article_IdM"].Value<string>())))
                                });
                            }
                            MYTmpString = MYGlobalFunctions.MyReplaceSQDQ(MyArticle["Article_ExternalSource"].Value<string>());
                            Article_ExternalSource_Text.Text = MYTmpString;
                            // The heading and its text become visible together, and only when the
                            // text is longer than 10 characters.
                            if (MYTmpString.Length > 10)
                            {
                                Article_ExternalSource.IsVisible = true;
                                Article_ExternalSource_Text.IsVisible = true;
                            }
                        }
                    }
                    catch (Exception) { DependencyService.Get<IMYGlobalInterfaces>().MYLongToastAlert(MYGlobalLanguage.MYPage_Connection_NOK); };
                    // Runs after both the success path and a caught exception, so the spinner
                    // is always hidden once a request was made.
                    MYActivtyIndicator_IsFullyLoaded();
                }
                else
                {
                    // When the email flag is not 1, a short toast is shown; no spinner appears and
                    // no request is sent.
                    DependencyService.Get<IMYGlobalInterfaces>().MYShortToastAlert(MYGlobalLanguage.MYPage_Email_NOK);
                }
            }
            else
            {
                // Without connectivity, the same long toast is shown that a failed request
                // produces.
                DependencyService.Get<IMYGlobalInterfaces>().MYLongToastAlert(MYGlobalLanguage.MYPage_Connection_NOK);
            }
        }
        private async void OpenAttachedDoc(Object sender, EventArgs e)
        {
            // Opens whatever the label holds, so it depends on GetArticleDetails having already
            // stored the document link there.
            await Browser.OpenAsync(ArticleDocLink.Text, BrowserLaunchMode.SystemPreferred);
        }
        private async void OpenAttachedVideo(Object sender, EventArgs e)
        {
            // Opens the video link stored in ArticleVideoLink.Text by GetArticleDetails, in the
            // same way as the document handler.
            await Browser.OpenAsync(ArticleVideoLink.Text, BrowserLaunchMode.SystemPreferred);
        }
        private void PlayLocalAudio_Text(Object sender, EventArgs e)
        {
        }
        private void PlayLocalAudio_NonMed(Object sender, EventArgs e)
        {
        }
        private void PlayLocalAudio_Nutrition(Object sender, EventArgs e)
        {
        }
        private void GoToMainPage(Object sender, EventArgs e)
        {
            // Returns to the first page of the navigation stack, removing this page and any pages
            // pushed above the root.
            Navigation.PopToRootAsync();
        }
        /// <summary>
        /// Sets enabled, visible and running together; MYActivtyIndicator_IsFullyLoaded clears the
        /// same three properties.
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
    }
}
