/*
 * Shows a page where the user picks a language from a list fetched from the server and sends the
 * choice back. The constructor sets labels, widths and colours from global values, then starts
 * GetLanguage, which fills the picker and preselects the entry flagged "1". Settings_Update reads
 * the chosen item, stores its id and code in globals, refreshes the language keys and sends the
 * update. Both server calls first need connectivity and a valid email flag, show the activity
 * indicator while waiting, and treat a "NOT_ALLOWED" reply as access denied. MyHTTPResponse holds
 * the latest reply for both.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Threading.Tasks;


namespace obviZa
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Settings : ContentPage
	{
        /// <summary>
        /// Shared by GetLanguage and Settings_Update; each overwrites it with its own server reply.
        /// </summary>
        public string       MyHTTPResponse;

    // ********************************************************************
    // *************************************************************** CONSTRUCTORS   
        public Settings ()
		{
            MyHTTPResponse                         = "";
            InitializeComponent ();

            // ..................................... Manage labels
            Title                                  = MYGlobalLanguage.MYPageTitle_Settings;
            Picker_Language.Title                  = MYGlobalLanguage.MYPageTitle_Settings_PickerLanguage;
            Update_Button.Text                     = MYGlobalLanguage.MYPage_OK;

            // ..................................... Adjust UI based on Device_Size
            Picker_Language.WidthRequest           = MYGlobalConstants.MYDevice_Width;
            Disclaimer.WidthRequest                = MYGlobalConstants.MYDevice_Width;

           
            Update_Button.WidthRequest             = MYGlobalConstants.MYDevice_Width;
            Update_Button.BackgroundColor          = MYGlobalConstants.MYBackColor;
            Update_Button.TextColor                = MYGlobalConstants.MYForeColor;
            
            // ..................................... Display/Hide screen elements
            Picker_Language.IsEnabled              = true;
            // The result image stays hidden until Settings_Update gets a reply other than
            // "NOT_ALLOWED".
            Update_Result.IsVisible                = false;
            Update_Button.IsVisible                = true;
            Disclaimer.IsVisible                   = true;

            // GetLanguage is async void and is not awaited. It runs up to its first await, so the
            // spinner may already be showing, and the constructor then finishes before the list
            // arrives.
            GetLanguage();

            // The disclaimer text is set even while the language list is still loading.
            Disclaimer.Text                       = MYGlobalLanguage.MYPage_Disclaimer;
    }
    // *************************************************************** CONSTRUCTORS
    // ********************************************************************



    // ********************************************************************
    // ********************************************** EXCEPTIONS TO MANAGE
    // Here are the exceptions
    // 1. Connexion has NOT been established
    // 2. Email Address is invalid
    // ********************************************** EXCEPTIONS TO MANAGE
    // ********************************************************************


    // ********************************************************************
    // ************************************************* PRIVATE SUBROUTINES      
    private async void GetLanguage()
        {
            // ..................................... Exceptions to manage
            // No connection has been established
            // Email Address are invalid

            if ( MYGlobalFunctions.CheckConnectivity() == 1 )
            {
                // With connectivity but no valid email flag, nothing is requested and the picker
                // keeps no items.
                if ( MYGlobalConstants.MYUser_Email_ValidFlag == 1 )
                {
                    MYActivtyIndicator_IsLoading();

                    try
                    {
                        MyHTTPResponse     = await MYGlobalFunctions.MyHTTPReqRes( ("&p6=GETLANGUAGE").Trim() );
                        // The shared spinner call at the end is skipped by this return, so the
                        // spinner is hidden here before leaving.
                        if ( MyHTTPResponse == "NOT_ALLOWED" )
                        {
                           await DisplayAlert( "", MYGlobalLanguage.AccessDenied, MYGlobalLanguage.MYPage_OK );
                           MYActivtyIndicator_IsFullyLoaded();
                           return;
                        }

                        // The "_Q_" markers are turned into double quotes before MyReplaceSQDQ
                        // runs and before the JSON is parsed.
                        MyHTTPResponse     = MyHTTPResponse.Replace("_Q_", "\"");
                        MyHTTPResponse     = MYGlobalFunctions.MyReplaceSQDQ( MyHTTPResponse );
                        // If the reply parses to null, ItemsSource becomes null and the loop below
                        // throws. The catch then shows the connection toast.
                        List<MYClassLanguage> MyList = JsonConvert.DeserializeObject<List<MYClassLanguage>>( MyHTTPResponse );
                        await Task.Delay(MYGlobalConstants.MYPlatform_DelaySleep );

                        Picker_Language.ItemsSource    = MyList;

                        // The selected index is the position of the first entry whose
                        // Lang_Selected is "1". For example, flags "0","1","0" give index 1; with
                        // no flag set nothing is selected.
                        int MyCounter = 0;
                        foreach ( var MyValue in MyList )
                            {
                            if ( MyValue.Lang_Selected == "1")
                                {
                                break;
                                }
                            MyCounter=MyCounter +1;
                            }

                        // An empty list or one with no "1" flag leaves MyCounter equal to Count,
                        // which gives -1. For example, with three entries and no flag, MyCounter
                        // is 3 and nothing is selected.
                        Picker_Language.SelectedIndex  = MyCounter < MyList.Count ? MyCounter : -1;
                        MyCounter = 0;
                    }

                   catch ( Exception )
                    {
                    // A failed request, bad JSON or a null list all end here with the same
                    // connection message.
                    DependencyService.Get<IMYGlobalInterfaces>().MYLongToastAlert(MYGlobalLanguage.MYPage_Connection_NOK);
                    }

                    // This runs after success and after a caught exception, so the spinner is
                    // hidden in both cases.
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


       
        /// <summary>
        /// Handler with the button Clicked event signature. It reads the picker's current
        /// SelectedItem and does not depend on GetLanguage having preselected it.
        /// </summary>
        private async void Settings_Update(object sender, EventArgs e)
        {
            // ..................................... Exceptions to manage
            // No connection has been established
            // Email Address are invalid

            if ( MYGlobalFunctions.CheckConnectivity() == 1 )
            {
                if ( MYGlobalConstants.MYUser_Email_ValidFlag == 1 )
                {
                    // The picker and button stay disabled or hidden after a completed update, so
                    // the choice cannot be submitted twice. The user leaves through the result
                    // image or the toolbar icon. A failed update shows them again.
                    Picker_Language.IsEnabled              = false;
                    Disclaimer.IsVisible                   = false;
                    Update_Button.IsVisible                = false;
                    // The controls are locked before the request starts, so the choice cannot be
                    // changed or sent again while it is pending.
                    MYActivtyIndicator_IsLoading();

                    try
                        {
                        // A null SelectedItem or a non-numeric Lang_Id throws here. The catch
                        // takes it, and no global is changed.
                        String MyLang_Id                       = ((MYClassLanguage)Picker_Language.SelectedItem).Lang_Id;
                        // The id is parsed before any global is written. A non-numeric id
                        // therefore throws before the code or the keys change.
                        MYGlobalConstants.MYUserDB_Lang_Id     = int.Parse(MyLang_Id);
                        MYGlobalConstants.MYUserDB_Lang_Code   = ((MYClassLanguage)Picker_Language.SelectedItem).Lang_Code;
                        // Called only after both globals are set, so it reads the new id and code.
                        // These local changes happen before the server request and are not undone
                        // if that request later fails.
                        MYGlobalLanguage.SetLanguageKeys();
                        String MyCmdX                          = "&p6=UPDATELANGUAGE" +
                                                                 "&p7=" + MyLang_Id;
                        // The id goes to the server as the original string from the item, not as
                        // the parsed int.
                        MyHTTPResponse                         = await MYGlobalFunctions.MyHTTPReqRes( MyCmdX.Trim() );

                        // The confirmation image appears only if every step above completed
                        // without an exception and the server did not refuse the update.
                        if ( MyHTTPResponse == "NOT_ALLOWED" )
                           await DisplayAlert( "", MYGlobalLanguage.AccessDenied, MYGlobalLanguage.MYPage_OK );
                        else
                        {
                        Update_Result.Source                   = "Right_G.png";
                        Update_Result.IsVisible                = true;
                        }
                        }

                    catch (Exception)
                    {
                    Picker_Language.IsEnabled              = true;
                    Disclaimer.IsVisible                   = true;
                    Update_Button.IsVisible                = true;
                    // Restoring the three controls lets the user pick again and retry after any
                    // failure in the try block.
                    DependencyService.Get<IMYGlobalInterfaces>().MYLongToastAlert(MYGlobalLanguage.MYPage_Connection_NOK);
                    }

                    // Runs after both success and failure, including the "NOT_ALLOWED" alert, so
                    // the spinner is always stopped once the handler reaches this point.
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
         

        // ********************
        // *********************
        private void GoToMainPage(object sender, EventArgs e)
            {
            // Returns to the root page of the navigation stack. The task is not awaited, so the
            // handler returns at once.
            Navigation.PopToRootAsync();
            }


        // ********************
        // *********************
        private void MYActivtyIndicator_IsLoading()
            {
            // All three properties are switched together, so the indicator is shown and animated
            // as one state.
            MYActivtyIndicator.IsEnabled = true;
            MYActivtyIndicator.IsVisible = true;
            MYActivtyIndicator.IsRunning = true;
            }

        /// <summary>
        /// Exact inverse of MYActivtyIndicator_IsLoading, so each loading call is closed by this
        /// one on every path that started it.
        /// </summary>
        private void MYActivtyIndicator_IsFullyLoaded()
            {
            MYActivtyIndicator.IsEnabled = false;
            MYActivtyIndicator.IsVisible = false;
            MYActivtyIndicator.IsRunning = false;
            }


    // ************************************************* PRIVATE SUBROUTINES      
    // ********************************************************************
    }
}
