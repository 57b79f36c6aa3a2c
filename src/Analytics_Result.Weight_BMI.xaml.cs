/*
 * Fills the weight and BMI sections of the analytics result page. GetWeight and GetBMI follow the
 * same path: check connectivity and the email-valid flag, show the spinner, ask the server through
 * MyHTTPReqRes, turn the reply's _Q_ markers back into quotes, parse it, keep Global, Origin and
 * LivingIn as strings in fields both methods share, then clear the spinner. After that, on every
 * path, each method draws its bars from those shared fields and works out the user's own figures
 * from the weight, height and sex in MYGlobalConstants. Both are async void, so a caller can
 * neither await them nor catch their exceptions.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace obviZa
{
    public partial class Analytics_Result : ContentPage
    {
        /// <summary>
        /// Draws three reference weight bars, the user's weight bar, and the user's lean-mass and
        /// body-fat percentages estimated from weight, height and sex.
        /// </summary>
        private async void GetWeight()
        {
            if (MYGlobalFunctions.CheckConnectivity() == 1)
            {
                if (MYGlobalConstants.MYUser_Email_ValidFlag == 1)
                {
                    MYActivtyIndicator_IsLoading();

                    try
                    { 
                        // GetBMI sends the same request with p7=3 in place of p7=2.
                        MyHTTPResponse = await MYGlobalFunctions.MyHTTPReqRes(("&p6=HWBBB" + "&p7=2").Trim());

                        // This check comes before the quote swap and the parse, because this reply
                        // is not JSON.
                        if (MyHTTPResponse == "NOT_ALLOWED")
                        {
                            await DisplayAlert("", MYGlobalLanguage.AccessDenied, MYGlobalLanguage.MYPage_OK);
                        }
                        else
                        {
                            // The reply carries _Q_ where double quotes belong, so it can only be
                            // parsed after this swap; for example, {_Q_Global_Q_:_Q_80_Q_} becomes
                            // {"Global":"80"}.
                            MyHTTPResponse = MyHTTPResponse.Replace("_Q_", "\"");

                            // If the reply is a JSON array or a bare value, the cast throws, and
                            // the catch below turns that into the connection toast.
                            JObject MyJSON = (JObject)JsonConvert.DeserializeObject(MyHTTPResponse);

                            // The spinner stays on through this pause, because it is cleared only
                            // after the try block.
                            await Task.Delay(MYGlobalConstants.MYPlatform_DelaySleep);

                            // These fields are shared with GetBMI and are read after the request
                            // on every path, whether or not this request succeeded.
                            TmpGlobal = MyJSON["Global"].Value<string>();
                            TmpOrigin = MyJSON["Origin"].Value<string>();
                            TmpLivingIn = MyJSON["LivingIn"].Value<string>();

                            MyJSON = null;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure here, including a parse error, leaves the three fields with
                        // whatever values they already held.
                        DependencyService.Get<IMYGlobalInterfaces>().MYLongToastAlert(MYGlobalLanguage.MYPage_Connection_NOK);
                    }

                    // The spinner is always cleared after a failed request as well, because the
                    // catch above takes every error.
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


            WGlobal_Title.Text = MYGlobalLanguage.MYPageContent_Global + " (" + TmpGlobal + " Kg)";
            // Bars are two units wide per kilogram, so 80 Kg gives 160.
            WGlobal_Box.WidthRequest = Convert.ToDouble(TmpGlobal, CultureInfo.InvariantCulture) * 2;

            WOrigin_Title.Text = MYGlobalLanguage.MYPageContent_CountryOrigin + " (" + TmpOrigin + " Kg)";
            WOrigin_Box.WidthRequest = Convert.ToDouble(TmpOrigin, CultureInfo.InvariantCulture) * 2;

            WLivingIn_Title.Text = MYGlobalLanguage.MYPageContent_CountryLivingIn + " (" + TmpLivingIn + " Kg)";
            WLivingIn_Box.WidthRequest = Convert.ToDouble(TmpLivingIn, CultureInfo.InvariantCulture) * 2;

            WYou_Title.Text = MYGlobalLanguage.MYPageContent_You + " (" + MYGlobalConstants.MYUserDB_Weight + " Kg)";
            // The user's weight is used directly at the same scale of two units per kilogram, with
            // no string parsing.
            WYou_Box.WidthRequest = MYGlobalConstants.MYUserDB_Weight * 2;

            try
            {
                // WBM and LBM are two linear estimates of lean mass from weight in kilograms and
                // height in centimetres, and BMM is their mean. For a MALE of 80 kg and 180 cm:
                // WBM = 32.56 + 48.06 - 19.2 = 61.42, LBM = 26.248 + 61.0722 - 29.5336 = 57.7866,
                // BMM = 59.6033.
                Double WBM = 0;
                Double LBM = 0;
                Double BMM = 0;

                // Any other value, including null or a lowercase "male", takes the female
                // coefficients.
                if (MYGlobalConstants.MYUserDB_Sex == "MALE")
                {
                    WBM = (0.407 * MYGlobalConstants.MYUserDB_Weight) + (0.267 * MYGlobalConstants.MYUserDB_Height) - 19.2;
                    LBM = (0.3281 * MYGlobalConstants.MYUserDB_Weight) + (0.33929 * MYGlobalConstants.MYUserDB_Height) - 29.5336;
                }
                else
                {
                    WBM = (0.252 * MYGlobalConstants.MYUserDB_Weight) + (0.473 * MYGlobalConstants.MYUserDB_Height) - 48.3;
                    LBM = (0.29569 * MYGlobalConstants.MYUserDB_Weight) + (0.41813 * MYGlobalConstants.MYUserDB_Height) - 43.2933;
                }

                BMM = (WBM + LBM) / 2;

                WYou_LBM.WidthRequest = MYGlobalConstants.MYDevice_Width;
                WYou_LBM.TextColor = MYGlobalConstants.MYBackColor;
                WYou_LBM.Text = MYGlobalLanguage.MYPageContent_LBM;

                WYou_LBM_Value.WidthRequest = MYGlobalConstants.MYDevice_Width;
                // Lean share as a percentage of body weight: 59.6033 / 80 * 100 gives "74.50%". A
                // weight of 0 gives a non-finite double here rather than an exception, so the
                // empty catch is not reached.
                WYou_LBM_Value.Text = string.Format("{0:N2}", (BMM / MYGlobalConstants.MYUserDB_Weight * 100)) + "%";

                WYou_BF.WidthRequest = MYGlobalConstants.MYDevice_Width;
                WYou_BF.TextColor = MYGlobalConstants.MYBackColor;
                WYou_BF.Text = MYGlobalLanguage.MYPageContent_BF;

                WYou_BF_Value.WidthRequest = MYGlobalConstants.MYDevice_Width;
                // Body fat is the rest of the weight: 100 - 74.50 gives "25.50%" in the example
                // above.
                WYou_BF_Value.Text = string.Format("{0:N2}", (100 - (BMM / MYGlobalConstants.MYUserDB_Weight * 100))) + "%";
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Draws three reference BMI bars at four units per point, then the user's own BMI with its
        /// category, and an ideal weight from height and sex.
        /// </summary>
        private async void GetBMI()
        {
            if (MYGlobalFunctions.CheckConnectivity() == 1)
            {
                if (MYGlobalConstants.MYUser_Email_ValidFlag == 1)
                {
                    MYActivtyIndicator_IsLoading();

                    try
                    {
                        MyHTTPResponse = await MYGlobalFunctions.MyHTTPReqRes(("&p6=HWBBB" + "&p7=3").Trim());

                        if (MyHTTPResponse == "NOT_ALLOWED")
                        {
                            await DisplayAlert("", MYGlobalLanguage.AccessDenied, MYGlobalLanguage.MYPage_OK);
                        }
                        else
                        {
                            MyHTTPResponse = MyHTTPResponse.Replace("_Q_", "\"");

                            JObject MyJSON = (JObject)JsonConvert.DeserializeObject(MyHTTPResponse);

                            await Task.Delay(MYGlobalConstants.MYPlatform_DelaySleep);

                            TmpGlobal = MyJSON["Global"].Value<string>();
                            TmpOrigin = MyJSON["Origin"].Value<string>();
                            TmpLivingIn = MyJSON["LivingIn"].Value<string>();

                            MyJSON = null;
                        }
                    }
                    catch (Exception ex)
                    {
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


            BMIGlobal_Title.Text = MYGlobalLanguage.MYPageContent_Global + " (" + TmpGlobal + ")";
            // At four units per point, a BMI of 25 gives a bar 100 wide.
            BMIGlobal_Box.WidthRequest = (Convert.ToDouble(TmpGlobal, CultureInfo.InvariantCulture) * 4);

            BMIOrigin_Title.Text = MYGlobalLanguage.MYPageContent_CountryOrigin + " (" + TmpOrigin + ")";
            BMIOrigin_Box.WidthRequest = (Convert.ToDouble(TmpOrigin, CultureInfo.InvariantCulture) * 4);

            BMILivingIn_Title.Text = MYGlobalLanguage.MYPageContent_CountryLivingIn + " (" + TmpLivingIn + ")";
            BMILivingIn_Box.WidthRequest = (Convert.ToDouble(TmpLivingIn, CultureInfo.InvariantCulture) * 4);

            try
            {
                // Height is in centimetres, so the weight is scaled by 10000 to give kg per square
                // metre: 80 kg and 180 cm give 800000 / 32400 = 24.69. A height of 0 with a
                // positive weight gives infinity, which lands in the last category.
                Double TmpBMI = Convert.ToDouble(MYGlobalConstants.MYUserDB_Weight) * 10000 / (Convert.ToDouble(MYGlobalConstants.MYUserDB_Height) * Convert.ToDouble(MYGlobalConstants.MYUserDB_Height));

                BMIYou_Title.Text = MYGlobalLanguage.MYPageContent_You + " (" + string.Format("{0:N2}", TmpBMI) + ")";
                BMIYou_Box.WidthRequest = (TmpBMI * 4);

                BMIYou_Result_Title.WidthRequest = MYGlobalConstants.MYDevice_Width;
                BMIYou_Result_Desc.WidthRequest = MYGlobalConstants.MYDevice_Width;

                // The six ranges are half-open and adjoin one another (below 18, 18–25, 25–30,
                // 30–35, 35–40, 40 and up), so each finite BMI matches exactly one block; 24.69
                // takes the green one. NaN, from weight and height both 0, matches none and leaves
                // the earlier text.
                if (TmpBMI < 18) { 
                    BMIYou_Result_Title.TextColor = Color.Orange;
                    BMIYou_Result_Title.Text = MYGlobalLanguage.MYPageContent_BMI_UW_Title;
                    BMIYou_Result_Desc.Text = MYGlobalLanguage.MYPageContent_BMI_UW_Desc;
                }

                if (TmpBMI >= 18 && TmpBMI < 25) { 
                    BMIYou_Result_Title.TextColor = Color.Green;
                    BMIYou_Result_Title.Text = MYGlobalLanguage.MYPageContent_BMI_NO_Title;
                    BMIYou_Result_Desc.Text = MYGlobalLanguage.MYPageContent_BMI_NO_Desc;
                }

                if (TmpBMI >= 25 && TmpBMI < 30) { 
                    BMIYou_Result_Title.TextColor = Color.Orange;
                    BMIYou_Result_Title.Text = MYGlobalLanguage.MYPageContent_BMI_OW_Title;
                    BMIYou_Result_Desc.Text = MYGlobalLanguage.MYPageContent_BMI_OW_Desc;
                }

                if (TmpBMI >= 30 && TmpBMI < 35) { 
                    BMIYou_Result_Title.TextColor = Color.DarkOrange;
                    BMIYou_Result_Title.Text = MYGlobalLanguage.MYPageContent_BMI_C1_Title;
                    BMIYou_Result_Desc.Text = MYGlobalLanguage.MYPageContent_BMI_C1_Desc;
                }

                if (TmpBMI >= 35 && TmpBMI < 40) { 
                    BMIYou_Result_Title.TextColor = Color.OrangeRed;
                    BMIYou_Result_Title.Text = MYGlobalLanguage.MYPageContent_BMI_C2_Title;
                    BMIYou_Result_Desc.Text = MYGlobalLanguage.MYPageContent_BMI_C2_Desc;
                }

                if (TmpBMI >= 40) { 
                    BMIYou_Result_Title.TextColor = Color.DarkRed;
                    BMIYou_Result_Title.Text = MYGlobalLanguage.MYPageContent_BMI_MO_Title;
                    BMIYou_Result_Desc.Text = MYGlobalLanguage.MYPageContent_BMI_MO_Desc;
                }
            }
            catch (Exception ex)
            {

            }

            try
            {
                // TmpBMI holds a weight here: the target BMI (22.5 for MALE, 21 otherwise) times
                // height in square metres, so a MALE of 180 cm gives 22.5 * 32400 / 10000 = 72.90
                // Kg.
                Double TmpBMI = 0;

                if (MYGlobalConstants.MYUserDB_Sex == "MALE")
                {
                    TmpBMI = 22.5 * Convert.ToDouble(MYGlobalConstants.MYUserDB_Height) * Convert.ToDouble(MYGlobalConstants.MYUserDB_Height) / 10000;
                }
                else
                {
                    TmpBMI = 21 * Convert.ToDouble(MYGlobalConstants.MYUserDB_Height) * Convert.ToDouble(MYGlobalConstants.MYUserDB_Height) / 10000;
                }

                BMIYou_IdealWeight.WidthRequest = MYGlobalConstants.MYDevice_Width;
                BMIYou_IdealWeight.TextColor = MYGlobalConstants.MYBackColor;
                BMIYou_IdealWeight.Text = MYGlobalLanguage.MYPageContent_IdealWeight;

                BMIYou_IdealWeight_Value.WidthRequest = MYGlobalConstants.MYDevice_Width;
                BMIYou_IdealWeight_Value.Text = string.Format("{0:N2}", TmpBMI) + " Kg";
            }
            catch (Exception ex)
            {

            }
        }
    }
}
