/*
 * Runs the theme activation page: the constructor fills in the theme id and title, and the button
 * handler SubscribeTheme asks the server which billing type applies before taking the user through
 * it. The billing type is kept in the shared global MYGlobalConstants.MYBilling_Type, and
 * ActivateTheme reads that same value to build its activation request. The no-billing,
 * activation-code and Google Play branches call ActivateTheme on success, while the Fortumo branch
 * only opens a payment page in the browser. Server replies encode double quotes as "_Q_" and are
 * decoded before JSON parsing. Most branches also send a BILLING_UPDATE record tagged with one
 * purchase stamp.
 */
using System;

using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Threading.Tasks;
using ZXing;
using Plugin.InAppBilling;

namespace obviZa
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HIT_Activation : ContentPage
    {
        /// <summary>
        /// Holds the last raw server reply; both handlers overwrite it with each request, so it
        /// only reflects the most recent call.
        /// </summary>
        public string MyHTTPResponse;


        // *******************
        // Constructor Of Page
        // *******************

        public HIT_Activation(string TmpThemeId, string TmpThemeTitle)
        {
            // Starts empty so the field is never null before the first request.
            MyHTTPResponse = "";

            InitializeComponent();
            
            // Language keys are loaded before any of the localized strings below are read.
            MYGlobalLanguage.SetLanguageKeys();
            Title = MYGlobalLanguage.MYPageTitle_Activation;

            BackgroundColor = MYGlobalConstants.MYContentPageBGColor;
            Subscribe_Button.Text = MYGlobalLanguage.MYPageTitle_Activation_Subscribe_Button;
            // The theme id lives only in this label; later code reads it back and runs int.Parse
            // on it, so a non-numeric id throws inside those try blocks and ends the handler
            // without a message.
            Theme_Id.Text = TmpThemeId;
            Theme_Title.Text = TmpThemeTitle;
            Subscribe_Button.WidthRequest = MYGlobalConstants.MYDevice_Width;
            Subscribe_Button.BackgroundColor = MYGlobalConstants.MYBackColor;
            Subscribe_Button.TextColor = MYGlobalConstants.MYForeColor;

        }
        // *******************
        // Subscribe Theme
        // *******************
        async void SubscribeTheme(System.Object sender, EventArgs e)
        {

            // Only a return value of 1 lets the purchase go ahead; any other value shows the long
            // connection toast at the end.
            if (MYGlobalFunctions.CheckConnectivity() == 1)
            {
                // A flag value of 1 is required; otherwise the short email toast is shown and
                // nothing is sent.
                if (MYGlobalConstants.MYUser_Email_ValidFlag == 1)
                {
                    // Any exception in here ends the handler silently, including network errors, a
                    // missing JSON key, a cancelled prompt or a failed int.Parse, and no
                    // BILLING_UPDATE is sent for the step that failed.
                    try
                    {
                        // Check The Billing Type
                        var MyParameters = "&p6=BILLINGOPTIONS";
                        // On "NOT_ALLOWED" the global billing type is not refreshed, so the
                        // branches below run on whatever value it held from before.
                        MyHTTPResponse = await MYGlobalFunctions.MyHTTPReqRes(MyParameters.Trim());
                        if (MyHTTPResponse == "NOT_ALLOWED")
                        {
                            await DisplayAlert("", MYGlobalLanguage.AccessDenied, MYGlobalLanguage.MYPage_OK);
                        }
                        else
                        {
                            // Restores the quotes, so a reply like {_Q_Billing_Type_Q_:_Q_x_Q_}
                            // becomes valid JSON for the parser.
                            MyHTTPResponse = MyHTTPResponse.Replace("_Q_", "\"");
                            JObject MyBillingTypeResponse = JsonConvert.DeserializeObject<JObject>(MyHTTPResponse);
                            await Task.Delay(MYGlobalConstants.MYPlatform_DelaySleep);
                            // The value is uppercased and cleaned by MyReplaceSQDQ before being
                            // compared with the SKU constants; it is stored globally so
                            // ActivateTheme sees the same type.
                            MYGlobalConstants.MYBilling_Type = MYGlobalFunctions.MyReplaceSQDQ(MyBillingTypeResponse["Billing_Type"].Value<string>().ToUpper());
                        }

                        string MyPurchaseProduct = "";
                        // The stamp is built as WLP_type_UTC time to milliseconds with T and Z
                        // markers, then _UID plus the user id and _TTID plus the theme id. It is
                        // computed once so every log for this attempt shares it.
                        string MyPurchaseStamp = MYGlobalConstants.MYPlatform_WLP + "_" + MYGlobalConstants.MYBilling_Type + "_" + DateTime.UtcNow.ToString("yyyyMMdd'T'HHmmssfff'Z'") + "_UID" + MYGlobalConstants.MYUserDB_Id.ToString() + "_TTID" + Theme_Id.Text.Trim();
                        string MyPurchaseResult = "";

                        //
                        // Billing_Unavailable
                        //

                        if (MYGlobalConstants.MYBilling_Type == MYGlobalSKUs.MYPurchase_None)
                        {

                            // The no-billing case logs BILLING_NONE and then activates with an
                            // empty purchase result; ActivateTheme builds its own code for this
                            // type.
                            MyParameters = "&p6=BILLING_UPDATE";
                            MyParameters = MyParameters + "&p7=" + MyPurchaseStamp;
                            MyParameters = MyParameters + "&p8=BILLING_NONE";
                            await MYGlobalFunctions.MyHTTPReqRes(MyParameters.Trim());

                            // Call Activation Function
                            ActivateTheme(MyPurchaseResult);

                        }

                        //
                        // ACTIVATION_CODE
                        //

                        if (MYGlobalConstants.MYBilling_Type == MYGlobalSKUs.MYPurchase_ActivationCode)
                        {

                            // Starts as invalid, so a path that never sets it, such as a
                            // "NOT_ALLOWED" reply, is treated as a bad code.
                            var Flag_CodeValidity = "CODE_NOTOK";
                            // The prompt allows at most 10 characters and is prefilled with the
                            // standard free code. Cancelling returns null, so the ToUpper call
                            // below throws and the outer catch ends the handler without a log.
                            string ActivationCode_Entered = await DisplayPromptAsync("", MYGlobalLanguage.MYPageActivation_EnterActivationCode, "OK", "Cancel", null, 10, Keyboard.Default, MYGlobalSKUs.MYPurchase_StdFreeCode);
                                ActivationCode_Entered = ActivationCode_Entered.ToUpper().Trim();

                            // The standard free code is accepted locally with no server check.
                            if (ActivationCode_Entered == MYGlobalSKUs.MYPurchase_StdFreeCode)
                            {
                                Flag_CodeValidity = "CODE_OK";
                            }
                            else
                            {
                                MyParameters = "&p6=CHECKACTIVATIONCODE";
                                MyParameters = MyParameters + "&p7=" + ActivationCode_Entered;

                                // Any status other than exactly "CODE_OK" is treated as invalid
                                // below.
                                string MyActResponse = await MYGlobalFunctions.MyHTTPReqRes(MyParameters.Trim());
                                if (MyActResponse == "NOT_ALLOWED")
                                {
                                    await DisplayAlert("", MYGlobalLanguage.AccessDenied, MYGlobalLanguage.MYPage_OK);
                                }
                                else
                                {
                                    MyActResponse = MyActResponse.Replace("_Q_", "\"");
                                    JObject MyBillingTypeResponse = JsonConvert.DeserializeObject<JObject>(MyActResponse);
                                    await Task.Delay(MYGlobalConstants.MYPlatform_DelaySleep);
                                    Flag_CodeValidity = MyBillingTypeResponse["Code_Status"].Value<string>();
                                }

                            }

                            if (Flag_CodeValidity == "CODE_OK")
                            {
                                // The entered code itself is passed on and becomes p8 in the
                                // activation request.
                                MyPurchaseResult = ActivationCode_Entered;

                                // Call Activation Function
                                ActivateTheme(MyPurchaseResult);

                            }
                            else
                            {
                                await DisplayAlert("", MYGlobalLanguage.MYPageActivation_InvalidActivationCode, MYGlobalLanguage.MYPage_OK);
                            }
                            // Logged whether the code was valid or not. ActivateTheme is async
                            // void and is not awaited, so this log can be sent while activation is
                            // still running.
                            MyParameters = "&p6=BILLING_UPDATE";
                            MyParameters = MyParameters + "&p7=" + MyPurchaseStamp;
                            MyParameters = MyParameters + "&p8=BILLING_VIA_ACTIVATIONCODE -> Flag:" + Flag_CodeValidity + ", Code:" + ActivationCode_Entered;
                            MyHTTPResponse = await MYGlobalFunctions.MyHTTPReqRes(MyParameters.Trim());

                        }

                        //
                        // Billing_Google_OneTime | Billing_Google_Subscription
                        //

                        if (MYGlobalConstants.MYBilling_Type == MYGlobalSKUs.MYPurchase_Google_Subscription || MYGlobalConstants.MYBilling_Type == MYGlobalSKUs.MYPurchase_Google_OneTime)
                        {

                            // The product id is a prefix plus the theme id run through int.Parse,
                            // so a Theme_Id of "007" gives "otp_w_t7".
                            if (MYGlobalConstants.MYBilling_Type == MYGlobalSKUs.MYPurchase_Google_OneTime)
                            {
                                MyPurchaseProduct = "otp_w_t" + int.Parse(Theme_Id.Text.Trim()).ToString();
                            }

                            if (MYGlobalConstants.MYBilling_Type == MYGlobalSKUs.MYPurchase_Google_Subscription)
                            {
                                MyPurchaseProduct = "sub_w_t" + int.Parse(Theme_Id.Text.Trim()).ToString();
                            }

                            // Success is detected only by the substring "Flag:DONE;" in the
                            // returned text, and the whole text is passed on to activation and to
                            // the log.
                            MyPurchaseResult = await MYGlobalFunctions.Billing_GooglePlay(MyPurchaseProduct, MYGlobalConstants.MYBilling_Type, MyPurchaseStamp);
                            if (MyPurchaseResult.IndexOf("Flag:DONE;") >= 0)
                            {
                                await DisplayAlert("", MYGlobalLanguage.MYPage_Purchase_OK, MYGlobalLanguage.MYPage_OK);

                                // Call Activation Function
                                ActivateTheme(MyPurchaseResult);

                            }
                            else
                            {
                                await DisplayAlert("", MYGlobalLanguage.MYPage_Purchase_None, MYGlobalLanguage.MYPage_OK);
                            }

                            MyParameters = "&p6=BILLING_UPDATE";
                            MyParameters = MyParameters + "&p7=" + MyPurchaseStamp;
                            MyParameters = MyParameters + "&p8=BILLING_VIA_GOOGLE -> " + MyPurchaseResult;
                            await MYGlobalFunctions.MyHTTPReqRes(MyParameters.Trim());

                        }

                        //
                        // Billing_Fortumo_OneTime
                        //

                        if (MYGlobalConstants.MYBilling_Type == MYGlobalSKUs.MYPurchase_Fortumo_OneTime)
                        {

                            // This branch logs first and then opens the browser; it never calls
                            // ActivateTheme. The query carries the WLP and email uppercased and
                            // trimmed, the user id and the parsed theme id.
                            MyParameters = "&p6=BILLING_UPDATE";
                            MyParameters = MyParameters + "&p7=" + MyPurchaseStamp;
                            MyParameters = MyParameters + "&p8=BILLING_VIA_FORTUMO";
                            await MYGlobalFunctions.MyHTTPReqRes(MyParameters.Trim());

                            // Open Billing Link via Browser
                            await Browser.OpenAsync(
                                MYGlobalSKUs.MYPurchase_Fortumo_BillingLink +
                                "?UserWLP=" + MYGlobalConstants.MYPlatform_WLP.ToUpper().Trim() +
                                "&UserId=" + MYGlobalConstants.MYUserDB_Id.ToString() +
                                "&UserEmail=" + MYGlobalConstants.MYUser_Email.ToUpper().Trim() +
                                "&UserTTID=" + int.Parse(Theme_Id.Text.Trim()).ToString()
                            );

                        }

                    }
                    catch (Exception) {}
                }
                else
                {
                    // A short toast is used when the email flag fails.
                    DependencyService.Get<IMYGlobalInterfaces>().MYShortToastAlert(MYGlobalLanguage.MYPage_Email_NOK);
                }
            }
            else
            {
                DependencyService.Get<IMYGlobalInterfaces>().MYLongToastAlert(MYGlobalLanguage.MYPage_Connection_NOK);
            }

        }

        // *******************
        // Activate Theme
        // *******************
        public async void ActivateTheme(string TmpPurchaseResult)
        {

            // Checks connectivity and the email flag again, so a failed check here ends the call
            // without showing the activity indicator.
            if (MYGlobalFunctions.CheckConnectivity() == 1)
            {
                if (MYGlobalConstants.MYUser_Email_ValidFlag == 1)
                {
                    // The indicator is hidden after the try/catch, so it clears even when the
                    // request throws.
                    MYActivtyIndicator_IsLoading();

                    try
                    {

                        // Resets the page to its starting look: a blank result image hidden and
                        // the button shown.
                        Activate_Result.Source = "Blank.png";
                        Activate_Result.IsVisible = false;
                        Subscribe_Button.IsVisible = true;

                        var MyParameters = "&p6=ACTIVATETHEME";
                        MyParameters = MyParameters + "&p7=" + Theme_Id.Text.Trim();

                        //
                        // No Purchase
                        //
                        if (MYGlobalConstants.MYBilling_Type == MYGlobalSKUs.MYPurchase_None)
                        {
                            // The code is F, then the language code, then the last two characters
                            // of the WLP, then "APP00". For example, language "EN" with a WLP
                            // ending in "XY" gives "FENXYAPP00". The WLP must have at least two
                            // characters or Substring throws.
                            MyParameters = MyParameters + "&p8=F" + MYGlobalConstants.MYUserDB_Lang_Code + MYGlobalConstants.MYPlatform_WLP.Substring(MYGlobalConstants.MYPlatform_WLP.Length - 2) + "APP00";
                        }

                        //
                        // ACTIVATION_CODE
                        //
                        if (MYGlobalConstants.MYBilling_Type == MYGlobalSKUs.MYPurchase_ActivationCode)
                        {
                            // An activation code is sent as it was entered, with no prefix.
                            MyParameters = MyParameters + "&p8=" + TmpPurchaseResult;
                        }

                        //
                        // Google_OneTime
                        //
                        if (MYGlobalConstants.MYBilling_Type == MYGlobalSKUs.MYPurchase_Google_OneTime)
                        {
                            // One-time purchases use the prefix W and then append "; " and the
                            // full Google result text.
                            MyParameters = MyParameters + "&p8=W" + MYGlobalConstants.MYUserDB_Lang_Code + MYGlobalConstants.MYPlatform_WLP.Substring(MYGlobalConstants.MYPlatform_WLP.Length - 2) + "APP00; " + TmpPurchaseResult;
                        }

                        //
                        // Google_Subscription
                        //
                        if (MYGlobalConstants.MYBilling_Type == MYGlobalSKUs.MYPurchase_Google_Subscription)
                        {
                            // Subscriptions use the prefix M in the same layout as the one-time
                            // case.
                            MyParameters = MyParameters + "&p8=M" + MYGlobalConstants.MYUserDB_Lang_Code + MYGlobalConstants.MYPlatform_WLP.Substring(MYGlobalConstants.MYPlatform_WLP.Length - 2) + "APP00; " + TmpPurchaseResult;
                        }

                        // For a billing type matching none of the branches above, such as Fortumo,
                        // the request carries only p6 and p7.
                        MyHTTPResponse = await MYGlobalFunctions.MyHTTPReqRes(MyParameters.Trim());
                        if (MyHTTPResponse == "NOT_ALLOWED")
                        {
                            await DisplayAlert("", MYGlobalLanguage.AccessDenied, MYGlobalLanguage.MYPage_OK);
                        }
                        else { 
                            MyHTTPResponse = MyHTTPResponse.Replace("_Q_", "\"");
                            JObject MyResultResponse = JsonConvert.DeserializeObject<JObject>(MyHTTPResponse);
                            await Task.Delay(MYGlobalConstants.MYPlatform_DelaySleep);
                            var MyBackDBRecs = MyResultResponse["Result_Id"].Value<string>();
                            Activate_Result.IsVisible = true;
                            // Once any parsed reply arrives, the button is hidden whether
                            // activation succeeded or failed.
                            Subscribe_Button.IsVisible = false;
                            if (int.Parse(MyBackDBRecs) > 0)
                            {
                                Activate_Result.Source = "Right_G.png";
                            }
                            else
                            {
                                Activate_Result.Source = "Wrong_R.png";
                            }
                        }

                    }
                    catch (Exception) { }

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
        // *******************
        // Go To Homepage
        // *******************
        void GoToMainPage(System.Object sender, EventArgs e)
        {
            // Returns to the root of the navigation stack. The task is not awaited, so the handler
            // returns at once.
            Navigation.PopToRootAsync();
        }
        /// <summary>
        /// Sets all three properties together so the indicator shows and spins.
        /// </summary>
        void MYActivtyIndicator_IsLoading()
        {
            MYActivtyIndicator.IsEnabled = true;
            MYActivtyIndicator.IsVisible = true;
            MYActivtyIndicator.IsRunning = true;
        }
        /// <summary>
        /// The mirror of the loading helper; it is called once after each activation attempt.
        /// </summary>
        void MYActivtyIndicator_IsFullyLoaded()
        {
            MYActivtyIndicator.IsEnabled = false;
            MYActivtyIndicator.IsVisible = false;
            MYActivtyIndicator.IsRunning = false;
        }

    }
}
