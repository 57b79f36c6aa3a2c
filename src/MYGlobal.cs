/*
 * Shared state and helpers for the app. MYGlobalConstants holds static settings plus mutable
 * per-user and per-device fields, and MYGlobalFunctions fills and reads those fields.
 * GetDeviceInfoDetails fills the device fields. CheckAccountEmail validates MYUser_Email and then
 * starts GetUserDetails. GetUserDetails loads the account profile through MyHTTPReqRes, which adds
 * device and user values to every query. Every network path first checks CheckConnectivity and
 * MYUser_Email_ValidFlag, and on failure shows a toast through the platform's IMYGlobalInterfaces
 * service instead of throwing.
 */
using System;

using System.Net;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;

using System.Net.Mail;
using Newtonsoft.Json.Linq;
using System.Linq;
using Newtonsoft.Json;
using System.Threading.Tasks;
using Xamarin.Forms;
using System.Globalization;
using Plugin.InAppBilling;

namespace obviZa
{
    /// <summary>
    /// Static fields shared across the whole app with no locking. Apart from the platform settings,
    /// many of them are written at run time, so their initial values are only defaults.
    /// </summary>
    public class MYGlobalConstants
    {
        /// <summary>
        /// MyHTTPReqRes sends this value, upper-cased, as the p4 query parameter of every request.
        /// </summary>
        public static string MYPlatform_WLP = "AAAA0";
        public static string MYPlatform_AppName = "HIT";
        public static string MYPlatform_AppShareLink = "Android: http://play.google.com/store/apps/details?id=net.example.HIT \n\niOS: http://apps.apple.com/app/id1050871566";
        public static Color MYForeColor = System.Drawing.Color.White;
        public static Color MYBackColor = System.Drawing.Color.DarkCyan;
        public static Color MYLightBackColor = System.Drawing.Color.GhostWhite;
        public static Color MYContentPageBGColor = System.Drawing.Color.White;
        /// <summary>
        /// Delay in milliseconds that GetUserDetails awaits after parsing the response and before
        /// copying fields.
        /// </summary>
        public static int MYPlatform_DelaySleep = 300;
        /// <summary>
        /// Base address that MyHTTPReqRes appends its query string to; it is trimmed before use.
        /// </summary>
        public static string MYPlatform_ApiUrl = "https://api.vendor.example/index.aspx";
        public static string MYPlatform_TipOfDay = "https://portal.vendor.example/api/WV_TipOfDay.aspx";
        public static string MYPlatform_EmailDetail = "https://portal.vendor.example/api/WV_EmailDetail.aspx";

        public static string MYBilling_Type = "NONE";
        public static string MYWelcome_Logo = "Logo.png";
        public static int MYWelcome_Height = 120;
        /// <summary>
        /// Static fields initialize in textual order, so this reads MYWelcome_Height after it is
        /// set and gets 120, which gives a square 120 by 120 logo.
        /// </summary>
        public static int MYWelcome_Width = MYWelcome_Height;

        /// <summary>
        /// An empty value means no account: CheckAccountEmail then returns 0 without validating.
        /// The value is sent upper-cased and URL-escaped as p5.
        /// </summary>
        public static string MYUser_Email = "";
        public static string MYUser_Phone = "";
        /// <summary>
        /// Set by CheckAccountEmail. MyHTTPReqRes, GetUserDetails and Billing_GooglePlay refuse to
        /// go online unless it is 1.
        /// </summary>
        public static int MYUser_Email_ValidFlag = 0;
        /// <summary>
        /// Becomes 1 only after GetUserDetails has parsed every profile field, so readers can tell
        /// server values from the defaults below.
        /// </summary>
        public static int MYUser_DetailsFlag = 0;

        /// <summary>
        /// Profile defaults that stay in place until GetUserDetails overwrites them from the server
        /// response.
        /// </summary>
        public static int MYUserDB_Id = 0;
        public static string MYUserDB_Mobile = "+00";
        public static int MYUserDB_Lang_Id = 0;
        public static string MYUserDB_Lang_Code = "";
        public static int MYUserDB_Country_Origin = 74;
        public static int MYUserDB_Country_LivingIn = 74;
        public static string MYUserDB_Sex = "Male";
        public static string MYUserDB_DOB = "1977-09-11";
        public static int MYUserDB_Height = 160;
        public static int MYUserDB_Weight = 60;
        public static string MYUserDB_Splitter = ";";

        /// <summary>
        /// Filled by GetDeviceInfoDetails. IP, country ISO and language ISO must be set before
        /// MyHTTPReqRes runs, or p1 to p3 go out empty.
        /// </summary>
        public static string MYDevice_Orientation = "";
        public static double MYDevice_Height = 0;
        public static double MYDevice_Width = 0;
        public static string MYDevice_CountryFull = "";
        public static string MYDevice_CountryISO = "";
        public static string MYDevice_LangISO = "";
        public static string MYDevice_IP = "";
        public static string MYDevice_Type = "";
        public static string MYDevice_Idiom = "";
        public static string MYDevice_Manufacturer = "";
        public static string MYDevice_Model = "";
        public static string MYDevice_Name = "";
        public static string MYDevice_Platform = "";
        public static string MYDevice_Version = "";
        public static string MYDevice_VersionString = "";

        // CheckConnectivity() and MYUser_Email_ValidFlag are 1 when all is well.
        public enum MYConnection_Type { Connection_Available = 1 }
        /// <summary>
        /// The shown code compares against the literal 1 rather than these enum members.
        /// </summary>
        public enum MYEmail_Check { Email_OK = 1 }
    }

    /// <summary>
    /// Stateless static helpers that read and write MYGlobalConstants and report problems as toasts
    /// instead of exceptions.
    /// </summary>
    public class MYGlobalFunctions
    {

        /// <summary>
        /// Returns 1 only when the reported network access is full Internet. Every other access
        /// level counts as offline: the method shows a long toast and returns 0, so callers showing
        /// their own toast on 0 can show it twice.
        /// </summary>
        public static int CheckConnectivity()
        {
            if (Xamarin.Essentials.Connectivity.NetworkAccess ==
              Xamarin.Essentials.NetworkAccess.Internet)
            {
                return 1;
            }
            else
            {
                DependencyService.Get<IMYGlobalInterfaces>().MYLongToastAlert(MYGlobalLanguage.MYPage_Connection_NOK);

                return 0;
            }
        }

        /// <summary>
        /// Copies display, region, culture and device information into the MYDevice_* fields as
        /// strings or doubles. Run it before any request, because MyHTTPReqRes reads several of
        /// these fields.
        /// </summary>
        public static void GetDeviceInfoDetails()
        {
            MYGlobalConstants.MYDevice_Orientation = Xamarin.Essentials.DeviceDisplay.MainDisplayInfo.Orientation.ToString();
            MYGlobalConstants.MYDevice_Height = Xamarin.Essentials.DeviceDisplay.MainDisplayInfo.Height;
            MYGlobalConstants.MYDevice_Width = Xamarin.Essentials.DeviceDisplay.MainDisplayInfo.Width;

            MYGlobalConstants.MYDevice_CountryFull = RegionInfo.CurrentRegion.EnglishName.ToString();
            MYGlobalConstants.MYDevice_CountryISO = RegionInfo.CurrentRegion.TwoLetterISORegionName.ToString();

            MYGlobalConstants.MYDevice_LangISO = CultureInfo.CurrentCulture.TwoLetterISOLanguageName.ToString();

            // Takes the first address that DNS returns for the local host name. That can be an
            // IPv4 or IPv6 address, depending on the order of the list.
            MYGlobalConstants.MYDevice_IP = Dns.GetHostAddresses(Dns.GetHostName()).FirstOrDefault().ToString();
            MYGlobalConstants.MYDevice_Type = Xamarin.Essentials.DeviceInfo.DeviceType.ToString();
            MYGlobalConstants.MYDevice_Idiom = Xamarin.Essentials.DeviceInfo.Idiom.ToString();
            MYGlobalConstants.MYDevice_Manufacturer = Xamarin.Essentials.DeviceInfo.Manufacturer.ToString();
            MYGlobalConstants.MYDevice_Model = Xamarin.Essentials.DeviceInfo.Model.ToString();
            MYGlobalConstants.MYDevice_Name = Xamarin.Essentials.DeviceInfo.Name.ToString();
            MYGlobalConstants.MYDevice_Platform = Xamarin.Essentials.DeviceInfo.Platform.ToString();
            MYGlobalConstants.MYDevice_Version = Xamarin.Essentials.DeviceInfo.Version.ToString();
            MYGlobalConstants.MYDevice_VersionString = Xamarin.Essentials.DeviceInfo.VersionString.ToString();

            // The device language only fills an empty user language code, so a code already loaded
            // by GetUserDetails is kept.
            if (MYGlobalConstants.MYUserDB_Lang_Code == "")
            {
                MYGlobalConstants.MYUserDB_Lang_Code = MYGlobalConstants.MYDevice_LangISO;
            }
        }

        /// <summary>
        /// Returns 1 when MYUser_Email parses as a mail address and 0 when it is empty or
        /// malformed. The valid-flag field is updated only in the parse branches; an empty email
        /// leaves it unchanged.
        /// </summary>
        public static int CheckAccountEmail()
        {
            int Flag;
            if (MYGlobalConstants.MYUser_Email != "")
            {
                try
                {
                    // The MailAddress constructor throws on a malformed address. Only its success
                    // or failure matters here, so the catch below sets the valid flag to 0.
                    MailAddress email = new MailAddress(MYGlobalConstants.MYUser_Email);
                    MYGlobalConstants.MYUser_Email_ValidFlag = 1;
                    // GetUserDetails is async void and not awaited. This method returns 1 before
                    // the profile arrives, so MYUser_DetailsFlag, not this result, shows when the
                    // profile is loaded.
                    GetUserDetails();
                    Flag = 1;
                }
                catch
                {
                    MYGlobalConstants.MYUser_Email_ValidFlag = 0;
                    Flag = 0;
                }
            }
            else
            {
                Flag = 0;
            }
            return Flag;
        }
        /// <summary>
        /// Turns the _SQ_ and _DQ_ placeholders in a server value into a single-quote character. It
        /// is applied to each field after the JSON is parsed.
        /// </summary>
        public static string MyReplaceSQDQ(string MyTmp)
        {
            MyTmp = MyTmp.Replace(@"_SQ_", "'");
            MyTmp = MyTmp.Replace(@"_DQ_", "'");
            return MyTmp;
        }

        /// <summary>
        /// Builds a GET query from the API base plus fixed device and user parameters, appends the
        /// caller's fragment, and returns the response body. It returns an empty string after
        /// showing a toast when offline or when the email is not valid. Exceptions from the HTTP
        /// call are not caught here and reach the caller.
        /// </summary>
        public static async Task<string> MyHTTPReqRes(string MyTmpReq)
        {
            string MyReturn = "";

            int Flag = MYGlobalFunctions.CheckConnectivity();
            if (Flag == 1)
            {
                if (MYGlobalConstants.MYUser_Email_ValidFlag == 1)
                {
                    // Parameters p1 to p4 are upper-cased and trimmed but not URL-escaped; only
                    // the email in p5 is escaped.
                    string MySEQ1 = MYGlobalConstants.MYPlatform_ApiUrl.Trim();
                    MySEQ1 = MySEQ1 + "?p1=" + MYGlobalConstants.MYDevice_IP.ToUpper().Trim();
                    MySEQ1 = MySEQ1 + "&p2=" + MYGlobalConstants.MYDevice_CountryISO.ToUpper().Trim();
                    MySEQ1 = MySEQ1 + "&p3=" + MYGlobalConstants.MYDevice_LangISO.ToUpper().Trim();
                    MySEQ1 = MySEQ1 + "&p4=" + MYGlobalConstants.MYPlatform_WLP.ToUpper().Trim();
                    MySEQ1 = MySEQ1 + "&p5=" + Uri.EscapeDataString(MYGlobalConstants.MYUser_Email.ToUpper().Trim());
                    // The fragment is appended as is, so it must start with its own separator. For
                    // example, "&p6=GETUSERDETAILS" produces the API base followed by
                    // "?p1=…&p2=…&p3=…&p4=…&p5=…&p6=GETUSERDETAILS".
                    MySEQ1 = MySEQ1 + MyTmpReq;

                    var httpClientHandler = new HttpClientHandler();


                    var httpClient = new HttpClient(httpClientHandler);
                    // GetStringAsync throws on a non-success status or a network failure.
                    // GetUserDetails relies on its own catch for that.
                    MyReturn = await httpClient.GetStringAsync(MySEQ1.Trim());
                }
                else
                {
                    MyReturn = "";
                    DependencyService.Get<IMYGlobalInterfaces>().MYShortToastAlert(MYGlobalLanguage.MYPage_Email_NOK);
                }
            }
            else
            {
                MyReturn = "";
                DependencyService.Get<IMYGlobalInterfaces>().MYLongToastAlert(MYGlobalLanguage.MYPage_Connection_NOK);
            }
            return MyReturn;
        }

        /// <summary>
        /// Loads the account profile into the MYUserDB_* fields. It is async void, so callers
        /// cannot await it or see its exceptions, and every outcome ends in field updates or a
        /// toast.
        /// </summary>
        public static async void GetUserDetails()
        {
            int Flag = CheckConnectivity();
            if (Flag == 1)
            {
                if (MYGlobalConstants.MYUser_Email_ValidFlag == 1)
                {
                    try
                    {
                        // MyHTTPReqRes repeats the connectivity and email checks made just above,
                        // so a failure between the two checks yields an empty response and a parse
                        // failure in the catch.
                        string tmpSout = await MyHTTPReqRes("&p6=GETUSERDETAILS".Trim());
                        // The server signals a refused account with this exact body. It gets its
                        // own toast and leaves every profile field untouched.
                        if (tmpSout == "NOT_ALLOWED")
                        {
                            DependencyService.Get<IMYGlobalInterfaces>().MYLongToastAlert(MYGlobalLanguage.AccessDenied);
                            return;
                        }
                        // The server encodes double quotes as _Q_, so they are restored before the
                        // text can parse as JSON.
                        tmpSout = tmpSout.Replace(@"_Q_", @"""");
                        JObject MyUserDetails = (JObject)JsonConvert.DeserializeObject(tmpSout);

                        await Task.Delay(MYGlobalConstants.MYPlatform_DelaySleep);

                        // Each field is read as a string, cleaned by MyReplaceSQDQ, and numeric
                        // ones go through int.Parse. A missing key or non-numeric value throws,
                        // and fields assigned before the failure keep their new values.
                        MYGlobalConstants.MYUserDB_Id = int.Parse(MyReplaceSQDQ(MyUserDetails["UserDB_Id"].Value<string>()));
                        MYGlobalConstants.MYUserDB_Mobile = MyReplaceSQDQ(MyUserDetails["UserDB_Mobile"].Value<string>());
                        MYGlobalConstants.MYUserDB_Lang_Id = int.Parse(MyReplaceSQDQ(MyUserDetails["UserDB_Lang_Id"].Value<string>()));
                        MYGlobalConstants.MYUserDB_Lang_Code = MyReplaceSQDQ(MyUserDetails["UserDB_Lang_Code"].Value<string>());
                        MYGlobalConstants.MYUserDB_Country_Origin = int.Parse(MyReplaceSQDQ(MyUserDetails["UserDB_Country_Origin"].Value<string>()));
                        MYGlobalConstants.MYUserDB_Country_LivingIn = int.Parse(MyReplaceSQDQ(MyUserDetails["UserDB_Country_LivingIn"].Value<string>()));
                        MYGlobalConstants.MYUserDB_Sex = MyReplaceSQDQ(MyUserDetails["UserDB_Sex"].Value<string>());
                        MYGlobalConstants.MYUserDB_DOB = MyReplaceSQDQ(MyUserDetails["UserDB_DOB"].Value<string>());
                        MYGlobalConstants.MYUserDB_Height = int.Parse(MyReplaceSQDQ(MyUserDetails["UserDB_Height"].Value<string>()));
                        MYGlobalConstants.MYUserDB_Weight = int.Parse(MyReplaceSQDQ(MyUserDetails["UserDB_Weight"].Value<string>()));

                        // Reached only when every field above parsed. Any failure skips this line
                        // and leaves the flag at its previous value.
                        MYGlobalConstants.MYUser_DetailsFlag = 1;
                    }
                    catch (Exception)
                    {
                        // Parse, key and HTTP errors are all reported with the same connection
                        // toast.
                        DependencyService.Get<IMYGlobalInterfaces>().MYLongToastAlert(MYGlobalLanguage.MYPage_Connection_NOK);
                    }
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
        /// Runs one store purchase through Plugin.InAppBilling and returns a summary string. It
        /// returns an empty string when the connectivity or email check fails; otherwise it returns
        /// a "Flag:…; Id:…; …" stamp whose Flag is DONE or NOK. TmpBillingType must equal one of
        /// the two MYGlobalSKUs purchase types; any other value makes no purchase and yields a NOK
        /// stamp with empty fields.
        /// </summary>
        public static async Task<string> Billing_GooglePlay(string TmpProductId, string TmpBillingType, string TmpStampId)
        {
            string ProductId = TmpProductId;
            int Flag = CheckConnectivity();
            string BillingType = TmpBillingType;

            string PCResult_Id = "";
            string PCResult_TransactionDateUtc = "";
            string PCResult_ProductId = "";
            string PCResult_Payload = "";
            string PCResult_PurchaseToken = "";
            string PCResult_State = "";
            string PCResult_ConsumptionState = "";
            string PCResult_AutoRenewing = "";
            string PCResult_Flag = "NOK";
            string MyStampAction = "";


            if (Flag == 1)
            {
                if (MYGlobalConstants.MYUser_Email_ValidFlag == 1)
                {
                    try
                    {
                        // The store connection is opened here and closed in the finally block
                        // below, even when ConnectAsync returns false or throws.
                        var connected = await CrossInAppBilling.Current.ConnectAsync();
                        if (!connected)
                        {
                            //we are offline or can't connect, don't try to purchase
                            DependencyService.Get<IMYGlobalInterfaces>().MYLongToastAlert(MYGlobalLanguage.MYPage_Connection_NOK);
                        }
                        else
                        {
                            try
                            {
                                // The subscription and one-time branches differ only in the
                                // ItemType passed to PurchaseAsync. Keep their result handling
                                // identical when changing either one.
                                if (BillingType == MYGlobalSKUs.MYPurchase_Google_Subscription)
                                {
                                    var purchase = await CrossInAppBilling.Current.PurchaseAsync(ProductId, ItemType.Subscription);
                                    //Process purchase
                                    try
                                    {
                                        // Each purchase property is read in its own try block, so
                                        // one failing read leaves just that field empty while the
                                        // others are still captured for the stamp.
                                        PCResult_Id = (purchase.Id.ToString() ?? "");
                                    }
                                    catch (Exception)
                                    {

                                    }
                                    try
                                    {
                                        // Date in a compact UTC form: eight date digits, a literal
                                        // T, six time digits, three millisecond digits and a
                                        // trailing Z.
                                        PCResult_TransactionDateUtc = (purchase.TransactionDateUtc.ToString("yyyyMMdd'T'HHmmssfff'Z'") ?? "");
                                    }
                                    catch (Exception)
                                    {

                                    }
                                    try
                                    {
                                        PCResult_ProductId = (purchase.ProductId.ToString() ?? "");
                                    }
                                    catch (Exception)
                                    {

                                    }
                                    try
                                    {
                                        PCResult_Payload = (purchase.Payload.ToString() ?? "");
                                    }
                                    catch (Exception)
                                    {

                                    }
                                    try
                                    {
                                        PCResult_PurchaseToken = (purchase.PurchaseToken.ToString() ?? "");
                                    }
                                    catch (Exception)
                                    {

                                    }
                                    try
                                    {
                                        PCResult_State = (purchase.State.ToString() ?? "");
                                    }
                                    catch (Exception)
                                    {

                                    }
                                    try
                                    {
                                        PCResult_ConsumptionState = (purchase.ConsumptionState.ToString() ?? "");
                                    }
                                    catch (Exception)
                                    {

                                    }
                                    try
                                    {
                                        PCResult_AutoRenewing = (purchase.AutoRenewing.ToString() ?? "");
                                    }
                                    catch (Exception)
                                    {

                                    }
                                    // Purchased, Restored, Deferred and Pending all count as DONE.
                                    // For any other state, a purchase token longer than 20
                                    // characters together with an Id longer than 10 characters
                                    // (for example 25 and 12) still gives DONE; otherwise the
                                    // result is NOK. If purchase is null, each read above fails
                                    // silently, and this check throws and ends in the NOK catch.
                                    if (purchase.State == PurchaseState.Purchased || purchase.State == PurchaseState.Restored || purchase.State == PurchaseState.Deferred || purchase.State == PurchaseState.Pending)
                                    {
                                        PCResult_Flag = "DONE";
                                    }
                                    else if (PCResult_PurchaseToken.Length > 20 && PCResult_Id.Length > 10)
                                    {
                                        PCResult_Flag = "DONE";
                                    }
                                    else
                                    {
                                        PCResult_Flag = "NOK";
                                    }
                                }
                                // This is a separate if, not an else, but a billing type can match
                                // only one of the two constants, so at most one purchase is
                                // attempted.
                                if (BillingType == MYGlobalSKUs.MYPurchase_Google_OneTime)
                                {
                                    var purchase = await CrossInAppBilling.Current.PurchaseAsync(ProductId, ItemType.InAppPurchase);
                                    //Process purchase
                                    try
                                    {
                                        PCResult_Id = (purchase.Id.ToString() ?? "");
                                    }
                                    catch (Exception)
                                    {

                                    }
                                    try
                                    {
                                        PCResult_TransactionDateUtc = (purchase.TransactionDateUtc.ToString("yyyyMMdd'T'HHmmssfff'Z'") ?? "");
                                    }
                                    catch (Exception)
                                    {

                                    }
                                    try
                                    {
                                        PCResult_ProductId = (purchase.ProductId.ToString() ?? "");
                                    }
                                    catch (Exception)
                                    {

                                    }
                                    try
                                    {
                                        PCResult_Payload = (purchase.Payload.ToString() ?? "");
                                    }
                                    catch (Exception)
                                    {

                                    }
                                    try
                                    {
                                        PCResult_PurchaseToken = (purchase.PurchaseToken.ToString() ?? "");
                                    }
                                    catch (Exception)
                                    {

                                    }
                                    try
                                    {
                                        PCResult_State = (purchase.State.ToString() ?? "");
                                    }
                                    catch (Exception)
                                    {

                                    }
                                    try
                                    {
                                        PCResult_ConsumptionState = (purchase.ConsumptionState.ToString() ?? "");
                                    }
                                    catch (Exception)
                                    {

                                    }
                                    try
                                    {
                                        PCResult_AutoRenewing = (purchase.AutoRenewing.ToString() ?? "");
                                    }
                                    catch (Exception)
                                    {

                                    }
                                    // Same classification as the subscription branch: store state
                                    // first, then the token and Id length fallback.
                                    if (purchase.State == PurchaseState.Purchased || purchase.State == PurchaseState.Restored || purchase.State == PurchaseState.Deferred || purchase.State == PurchaseState.Pending)
                                    {
                                        PCResult_Flag = "DONE";
                                    }
                                    else if (PCResult_PurchaseToken.Length > 20 && PCResult_Id.Length > 10)
                                    {
                                        PCResult_Flag = "DONE";
                                    }
                                    else
                                    {
                                        PCResult_Flag = "NOK";
                                    }
                                }
                            }
                            catch (InAppBillingPurchaseException ex)
                            {
                                // Purchase errors, including a cancelled purchase, only set NOK.
                                // No toast is shown, so the stamp is the caller's only signal.
                                PCResult_Flag = "NOK";
                            }
                            catch (Exception ex)
                            {
                                PCResult_Flag = "NOK";
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        PCResult_Flag = "NOK";
                    }
                    finally
                    {
                        // Runs after every path that reached the inner try, so the store is always
                        // disconnected and the stamp is always built, even after an exception.
                        await CrossInAppBilling.Current.DisconnectAsync();

                        // The stamp lists Flag, Id, TransactionDateUtc, ProductId, Payload,
                        // PurchaseToken, State, ConsumptionState and AutoRenewing, in that order,
                        // separated by "; ". Fields that were never read stay empty, for example
                        // "Flag:NOK; Id:; TransactionDateUtc:; …".
                        MyStampAction = "Flag:" + PCResult_Flag;
                        MyStampAction = MyStampAction + "; Id:" + PCResult_Id;
                        MyStampAction = MyStampAction + "; TransactionDateUtc:" + PCResult_TransactionDateUtc;
                        MyStampAction = MyStampAction + "; ProductId:" + PCResult_ProductId;
                        MyStampAction = MyStampAction + "; Payload:" + PCResult_Payload;
                        MyStampAction = MyStampAction + "; PurchaseToken:" + PCResult_PurchaseToken;
                        MyStampAction = MyStampAction + "; State:" + PCResult_State;
                        MyStampAction = MyStampAction + "; ConsumptionState:" + PCResult_ConsumptionState;
                        MyStampAction = MyStampAction + "; AutoRenewing:" + PCResult_AutoRenewing;
                    }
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
            // Empty when the connectivity or email check failed, because the stamp is built only
            // inside the finally block.
            return MyStampAction;
        }


    }
}
