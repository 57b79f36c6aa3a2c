/*
 * Fetches the user's sent email messages from the server when the page is built, binds them to a
 * list view, filters that list by subject as search text changes, and opens a detail page for a
 * tapped message. The raw response string is kept in a field so the search handler can deserialize
 * it again without another request. Fetching happens only when both the connectivity check and the
 * email-valid flag equal 1; otherwise a toast explains why. An activity indicator is shown for the
 * length of the request.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace obviZa
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Email_Sent : ContentPage
    {
        /// <summary>
        /// Last server response after quote restoration; it is reset to empty on denial or any
        /// failure, so the search handler then deserializes to null and leaves the list untouched.
        /// </summary>
        public string MyHTTPResponse_Sent;

        public Email_Sent()
        {
            MyHTTPResponse_Sent = "";
            InitializeComponent();
            MYGlobalLanguage.SetLanguageKeys();
            Title = MYGlobalLanguage.MYPageTitle_Email_Sent;
            BackgroundColor = MYGlobalConstants.MYContentPageBGColor;
            // The load is async void and not awaited, so the constructor returns and the page
            // shows before the list is filled.
            GetEmailMessages_Sent();
        }

        private async void GetEmailMessages_Sent()
        {
            if (MYGlobalFunctions.CheckConnectivity() == 1)
            {
                if (MYGlobalConstants.MYUser_Email_ValidFlag == 1)
                {
                    // ActivityIndicator
                    MYActivtyIndicator_IsLoading();

                    try
                    {
                        string MyRequest = "&p6=GETEMAILMESSAGE" + "&p7=2";
                        Console.WriteLine(MyRequest);

                        MyHTTPResponse_Sent = await MYGlobalFunctions.MyHTTPReqRes(MyRequest.Trim());

                        // The server answers with this sentinel instead of JSON; clearing the
                        // field keeps the search handler from trying to parse it.
                        if (MyHTTPResponse_Sent == "NOT_ALLOWED")
                        {
                            MyHTTPResponse_Sent = "";
                            await DisplayAlert("", MYGlobalLanguage.AccessDenied, MYGlobalLanguage.MYPage_OK);

                        }
                        else
                        {
                            // Quote markers are turned back into real quotes before parsing, e.g.
                            // _Q_Email_Id_Q_ becomes "Email_Id".
                            MyHTTPResponse_Sent = MYGlobalFunctions.MyReplaceSQDQ(MyHTTPResponse_Sent.Replace("_Q_", "\""));

                            List<MYClassEmailMessage> MyList = JsonConvert.DeserializeObject<List<MYClassEmailMessage>>(MyHTTPResponse_Sent);

                            await Task.Delay(MYGlobalConstants.MYPlatform_DelaySleep);

                            // The list is bound only after the delay; ItemsSource is not set on
                            // any failure path, so an earlier list stays visible.
                            MyList_Sent.ItemsSource = MyList;
                        }
                        
                        

                    }
                    catch (Exception e) { MyHTTPResponse_Sent = ""; DependencyService.Get<IMYGlobalInterfaces>().MYLongToastAlert(MYGlobalLanguage.MYPage_Connection_NOK); }

                    // ActivityIndicator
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

        void OnSearchTextChange(object sender, TextChangedEventArgs e)
        {
            MyList_Sent.BeginRefresh();

            List<MYClassEmailMessage> MyList_Sent_Temp = JsonConvert.DeserializeObject<List<MYClassEmailMessage>>(MyHTTPResponse_Sent);
            // Both sides are upper-cased, so the match ignores case. Empty search text matches
            // every message and shows the full list again. An empty response gives a null list,
            // and the list is left as it was.
            if (MyList_Sent_Temp != null)
                MyList_Sent.ItemsSource = MyList_Sent_Temp.Where(filter => filter.Email_Subject.ToUpper().Contains(e.NewTextValue.ToUpper()));

            MyList_Sent.EndRefresh();
        }

        private void MyTappedItem_Email(object sender, ItemTappedEventArgs e)
        {
            // Only the id and a type value of 0 are handed on; Email_Detail loads the message
            // itself.
            string MyEmailId = (e.Item as MYClassEmailMessage).Email_Id;
            int Email_Data_Type = 0;
            Navigation.PushAsync(new Email_Detail(MyEmailId, Email_Data_Type));
        }

        void GoToMainPage(object sender, EventArgs e)
        {
            // Navigate BACK to MainPage
            Navigation.PopToRootAsync();
        }
        // ActivityIndicator
        void MYActivtyIndicator_IsLoading()
        {
            MYActivtyIndicator.IsEnabled = true;
            MYActivtyIndicator.IsVisible = true;
            MYActivtyIndicator.IsRunning = true;
        }

        /// <summary>
        /// It is called after the try/catch, so the indicator is hidden after success, denial or an
        /// exception alike.
        /// </summary>
        void MYActivtyIndicator_IsFullyLoaded()
        {
            MYActivtyIndicator.IsEnabled = false;
            MYActivtyIndicator.IsVisible = false;
            MYActivtyIndicator.IsRunning = false;
        }

    }
}
