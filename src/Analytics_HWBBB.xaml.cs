/*
 * Collects a user's origin and residence countries, date of birth, sex, height and weight for one
 * of five analyses, then saves them and opens the matching result page. Each control writes its
 * value straight into the shared MYGlobalConstants user fields, and those fields also seed the
 * controls when the page is built. The constructor starts an async country load that fills both
 * pickers from one server response and selects the stored countries. When the analyse button
 * fires, the fields are posted to the server and the result page is pushed with the option number.
 * Network work runs only when connectivity and the email flag both check out, with the activity
 * indicator shown meanwhile.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Newtonsoft.Json;
using System.Threading.Tasks;

namespace obviZa
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Analytics_HWBBB : ContentPage
    {
        /// <summary>
        /// Holds the raw country list response, rewritten in place with the quote markers replaced
        /// before it is parsed.
        /// </summary>
        public string MyHTTPResponse = "";
        //####################################
        public Analytics_HWBBB(int TmpAnalyticsOption)
        {
            // Must run before any named control below is touched, since it creates them from the
            // XAML.
            InitializeComponent();
            //@Lang
            MYGlobalLanguage.SetLanguageKeys();
            //#
            MyAnalysis_Choice.Text = TmpAnalyticsOption.ToString();
            // The option was just stored as text in MyAnalysis_Choice so AnalyseResult can read it
            // back. A value outside 1 to 5 leaves the title unchanged here and makes AnalyseResult
            // navigate nowhere.
            switch (TmpAnalyticsOption)
            {
                case 1:
                    this.Title = MYGlobalLanguage.MYPageContent_Height;
                    break;
                case 2:
                    this.Title = MYGlobalLanguage.MYPageContent_Weight;
                    break;
                case 3:
                    this.Title = MYGlobalLanguage.MYPageContent_BMI;
                    break;
                case 4:
                    this.Title = MYGlobalLanguage.MYPageContent_BMR;
                    break;
                case 5:
                    this.Title = MYGlobalLanguage.MYPageContent_BSA;
                    break;
            }
            this.BackgroundColor = MYGlobalConstants.MYContentPageBGColor;
            //###########################
            //***************************
            GoToAnalysisResult.Text = MYGlobalLanguage.MYPageTitle_Analyse;
            //***************************
            CountryOrigin.Text = MYGlobalLanguage.MYPageContent_CountryOrigin;
            Picker_CountryOrigin.Title = MYGlobalLanguage.MYPageContent_CountryOrigin;
            CountryLivingIn.Text = MYGlobalLanguage.MYPageContent_CountryLivingIn;
            Picker_CountryLivingIn.Title = MYGlobalLanguage.MYPageContent_CountryLivingIn;
            DateOfBirth.Text = MYGlobalLanguage.MYPageContent_DateOfBirth;
            Gender.Text = MYGlobalLanguage.MYPageContent_Gender;
            MyGender_Male.Text = MYGlobalLanguage.MYPageContent_Male;
            MyGender_Female.Text = MYGlobalLanguage.MYPageContent_Female;
            UserHeight.Text = MYGlobalLanguage.MYPageContent_Height;
            UserWeight.Text = MYGlobalLanguage.MYPageContent_Weight;
            //***************************
            GoToAnalysisResult.WidthRequest = MYGlobalConstants.MYDevice_Width;
            GoToAnalysisResult.BackgroundColor = MYGlobalConstants.MYBackColor;
            GoToAnalysisResult.TextColor = MYGlobalConstants.MYForeColor;
            //########################
            //@Load User Existing Columns Data if any
            MyHeight.Value = MYGlobalConstants.MYUserDB_Height;
            // Seeds the controls from the global user fields so the page opens showing the stored
            // values rather than control defaults.
            MyWeight.Value = MYGlobalConstants.MYUserDB_Weight;
            // The stored birth date is a string, the same year-month-day form SetDate_DOB writes,
            // and is parsed back to a DateTime for the picker.
            MyDateOfBirth.Date = Convert.ToDateTime(MYGlobalConstants.MYUserDB_DOB);
            // Only a case-insensitive "MALE" highlights the male button. Any other value,
            // including "FEMALE" or an empty string, highlights female.
            if (MYGlobalConstants.MYUserDB_Sex.ToUpper() == "MALE")
            {
                MyGender_Male.BackgroundColor = MYGlobalConstants.MYBackColor;
                MyGender_Male.TextColor = MYGlobalConstants.MYForeColor;
                MyGender_Female.BackgroundColor = Color.LightGray;
                MyGender_Female.TextColor = Color.DarkGray;
            }
            else
            {
                MyGender_Female.BackgroundColor = MYGlobalConstants.MYBackColor;
                MyGender_Female.TextColor = MYGlobalConstants.MYForeColor;
                MyGender_Male.BackgroundColor = Color.LightGray;
                MyGender_Male.TextColor = Color.DarkGray;
            }
            //########################
            SetCountries();
        }//End Of public

        //METHODS
        //####################################
        private void AnalyseResult(object sender, System.EventArgs e)
        {
            // UpdateUserInfo is async void and is not awaited, so the push below happens at once.
            // It does not wait for the save to finish or fail.
            UpdateUserInfo();
            // Each case passes its own option number on to Analytics_Result, so the result page
            // shows the same analysis chosen on the way in.
            switch (MyAnalysis_Choice.Text)
            {
                case "1":
                    Navigation.PushAsync(new obviZa.Analytics_Result(1));
                    break;
                case "2":
                    Navigation.PushAsync(new obviZa.Analytics_Result(2));
                    break;
                case "3":
                    Navigation.PushAsync(new obviZa.Analytics_Result(3));
                    break;
                case "4":
                    Navigation.PushAsync(new obviZa.Analytics_Result(4));
                    break;
                case "5":
                    Navigation.PushAsync(new obviZa.Analytics_Result(5));
                    break;
            }//End Of Switch
        }
        //####################################
        private async void UpdateUserInfo()
        {
            //$Validate Connectivity
            if (MYGlobalFunctions.CheckConnectivity() == 1)
            {
                //$Validate User's Email
                if (MYGlobalConstants.MYUser_Email_ValidFlag == 1)
                {
                    // The indicator is shown only once both checks pass, and is hidden again after
                    // the try block whether or not the save threw.
                    MYActivtyIndicator_IsLoading();
                    try
                    {
                        //$GetDataFromDB
                        string MyPostData = "";
                        MyPostData = "&p6=UPDATEUSERINFOANALYTICS";
                        // Builds the post body as "&p6=UPDATEUSERINFOANALYTICS&p7=" followed by
                        // origin id, living-in id, DOB, upper-cased sex, height and weight. Each
                        // value, the last included, is followed by the splitter. The order must
                        // match what the server splits on.
                        MyPostData = MyPostData
                        + "&p7="
                        + MYGlobalConstants.MYUserDB_Country_Origin.ToString()
                        + MYGlobalConstants.MYUserDB_Splitter
                        + MYGlobalConstants.MYUserDB_Country_LivingIn.ToString()
                        + MYGlobalConstants.MYUserDB_Splitter
                        + MYGlobalConstants.MYUserDB_DOB
                        + MYGlobalConstants.MYUserDB_Splitter
                        + MYGlobalConstants.MYUserDB_Sex.ToUpper()
                        + MYGlobalConstants.MYUserDB_Splitter
                        + MYGlobalConstants.MYUserDB_Height.ToString()
                        + MYGlobalConstants.MYUserDB_Splitter
                        + MYGlobalConstants.MYUserDB_Weight.ToString()
                        + MYGlobalConstants.MYUserDB_Splitter;
                        // A failed save shows the connection toast below.
                        await MYGlobalFunctions.MyHTTPReqRes(MyPostData.Trim());
                        //@End $GetDataFromDB
                    }
                    catch (Exception) { 
                        DependencyService.Get<IMYGlobalInterfaces>().MYLongToastAlert(MYGlobalLanguage.MYPage_Connection_NOK);
                    }
                    MYActivtyIndicator_IsFullyLoaded();
                }
                else
                {
                    // With the email flag not set to 1, no request is sent and only a short toast
                    // appears.
                    DependencyService.Get<IMYGlobalInterfaces>().MYShortToastAlert(MYGlobalLanguage.MYPage_Email_NOK);
                }
                //@End Validate User's Email
            }
            else
            {
                // Without connectivity nothing is sent. The globals keep the edited values, but
                // the server copy is not updated.
                DependencyService.Get<IMYGlobalInterfaces>().MYLongToastAlert(MYGlobalLanguage.MYPage_Connection_NOK);
            }
            //@End Validate Connectivity
        }
        //####################################
        private async void SetCountries()
        {
            //$Validate Connectivity
            if (MYGlobalFunctions.CheckConnectivity() == 1)
            {
                //$Validate User's Email
                if (MYGlobalConstants.MYUser_Email_ValidFlag == 1)
                {
                    MYActivtyIndicator_IsLoading();
                    try 
                    {
                        //$GetDataFromDB
                        MyHTTPResponse = await MYGlobalFunctions.MyHTTPReqRes("&p6=GETCOUNTRY".Trim());
                        //@End $GetDataFromDB
                        //#
                        if (MyHTTPResponse == "NOT_ALLOWED") {
                            // A "NOT_ALLOWED" reply shows an access-denied alert and leaves both
                            // pickers without items.
                            await DisplayAlert("", MYGlobalLanguage.AccessDenied, MYGlobalLanguage.MYPage_OK);
                        }
                        else
                        {
                            // "_Q_" markers in the reply are turned into double quotes first, so
                            // the text can be parsed as JSON in the next steps.
                            MyHTTPResponse = MYGlobalFunctions.MyReplaceSQDQ(MyHTTPResponse.Replace("_Q_", "\""));
                            int MyIndex = 0;
                            // Malformed JSON throws here and is caught below, showing the
                            // connection toast with the pickers left empty.
                            List<MYClassCountry> MyList =  JsonConvert.DeserializeObject<List<MYClassCountry>>(MyHTTPResponse);
                            //Making sure the page has time to load first with a small time lag !!!
                            await Task.Delay(MYGlobalConstants.MYPlatform_DelaySleep);
                            Picker_CountryOrigin.ItemsSource = MyList;
                            MyIndex = 0;
                            // Ids are compared as strings, because Country_Id is a string and the
                            // stored id is an int. MyIndex stops at the first match; with no
                            // match nothing is selected and the stored id stays.
                            foreach (MYClassCountry LocalItem in MyList)
                            {
                                if (LocalItem.Country_Id == MYGlobalConstants.MYUserDB_Country_Origin.ToString())
                                {
                                    break;
                                }
                                MyIndex++;
                            };
                            // Example: with three countries and the stored id matching the second,
                            // MyIndex stops at 1 and that row is selected. With no match it
                            // reaches 3, equal to Count, which maps to -1.
                            Picker_CountryOrigin.SelectedIndex = MyIndex < MyList.Count ? MyIndex : -1;
                            //
                            MyIndex = 0;
                            // The response is parsed a second time, so each picker gets its own
                            // list object rather than sharing one.
                            MyList = JsonConvert.DeserializeObject<List<MYClassCountry>>(MyHTTPResponse);
                            //Making sure the page has time to load first with a small time lag !!!
                            await Task.Delay(MYGlobalConstants.MYPlatform_DelaySleep);
                            Picker_CountryLivingIn.ItemsSource = MyList;
                            MyIndex = 0;
                            foreach (MYClassCountry LocalItem in MyList)
                            {
                                if (LocalItem.Country_Id == MYGlobalConstants.MYUserDB_Country_LivingIn.ToString())
                                {
                                    break;
                                }
                                MyIndex++;
                            };
                            Picker_CountryLivingIn.SelectedIndex = MyIndex < MyList.Count ? MyIndex : -1;
                            MyIndex = 0;

                        }//End Of elsecheck      
                    }
                    catch (Exception) { DependencyService.Get<IMYGlobalInterfaces>().MYLongToastAlert(MYGlobalLanguage.MYPage_Connection_NOK); }
                    //#
                    MYActivtyIndicator_IsFullyLoaded();
                }
                else
                {
                    // Without a valid email flag the countries are not fetched, so both pickers
                    // stay empty.
                    DependencyService.Get<IMYGlobalInterfaces>().MYShortToastAlert(MYGlobalLanguage.MYPage_Email_NOK);
                }
                //@End Validate User's Email
            }
            else
            {
                // Without connectivity both pickers stay empty, but the stored country ids are
                // left as they were.
                DependencyService.Get<IMYGlobalInterfaces>().MYLongToastAlert(MYGlobalLanguage.MYPage_Connection_NOK);
            }
            //@End Validate Connectivity
        }
        //####################################
        void Update_CountryOrigin(object sender, System.EventArgs e)
        {
            // Country_Id is a string in the list but the global holds an int, so the selected id
            // is parsed back to an int here.
            MYGlobalConstants.MYUserDB_Country_Origin = int.Parse(((obviZa.MYClassCountry)Picker_CountryOrigin.SelectedItem).Country_Id);
        }//End Of Sub
         //####################################
        void Update_CountryLivingIn(object sender, System.EventArgs e)
        {
            // Same conversion as for the origin picker, written to the living-in field that
            // UpdateUserInfo posts second.
            MYGlobalConstants.MYUserDB_Country_LivingIn = int.Parse(((obviZa.MYClassCountry)Picker_CountryLivingIn.SelectedItem).Country_Id);
        }//End Of Sub
        //####################################
        void SetDate_DOB(object sender, DateChangedEventArgs e)
        {
            // Parts are not zero-padded, so 5 March 1990 is stored as "1990-3-5". This is the
            // string the constructor parses and UpdateUserInfo posts.
            MYGlobalConstants.MYUserDB_DOB = MyDateOfBirth.Date.Year.ToString() + "-" + MyDateOfBirth.Date.Month.ToString() + "-" + MyDateOfBirth.Date.Day.ToString();
        }
        //####################################
        void SetGender_Male(object sender, System.EventArgs e)
        {
            MyGender_Female.BackgroundColor = Color.LightGray;
            MyGender_Female.TextColor = Color.DarkGray;
            MyGender_Male.BackgroundColor = MYGlobalConstants.MYBackColor;
            MyGender_Male.TextColor = MYGlobalConstants.MYForeColor;
            // The two gender handlers mirror each other: the chosen button takes the theme
            // colours, the other goes grey, and the global holds the upper-case word the
            // constructor checks.
            MYGlobalConstants.MYUserDB_Sex = "MALE";
        }
        //####################################
        void SetGender_Female(object sender, System.EventArgs e)
        {
            MyGender_Male.BackgroundColor = Color.LightGray;
            MyGender_Male.TextColor = Color.DarkGray;
            MyGender_Female.BackgroundColor = MYGlobalConstants.MYBackColor;
            MyGender_Female.TextColor = MYGlobalConstants.MYForeColor;
            MYGlobalConstants.MYUserDB_Sex = "FEMALE";
        }
        //####################################
        void MyHeight_Change(object sender, ValueChangedEventArgs e)
        {
            // Math.Round here uses banker's rounding, so a slider value of 170.5 shows and stores
            // 170 while 171.5 gives 172. The label and the stored value always agree.
            UserHeight.Text = MYGlobalLanguage.MYPageContent_Height + " (" + Math.Round(MyHeight.Value).ToString() + " Cm)";
            MYGlobalConstants.MYUserDB_Height = (int)Math.Round(MyHeight.Value);
        }
        //####################################
        void MyWeight_Change(object sender, ValueChangedEventArgs e)
        {
            // Same rounding as height, so 70.5 becomes 70 and 71.5 becomes 72 in both the label
            // and the stored weight.
            UserWeight.Text = MYGlobalLanguage.MYPageContent_Weight + " (" + Math.Round(MyWeight.Value).ToString() + " Kg)";
            MYGlobalConstants.MYUserDB_Weight = (int)Math.Round(MyWeight.Value);
        }
        //####################################
        private void GoToMainPage(object sender, System.EventArgs e)
        {
            // Returns to the first page on the navigation stack. The call is not awaited, so the
            // handler ends before the pop completes.
            Navigation.PopToRootAsync();
        }//End Of Sub
        //####################################
        private void MYActivtyIndicator_IsLoading()
        {
            // The indicator needs all three flags set to be both visible and animating.
            // IsFullyLoaded clears all three together.
            MYActivtyIndicator.IsEnabled = true;
            MYActivtyIndicator.IsVisible = true;
            MYActivtyIndicator.IsRunning = true;
        }//End Of Sub
        //####################################
        private void MYActivtyIndicator_IsFullyLoaded()
        {
            // Called after each network attempt finishes, whether or not it threw, so the spinner
            // never stays on after a caught exception.
            MYActivtyIndicator.IsEnabled = false;
            MYActivtyIndicator.IsVisible = false;
            MYActivtyIndicator.IsRunning = false;
        }//End Of Sub
    }//End Of Page
}//End Of NameSpace
