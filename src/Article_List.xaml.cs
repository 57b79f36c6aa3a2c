using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Newtonsoft.Json;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace obviZa
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Article_List : ContentPage
    {
        public string MyHTTPResponse;

        public Article_List()
        {
            MyHTTPResponse = "";

            InitializeComponent();

            //Translate Page
            MYGlobalLanguage.SetLanguageKeys();
            Title = MYGlobalLanguage.MYPageTitle_Articles;


            //Set Global Background Color of Pages / Seiten Hintergrundfarbe festlegen
            this.BackgroundColor = MYGlobalConstants.MYContentPageBGColor;


            //Set Width SharchBar
            this.MySearchBar.WidthRequest = MYGlobalConstants.MYDevice_Width; //For bigg sreen size, you shold set it, otherwise the searchbar will be to wild, very smal with / Für große Geräteen setzen,da sonst wild , sehr klein
                                                                              //Load Articles From Weserver
            GetListArticle();

        }

        /// <summary>
        /// async void so the constructor can start loading without awaiting; the page opens empty
        /// and fills in when the server answers.
        /// </summary>
        async void GetListArticle()
        {
            if (MYGlobalFunctions.CheckConnectivity() == 1)//Check Internet Conn / Überprüfe Netz
            {
                if (MYGlobalConstants.MYUser_Email_ValidFlag == 1)//Check User valide
                {
                    MYActivtyIndicator_IsLoading();
                    //Get List from server
                    try
                    {

                        MyHTTPResponse = await MYGlobalFunctions.MyHTTPReqRes("&p6=GETARTICLESLIST".Trim());

                        // A denied request leaves no text for later filtering to parse.
                        if (MyHTTPResponse == "NOT_ALLOWED")
                        {
                            MyHTTPResponse = "";
                            await DisplayAlert("", MYGlobalLanguage.AccessDenied, MYGlobalLanguage.MYPage_OK);
                        }
                        else
                        {
                            //Convert Rec . from server to read
                            MyHTTPResponse = MYGlobalFunctions.MyReplaceSQDQ(MyHTTPResponse.Replace("_Q_", "\""));//Important for the foot text

                            List<MYClassArticleList> MyList = JsonConvert.DeserializeObject<List<MYClassArticleList>>(MyHTTPResponse);

                            await Task.Delay(MYGlobalConstants.MYPlatform_DelaySleep);//Important
                            MyList_Article.ItemsSource = MyList;
                        }

                    }
                    catch (Exception)
                    {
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
            //Refresh list 
            MyList_Article.BeginRefresh();

            // Filtering re-parses the response kept from the load; a failed or denied load leaves
            // it empty, which gives a null list, and the list is left as it was.
            List<MYClassArticleList> MyList = JsonConvert.DeserializeObject<List<MYClassArticleList>>(MyHTTPResponse);

            if (MyList != null)
            {
                // The match is case-insensitive and looks only at the article text, not the title;
                // an empty search text matches every article.
                MyList_Article.ItemsSource = MyList.Where(filter => filter.Article_Text.ToUpper().Contains(e.NewTextValue.ToUpper()));
            }

            MyList_Article.EndRefresh();
        }


        void MyTappedItem_Content(object sender, ItemTappedEventArgs e)
        {
            // The item is cast with as, so an item of another type would be null here.
            MYClassArticleList MyItemTappedData = e.Item as MYClassArticleList; // Get the tapped dataitem only

            //Generate a new Page       
            this.Navigation.PushAsync(new Article_Desc(MyItemTappedData.Article_Id));


        }

        void GoToMainPage(object sender, EventArgs e)
        {
            // Returns to the start page by dropping every page above it.
            Navigation.PopToRootAsync();//Remove all pages from stack and add the new page

        }



        void MYActivtyIndicator_IsLoading()
        {
            MYActivtyIndicator.IsEnabled = true;
            MYActivtyIndicator.IsVisible = true;
            MYActivtyIndicator.IsRunning = true; //Indicator starting
        }

        void MYActivtyIndicator_IsFullyLoaded()
        {
            MYActivtyIndicator.IsEnabled = false;
            MYActivtyIndicator.IsVisible = false;
            MYActivtyIndicator.IsRunning = false;
        }

    }//End Page
}//End Global
