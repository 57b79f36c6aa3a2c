/*
 * Loads three reference BMR values (Global, Origin, LivingIn) from a server call and shows each as
 * a labelled bar. It then computes the user's own BMR from stored sex, weight, height and date of
 * birth, and lists calorie needs for several exercise durations. The page fields MyHTTPResponse,
 * TmpGlobal, TmpOrigin and TmpLivingIn carry data from the fetch to the bar drawing, so the fetch
 * has to run first. Every bar's width is its value divided by 10.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xamarin.Essentials;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace obviZa
{
    public partial class Analytics_Result : ContentPage
    {
        /// <summary>
        /// Runs each time the page appears, so the values are fetched again and the bars redrawn on
        /// every visit; async void lets the await calls run without the caller waiting.
        /// </summary>
        protected override async void OnAppearing()
        {
            // Both the connectivity check and the email-validity flag must equal 1 before any
            // request is sent; otherwise only a toast is shown.
            if (MYGlobalFunctions.CheckConnectivity() == 1)
            {
                if (MYGlobalConstants.MYUser_Email_ValidFlag == 1)
                {
                    // The loading indicator is shown here and cleared at the fully-loaded call
                    // below, which runs whether the request succeeded or threw, because the catch
                    // does not rethrow.
                    this.MYActivtyIndicator_IsLoading();

                    //===== GET ANALYTICS START ====
                    try
                    {
                        string TmpPostData = "";
                        // The request is made of two fixed query parameters appended to whatever
                        // MyHTTPReqRes adds.
                        TmpPostData = "&p6=HWBBB" + 
                        "&p7=" + "4";

                        TmpPostData = TmpPostData.Trim();
                        MyHTTPResponse = await MYGlobalFunctions.MyHTTPReqRes(TmpPostData);

                        // An exact "NOT_ALLOWED" reply from the server means access was refused,
                        // so the JSON parse is skipped.
                        if (this.MyHTTPResponse == "NOT_ALLOWED")
                        {
                            await DisplayAlert("", MYGlobalLanguage.AccessDenied, MYGlobalLanguage.MYPage_OK);
                        }
                        else
                        {
                            // The reply encodes double quotes as "_Q_", so they are restored
                            // before parsing; without this the text is not valid JSON.
                            this.MyHTTPResponse = this.MyHTTPResponse.Replace("_Q_","\"");
                            // The cast needs a top-level JSON object; any failure here or in the
                            // reads below ends in the catch and shows the connection toast.
                            JObject MySourceData = (JObject)JsonConvert.DeserializeObject(this.MyHTTPResponse);

                            await Task.Delay(MYGlobalConstants.MYPlatform_DelaySleep);

                            TmpGlobal = MySourceData["Global"].Value<string>();
                            TmpOrigin = MySourceData["Origin"].Value<string>();
                            TmpLivingIn = MySourceData["LivingIn"].Value<string>();
                            MySourceData = null;
                            
                        }
                    }
                    catch(Exception )
                    {
                        // Every exception in the request, parse or field reads lands here, so a
                        // malformed reply gets the same message as a network failure.
                        DependencyService.Get<IMYGlobalInterfaces>().MYLongToastAlert(MYGlobalLanguage.MYPage_Connection_NOK);
                    }      

                    this.MYActivtyIndicator_IsFullyLoaded();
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
           

            // These lines run on every path, including the no-connection and failed-fetch paths,
            // and use whatever the Tmp fields hold at that moment.
            BMRGlobal_Title.Text = MYGlobalLanguage.MYPageContent_Global + " (" + TmpGlobal + " " + MYGlobalLanguage.MYPageContent_BMR_Unit + ")";
            // The invariant culture makes "1500.5" parse with a dot on any device locale; a value
            // of 1500 gives a bar 150 units wide.
            BMRGlobal_Box.WidthRequest = Convert.ToDouble(TmpGlobal, CultureInfo.InvariantCulture) / 10;

            BMROrigin_Title.Text = MYGlobalLanguage.MYPageContent_CountryOrigin + " (" + TmpOrigin + " " + MYGlobalLanguage.MYPageContent_BMR_Unit + ")";
            BMROrigin_Box.WidthRequest = Convert.ToDouble(TmpOrigin, CultureInfo.InvariantCulture) / 10;

            BMRLivingIn_Title.Text = MYGlobalLanguage.MYPageContent_CountryLivingIn + " (" + TmpLivingIn + " " + MYGlobalLanguage.MYPageContent_BMR_Unit + ")";
            BMRLivingIn_Box.WidthRequest = Convert.ToDouble(TmpLivingIn, CultureInfo.InvariantCulture) / 10;
        

            //************** YOUR BODY BMR ********************
            //BMR Male = 66 + 13.7 * Weight(Kg) + 5 * Height(Cm) - 6.8 * Age(Year) ~= 66 + 13.7 * 57 + 5 * 165 - 6.8 * 31
            //Average 30-40 years old, Weight 57kg, Height 165cm ~= 1731
            //Average 30-40 years old, Weight 55kg, Height 160cm ~= 1651

            //BMR Female = 655 + 9.6 * Weight(Kg) + 1.8 * Height(Cm) - 4.7 * Age(Year) ~= 655 + 9.6 * 50 + 1.8 * 165 - 4.7 * 31
            //Average 18-40 years old, Weight 50kg, Height 160cm ~= 1306
            //Average 18-40 years old, Weight 45kg, Height 150cm ~= 1126

            //Daily calories burned during physcial activity, with consideration of gender and activity type
            try
            {
                double BMR_RO_KG_CM_YEAR1 = 0, BMR_RO_KG_CM_YEAR2 = 0, BMR_RO_KG_CM_YEAR3 = 0;
                double CalReqBMR_SPBBB = 0;

                // Age in whole years, one less until this year's birthday.
                DateTime SPBBB_DOB = Convert.ToDateTime(MYGlobalConstants.MYUserDB_DOB);
                // Whole-year difference first; the next line takes one off when this year's
                // birthday is still ahead.
                int SPBBB_Age = DateTime.Now.Year - SPBBB_DOB.Year;
                if (DateTime.Now < SPBBB_DOB.AddYears(SPBBB_Age)) SPBBB_Age--;
                
                // Only the exact string "MALE" selects the male formulas; any other value,
                // including lowercase or null, uses the female set.
                if (MYGlobalConstants.MYUserDB_Sex == "MALE")
                {
                    BMR_RO_KG_CM_YEAR1 = 66 + 13.7 * MYGlobalConstants.MYUserDB_Weight + 5 * MYGlobalConstants.MYUserDB_Height - 6.8 * SPBBB_Age;

                    //https://www.calculator.net/bmr-calculator.html?ctype=metric&csex=male&cage=37&cheightmeter=176&ckg=60&cactivity=1.2&x=113&y=35
                    BMR_RO_KG_CM_YEAR2 = 10 * MYGlobalConstants.MYUserDB_Weight + 6.25 * MYGlobalConstants.MYUserDB_Height - 5 * SPBBB_Age + 5;

                    //https://www.omnicalculator.com/health/bmr
                    BMR_RO_KG_CM_YEAR3 = 13.397 * MYGlobalConstants.MYUserDB_Weight + 4.799 * MYGlobalConstants.MYUserDB_Height - 5.677 * SPBBB_Age + 88.362;
                }
                else
                {
                    BMR_RO_KG_CM_YEAR1 = 655 + 9.6 * MYGlobalConstants.MYUserDB_Weight + 1.8 * MYGlobalConstants.MYUserDB_Height - 4.7 * SPBBB_Age;

                    //https://www.calculator.net/bmr-calculator.html?ctype=metric&csex=female&cage=37&cheightmeter=176&ckg=60&cactivity=1.2&x=113&y=35
                    BMR_RO_KG_CM_YEAR2 = 10 * MYGlobalConstants.MYUserDB_Weight + 6.25 * MYGlobalConstants.MYUserDB_Height - 5 * SPBBB_Age - 161;

                    //https://www.omnicalculator.com/health/bmr
                    BMR_RO_KG_CM_YEAR3 = 9.247 * MYGlobalConstants.MYUserDB_Weight + 3.098 * MYGlobalConstants.MYUserDB_Height - 4.33 * SPBBB_Age + 447.593;
                }

                // The result is the mean of the three estimates, rounded to an integer. For
                // example, a 37-year-old male of 60 kg and 176 cm gives 1516.4, 1520 and 1526.757,
                // which average to 1521.05 and round to 1521.
                CalReqBMR_SPBBB = Convert.ToInt32((BMR_RO_KG_CM_YEAR1 + BMR_RO_KG_CM_YEAR2 + BMR_RO_KG_CM_YEAR3) / 3);

                BMRYou_Title.Text = MYGlobalLanguage.MYPageContent_You + " (" + CalReqBMR_SPBBB.ToString() + " " + MYGlobalLanguage.MYPageContent_BMR_Unit + ")";
                // CalReqBMR_SPBBB is a double, so 1521 gives a width of 152.1 and not an
                // integer-divided value.
                BMRYou_Box.WidthRequest = CalReqBMR_SPBBB / 10;


                // The title is stretched to the device width and its text colour is set to the
                // shared background-colour constant.
                BMRYou_CalReq_Title.WidthRequest = MYGlobalConstants.MYDevice_Width;
                BMRYou_CalReq_Title.TextColor = MYGlobalConstants.MYBackColor;
                BMRYou_CalReq_Title.Text = MYGlobalLanguage.MYPageContent_BMR_CalReq;
                // Each line multiplies the BMR by a factor that rises with duration (1.10 up to
                // 1.75). N0 rounds to whole numbers and adds current-culture group separators, so
                // 1521 × 1.10 = 1673.1 shows as "1,673".
                BMRYou_CalReq_Desc.Text = "\n■ 15-30 " + MYGlobalLanguage.MYPageContent_BMR_ExerciseDuration + ": ~" + String.Format("{0:N0}", CalReqBMR_SPBBB * 1.10) + " " + MYGlobalLanguage.MYPageContent_BMR_Unit;
                BMRYou_CalReq_Desc.Text = BMRYou_CalReq_Desc.Text + "\n■ 30-60 " + MYGlobalLanguage.MYPageContent_BMR_ExerciseDuration + ": ~" + String.Format("{0:N0}", CalReqBMR_SPBBB * 1.20) + " " + MYGlobalLanguage.MYPageContent_BMR_Unit;
                BMRYou_CalReq_Desc.Text = BMRYou_CalReq_Desc.Text + "\n■ 60-90 " + MYGlobalLanguage.MYPageContent_BMR_ExerciseDuration + ": ~" + String.Format("{0:N0}", CalReqBMR_SPBBB * 1.35) + " " + MYGlobalLanguage.MYPageContent_BMR_Unit;
                BMRYou_CalReq_Desc.Text = BMRYou_CalReq_Desc.Text + "\n■ 90-120 " + MYGlobalLanguage.MYPageContent_BMR_ExerciseDuration + ": ~" + String.Format("{0:N0}", CalReqBMR_SPBBB * 1.50) + " " + MYGlobalLanguage.MYPageContent_BMR_Unit;
                // The 120+ line uses the largest factor: 1521 × 1.75 = 2661.75, shown as "2,662".
                BMRYou_CalReq_Desc.Text = BMRYou_CalReq_Desc.Text + "\n■ 120+ " + MYGlobalLanguage.MYPageContent_BMR_ExerciseDuration + ": ~" + String.Format("{0:N0}", CalReqBMR_SPBBB * 1.75) + " " + MYGlobalLanguage.MYPageContent_BMR_Unit;
            }
            catch (Exception)
            {
            }
        }

    }
}
