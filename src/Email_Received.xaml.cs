/*
 * Shows a searchable list of received email messages. The constructor sets language keys, title
 * and background, then starts an unawaited load. The load checks connectivity and a valid-email
 * flag, requests the messages and binds the deserialized list. The cleaned response text stays in
 * MyHTTPResponse_Received, so the search handler can rebuild the full list on every keystroke and
 * filter it by subject. Tapping an item opens its detail page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace obviZa
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Email_Received : ContentPage
    {
        /// <summary>
        /// Holds the cleaned JSON text rather than the parsed list. Searching therefore always
        /// filters the complete download, not the previous filter result.
        /// </summary>
        public string MyHTTPResponse_Received;

        public Email_Received()
        {
            MyHTTPResponse_Received = "";

            InitializeComponent();

            MYGlobalLanguage.SetLanguageKeys();

            this.Title = MYGlobalLanguage.MYPageTitle_Email_Received;

            this.BackgroundColor = MYGlobalConstants.MYContentPageBGColor;

            // Not awaited, so the constructor returns while the request is still in flight.
            GetEmailMessages_Received();
        }

        /// <summary>
        /// Async void so the constructor can start the load; failures inside the try show the
        /// connection toast and leave the list unchanged.
        /// </summary>
        private async void GetEmailMessages_Received()
        {
            if (MYGlobalFunctions.CheckConnectivity() == 1)
            {
                if (MYGlobalConstants.MYUser_Email_ValidFlag == 1)
                {
                    MYActivtyIndicator_IsLoading();

                    try
                    {
                        MyHTTPResponse_Received = await MYGlobalFunctions.MyHTTPReqRes(("&" + "p6=" + "GETEMAILMESSAGE" + "&" + "p7=" + "1").Trim());

                        // This sentinel reply is cleared so that a later search finds no data
                        // instead of parsing the sentinel as JSON.
                        if (MyHTTPResponse_Received == "NOT_ALLOWED")
                        {
                            MyHTTPResponse_Received = "";
                            await DisplayAlert("", MYGlobalLanguage.AccessDenied, MYGlobalLanguage.MYPage_OK);
                        }
                        else
                        {
                            // Every _Q_ token becomes a double quote before the second cleanup
                            // runs. The stored result is what the search handler deserializes
                            // later.
                            MyHTTPResponse_Received = MYGlobalFunctions.MyReplaceSQDQ(MyHTTPResponse_Received.Replace(@"_Q_", @""""));

                            var MyList = JsonConvert.DeserializeObject<List<MYClassEmailMessage>>(MyHTTPResponse_Received);

                            await Task.Delay(MYGlobalConstants.MYPlatform_DelaySleep);

                            MyList_Received.ItemsSource = MyList;
                        }
                    }
                    catch (Exception)
                    {
                        MyHTTPResponse_Received = "";
                        DependencyService.Get<IMYGlobalInterfaces>().MYLongToastAlert(MYGlobalLanguage.MYPage_Connection_NOK);
                    }

                    // Placed after the try/catch, so the indicator is hidden whether the load
                    // succeeded, was refused or threw.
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

        private void OnSearchTextChange(object sender, TextChangedEventArgs e)
        {
            MyList_Received.BeginRefresh();

            var items = JsonConvert.DeserializeObject<List<MYClassEmailMessage>>(MyHTTPResponse_Received);
            // Before any load, and after a refused or failed one, the field is empty, which
            // deserializes to null; EndRefresh must still run on this path.
            if (items == null)
            {
                MyList_Received.EndRefresh();
                return;
            }

            // Upper-casing both sides makes the match case-insensitive. For example, typing "inv"
            // matches a subject of "Invoice Due".
            MyList_Received.ItemsSource = items.Where(filter => filter.Email_Subject.ToUpper().Contains(e.NewTextValue.ToUpper()));

            MyList_Received.EndRefresh();
        }

        private void MyTappedItem_Email(object sender, ItemTappedEventArgs e)
        {
            // Only the message id is passed on, so the detail page receives no other data from the
            // tapped item.
            var MyListID = (e.Item as MYClassEmailMessage).Email_Id;

            int MyRequestCode = 1; // Email Message Code

            Navigation.PushAsync(new Email_Detail(MyListID, MyRequestCode));
        }

        private void GoToMainPage(object sender, EventArgs e)
        {
            // Discards every page above the root, not just this one.
            Navigation.PopToRootAsync();
        }

        /// <summary>
        /// All three flags are switched together here and cleared together in
        /// MYActivtyIndicator_IsFullyLoaded.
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
