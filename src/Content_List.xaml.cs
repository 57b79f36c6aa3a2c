/*
 * Loads a list of content items of one of four kinds from a server, shows them in a list view,
 * filters them from a search bar and opens a detail page for a tapped item. The constructor sets
 * the title for the kind and starts the load without awaiting it. The cleaned response text is
 * kept in MyHTTPResponse, so each search keystroke parses and filters it again instead of asking
 * the server. A tap picks the detail page from the item's Content_Type.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using System.Net.Http;
using System.Threading.Tasks;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Linq;

namespace obviZa
{

	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class Content_List : ContentPage
	{
        /// <summary>
        /// Holds the cleaned JSON text of the last successful load, or an empty string after a
        /// denial or failure; the search handler reads it.
        /// </summary>
        public string MyHTTPResponse; 
        /// <summary>
        /// TmpContentType 1 to 4 picks both the title and the requested kind; any other value falls
        /// back to kind 1.
        /// </summary>
        public Content_List(int TmpContentType)
		{
            MyHTTPResponse = "";
			InitializeComponent ();
            MYGlobalLanguage.SetLanguageKeys();                        //<--- Get Language
            switch (TmpContentType)
            {
                case 1:
                    Title = MYGlobalLanguage.MYPageTitle_MedicineField;
                    break;
                case 2:
                    Title = MYGlobalLanguage.MYPageTitle_Symptom;
                    break;
                case 3:
                    Title = MYGlobalLanguage.MYPageTitle_Disease;
                    break;
                case 4:
                    Title = MYGlobalLanguage.MYPageTitle_Medication;
                    break;
                default:
                    Title = MYGlobalLanguage.MYPageTitle_MedicineField;
                    break;
            }
            BackgroundColor = MYGlobalConstants.MYContentPageBGColor;  //<--- Background Color
            MySearchBar.WidthRequest = MYGlobalConstants.MYDevice_Width;
            // This is an async void call, so the constructor returns before any data arrives.
            GetListContent(TmpContentType);	
		}

        /// <summary>
        /// A request is made only when the connectivity check returns 1 and the email flag is 1;
        /// otherwise a toast is shown and the list stays empty.
        /// </summary>
        private async void GetListContent(int TmpContentType)
        {
            if (MYGlobalFunctions.CheckConnectivity() == 1)
            {
                if (MYGlobalConstants.MYUser_Email_ValidFlag == 1)
                {
                    MYActivtyIndicator_IsLoading();
                    try
                    {
                        // The p7 value carries the content kind, so kind 3 gives
                        // "&p6=GETLISTCONTENT&p7=3".
                        string TmpURI = "&p6=GETLISTCONTENT";
                        switch (TmpContentType)
                        {
                            case 1:
                                TmpURI = TmpURI + "&p7=1";
                                break;
                            case 2:
                                TmpURI = TmpURI + "&p7=2";
                                break;
                            case 3:
                                TmpURI = TmpURI + "&p7=3";
                                break;
                            case 4:
                                TmpURI = TmpURI + "&p7=4";
                                break;
                            default:
                                TmpURI = TmpURI + "&p7=1";
                                break;
                        }
                        MyHTTPResponse = await MYGlobalFunctions.MyHTTPReqRes(TmpURI.Trim());

                        // On this refusal reply the stored text is cleared, so later searches have
                        // nothing to filter.
                        if (MyHTTPResponse == "NOT_ALLOWED")
                        {
                            MyHTTPResponse = "";
                            await DisplayAlert("", MYGlobalLanguage.AccessDenied, MYGlobalLanguage.MYPage_OK);
                        }
                        else
                        {
                            // The server sends double quotes as _Q_. They are restored before
                            // MyReplaceSQDQ runs and before the text is parsed as a list.
                            MyHTTPResponse = MYGlobalFunctions.MyReplaceSQDQ(MyHTTPResponse.Replace("_Q_", @"""")); //<--- Replace _Q_ with "

                            List<MYClassContentList> MyList = JsonConvert.DeserializeObject<List<MYClassContentList>>(MyHTTPResponse);
                            await Task.Delay(MYGlobalConstants.MYPlatform_DelaySleep);                  //<--- Delay position of code

                            MyList_Content.ItemsSource = MyList;
                        }
                    }
                    catch (Exception)
                    {
                        // Any failure in the request or the parsing clears the stored text and
                        // shows the connection toast. The indicator is hidden afterwards in both
                        // cases.
                        MyHTTPResponse = "";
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
        }

        void OnSearchTextChange(object sender, TextChangedEventArgs e)
        {
            MyList_Content.BeginRefresh();
            // The list is parsed again on every text change. The null check skips filtering when
            // nothing was parsed. Matching upper-cases both sides, so "ast" matches a title
            // "Asthma".
            List<MYClassContentList> MyList = JsonConvert.DeserializeObject<List<MYClassContentList>>(MyHTTPResponse);
            if (MyList != null)
            {
                MyList_Content.ItemsSource = MyList
                    .Where(filter => filter.Content_Title.ToUpper().Contains(e.NewTextValue.ToUpper()));
            }
            MyList_Content.EndRefresh();
        }


        void MyTappedItem_Content(object sender, ItemTappedEventArgs e)
        {
            var MyItem = e.Item as MYClassContentList;
            // Kinds arrive as strings. Kinds 1 to 3 share Content_Desc, kind 4 opens
            // Content_Medication, and any other kind opens nothing.
            if (MyItem.Content_Type == "1" || MyItem.Content_Type == "2" || MyItem.Content_Type == "3" )
            {
                Navigation.PushAsync(new Content_Desc(MyItem.Content_Type, MyItem.Content_Id));
            }
            if (MyItem.Content_Type == "4")
            {
                Navigation.PushAsync(new Content_Medication(MyItem.Content_Type, MyItem.Content_Id));
            }
        }

        void GoToMainPage(object sender, System.EventArgs e)
        {
            // Leaves this page and any pages above it, returning to the first page of the
            // navigation stack.
            Navigation.PopToRootAsync();
        }

        /// <summary>
        /// These two helpers are paired around the request in GetListContent, so the indicator
        /// spins only while loading.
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
