/*
 * Runs the app's home screen. The constructor loads language keys, runs the connectivity,
 * device-info and account-email checks, sets title and colour, and points the tip-of-day view at a
 * URL built from platform constants. Most click handlers push one destination page, often passing
 * a number that picks a mode of a shared page. Bar and QR scanning share one routine: it needs
 * connectivity and a valid email flag, asks the server for permission, then opens a ZXing scanner
 * whose result handler closes it and shows the scanned text.
 */
using System;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Essentials;

namespace obviZa
{
    [DesignTimeVisible(false)]
    public partial class MainPage : ContentPage
    {
        /// <summary>
        /// Holds the latest server reply from the scan permission request; it starts as an empty
        /// string.
        /// </summary>
        public string MyHTTPResponse;

        public MainPage()
        {
            MyHTTPResponse = "";
            InitializeComponent();

            MYGlobalLanguage.SetLanguageKeys();
            MYGlobalFunctions.CheckConnectivity();
            MYGlobalFunctions.GetDeviceInfoDetails();
            MYGlobalFunctions.CheckAccountEmail();

            // Language keys are loaded a second time, after the account and connectivity checks
            // and before Title reads a language string.
            MYGlobalLanguage.SetLanguageKeys();

            Title = MYGlobalLanguage.MYPageTitle_MainPage;

            BackgroundColor = MYGlobalConstants.MYContentPageBGColor;

            // The link is the tip-of-day base address followed by a WLP query parameter and a
            // LangCode parameter, taken from the constants as they stand.
            string URLLink = MYGlobalConstants.MYPlatform_TipOfDay;
            URLLink += "?WLP=" + MYGlobalConstants.MYPlatform_WLP;
            URLLink += "&LangCode=" + MYGlobalConstants.MYUserDB_Lang_Code;
            MYWelcome_TipOfDay.Source = URLLink;
        }

        //
        // GO  TO  HIT  
        //
        void Service_HIT_Clicked(object sender, EventArgs e)
        {
            Navigation.PushAsync(new Service_HIT());
        }

        //
        // GO  TO  Quiz  
        //
        void Service_Quiz_Clicked(object sender, EventArgs e)
        {
            Navigation.PushAsync(new Service_Quiz());
        }

        //
        // GO  TO  Analytics Service 
        //
        void Service_Height_Clicked(object sender, EventArgs e)
        {
            // The five analytics buttons share Analytics_HWBBB and differ only in the number
            // passed: height 1, weight 2, BMI 3, BMR 4, BSA 5.
            Navigation.PushAsync(new Analytics_HWBBB(1));
        }

        void Service_Weight_Clicked(object sender, EventArgs e)
        {
            Navigation.PushAsync(new Analytics_HWBBB(2));
        }

        void Service_BMI_Clicked(object sender, EventArgs e)
        {
            Navigation.PushAsync(new Analytics_HWBBB(3));
        }

        void Service_BMR_Clicked(object sender, EventArgs e)
        {
            Navigation.PushAsync(new Analytics_HWBBB(4));
        }

        void Service_BSA_Clicked(object sender, EventArgs e)
        {
            Navigation.PushAsync(new Analytics_HWBBB(5));
        }

        //
        // GO  TO  Content Service 
        //
        void Service_Content_Clicked_MF(object sender, EventArgs e)
        {
            // Content_List gets 1 to 4 from the MF, symptom, disease and medication buttons;
            // articles open the separate Article_List page.
            Navigation.PushAsync(new Content_List(1));
        }

        void Service_Content_Clicked_Symptom(object sender, EventArgs e)
        {
            Navigation.PushAsync(new Content_List(2));
        }

        void Service_Content_Clicked_Disease(object sender, EventArgs e)
        {
            Navigation.PushAsync(new Content_List(3));
        }
        void Service_Content_Clicked_Medication(object sender, EventArgs e)
        {
            Navigation.PushAsync(new Content_List(4));
        }
        void Service_Content_Clicked_Articles(object sender, EventArgs e)
        {
            Navigation.PushAsync(new Article_List());
        }

        //
        // GO  TO  Email 
        //
        void Service_Email_Clicked(object sender, EventArgs e)
        {
            Navigation.PushAsync(new Service_Email());
        }

        //
        // GO  TO  SCAN BAR/QR CODES 
        //
        void Service_BarCode_Clicked(object sender, EventArgs e)
        {
            // Both scan buttons use Service_ScanCode_Clicked; the "BAR" or "QR" string only
            // changes how the scanned text is shown.
            Service_ScanCode_Clicked("BAR");
        }

        void Service_QRCode_Clicked(object sender, EventArgs e)
        {
            Service_ScanCode_Clicked("QR");
        }

        /// <summary>
        /// Checks run in order: connectivity must return 1, or a long toast appears; then the email
        /// flag must be 1, or a short toast appears; only then is the server asked.
        /// </summary>
        async void Service_ScanCode_Clicked(String MyScanType)
        {
            //Check Connectivity
            if (MYGlobalFunctions.CheckConnectivity() == 1)
            {
                //Check Email Registration
                if (MYGlobalConstants.MYUser_Email_ValidFlag == 1)
                    { 
	                    //Activity Indicator Show On
	                    MYActivtyIndicator_IsLoading();

	                    try
	                    {
	                        // Any reply other than "NOT_ALLOWED", including an empty one, goes on
	                        // to the scanner.
	                        MyHTTPResponse = await MYGlobalFunctions.MyHTTPReqRes("&p6=" + "SCANCODE".Trim());

	                        if (MyHTTPResponse == "NOT_ALLOWED")
	                        {
	                            await DisplayAlert("", MYGlobalLanguage.AccessDenied, MYGlobalLanguage.MYPage_OK);
	                            //Activity Indicator Show off
	                            MYActivtyIndicator_IsFullyLoaded();
	                            // The indicator is hidden before returning because this return
	                            // skips the hide call at the end of the try block.
	                            return;

	                        }

	                        //Show Scan Page
	                        var MyBCScan = new ZXing.Net.Mobile.Forms.ZXingScannerPage();
	                        // The result handler is attached after the scanner page is pushed. The
	                        // indicator is hidden right after this block, not after a scan.
	                        await Navigation.PushAsync(MyBCScan);
	                        MyBCScan.OnScanResult += (MyScanResult) =>
	                        {
	                            // Stop analysis until we navigate away so we don't keep reading barcodes
	                            MyBCScan.IsAnalyzing = false;

	                            // Navigation and alerts in the scan callback are run on the main
	                            // thread through Device.BeginInvokeOnMainThread.
	                            Device.BeginInvokeOnMainThread(async () =>
	                            {
	                                // The scanner page is popped first, so the result alert
	                                // appears over this page.
	                                await Navigation.PopAsync();

	                                if (MyScanType == "BAR")
	                                {
	                                    await DisplayAlert(MYGlobalLanguage.MYPageTitle_BarCodeResult, MyScanResult.Text, MYGlobalLanguage.MYPage_OK);
	                                }

	                                if (MyScanType == "QR")
	                                {

	                                    // Only an absolute link reaches the Visit prompt; other QR
	                                    // text is shown with OK.
	                                    if (Uri.IsWellFormedUriString(MyScanResult.Text, UriKind.Absolute))
	                                    {
	                                        // With two buttons, DisplayAlert returns true when
	                                        // Visit is tapped. Only then does the browser page
	                                        // open with the scanned link.
	                                        var MYVisitURL = await DisplayAlert(MYGlobalLanguage.MYPageTitle_QRCodeResult, MyScanResult.Text, MYGlobalLanguage.MYPage_Visit, MYGlobalLanguage.MYPage_Cancel);
	                                        if (MYVisitURL)
	                                        {
	                                            await Navigation.PushAsync(new Service_Browser(MyScanResult.Text));
	                                        }
	                                    }
	                                    else
	                                    {
	                                        await DisplayAlert(MYGlobalLanguage.MYPageTitle_QRCodeResult, MyScanResult.Text, MYGlobalLanguage.MYPage_OK);
	                                    }
	                                }

	                            });

	                        };

	                    }
	                    catch (Exception)
	                    {
	                        // An exception from the request or from pushing the scanner shows the
	                        // connection-failure toast. Execution then falls through to hide the
	                        // indicator.
	                        DependencyService.Get<IMYGlobalInterfaces>().MYLongToastAlert(MYGlobalLanguage.MYPage_Connection_NOK);
	                    }
	               
	                        //Activity Indicator Show off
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

        async void GoToShare(System.Object sender, System.EventArgs e)
        {
            // The shared text is the app link padded with two leading newlines and one trailing
            // newline.
            await Share.RequestAsync(new ShareTextRequest
            {
                Text = "\n\n" + MYGlobalConstants.MYPlatform_AppShareLink + "\n",
                Title = "Share App!",
                Subject = "Share App!"
            });

        }

        void GoToSettings(System.Object sender, System.EventArgs e)
        {
            Navigation.PushAsync(new Settings());
            return;
        }


        /// <summary>
        /// Shows and starts the activity indicator while the scan permission request is pending.
        /// </summary>
        private void MYActivtyIndicator_IsLoading()
        {
            MYActivtyIndicator.IsEnabled = true;
            MYActivtyIndicator.IsVisible = true;
            MYActivtyIndicator.IsRunning = true;
        }

        /// <summary>
        /// Reverses MYActivtyIndicator_IsLoading. Every path that showed the indicator calls this
        /// before leaving.
        /// </summary>
        private void MYActivtyIndicator_IsFullyLoaded()
        {
            MYActivtyIndicator.IsEnabled = false;
            MYActivtyIndicator.IsVisible = false;
            MYActivtyIndicator.IsRunning = false;
        }

    }
}
