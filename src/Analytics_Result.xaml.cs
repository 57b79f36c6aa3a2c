/*
 * Shows one body-measure comparison page. The constructor picks an option from 1 to 5, reveals
 * that option's section and calls its fill method; option 4 calls none. The height and BSA fill
 * methods await LoadAverages, which stores three averages from the server in the shared TmpGlobal,
 * TmpOrigin and TmpLivingIn strings, and then read those fields into labels and bar widths.
 * InitializeComponent builds the whole view tree in code from small factory helpers, with every
 * section hidden until the constructor shows one. Each bar's width is its value scaled per
 * measure, so the four bars of a section compare by length.
 */
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Plugin.InAppBilling;
using Xamarin.Essentials;

namespace obviZa
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Analytics_Result : ContentPage
    {
        private StackLayout Lay_Master;
        private ActivityIndicator MYActivtyIndicator;

        private StackLayout Lay_Height;
        private Label HGlobal_Title;
        private BoxView HGlobal_Box;
        private Label HOrigin_Title;
        private BoxView HOrigin_Box;
        private Label HLivingIn_Title;
        private BoxView HLivingIn_Box;
        private Label HYou_Title;
        private BoxView HYou_Box;

        private StackLayout Lay_Weight;
        private Label WGlobal_Title;
        private BoxView WGlobal_Box;
        private Label WOrigin_Title;
        private BoxView WOrigin_Box;
        private Label WLivingIn_Title;
        private BoxView WLivingIn_Box;
        private Label WYou_Title;
        private BoxView WYou_Box;
        private Label WYou_LBM;
        private Label WYou_LBM_Value;
        private Label WYou_BF;
        private Label WYou_BF_Value;

        private StackLayout Lay_BMI;
        private Label BMIGlobal_Title;
        private BoxView BMIGlobal_Box;
        private Label BMIOrigin_Title;
        private BoxView BMIOrigin_Box;
        private Label BMILivingIn_Title;
        private BoxView BMILivingIn_Box;
        private Label BMIYou_Title;
        private BoxView BMIYou_Box;
        private Label BMIYou_Result_Title;
        private Label BMIYou_Result_Desc;
        private Label BMIYou_IdealWeight;
        private Label BMIYou_IdealWeight_Value;

        private StackLayout Lay_BMR;
        private Label BMRGlobal_Title;
        private BoxView BMRGlobal_Box;
        private Label BMROrigin_Title;
        private BoxView BMROrigin_Box;
        private Label BMRLivingIn_Title;
        private BoxView BMRLivingIn_Box;
        private Label BMRYou_Title;
        private BoxView BMRYou_Box;
        private Label BMRYou_CalReq_Title;
        private Label BMRYou_CalReq_Desc;

        private StackLayout Lay_BSA;
        private Label BSAGlobal_Title;
        private BoxView BSAGlobal_Box;
        private Label BSAOrigin_Title;
        private BoxView BSAOrigin_Box;
        private Label BSALivingIn_Title;
        private BoxView BSALivingIn_Box;
        private Label BSAYou_Title;
        private BoxView BSAYou_Box;

        private StackLayout Lay_Lower;
        private Button GoToMain;

        /// <summary>
        /// Legend colours shared by all five sections, so each place (global, origin, living-in,
        /// user) has the same colour on every chart.
        /// </summary>
        private static readonly Color GlobalColor = Color.FromHex("#00B050");
        private static readonly Color OriginColor = Color.FromHex("#00B0F0");
        private static readonly Color LivingInColor = Color.FromHex("#FFC000");
        private static readonly Color YouColor = Color.Red;

        /// <summary>
        /// Raw text of the last reply, kept after LoadAverages returns; "NOT_ALLOWED" is the only
        /// value treated as a refusal.
        /// </summary>
        public string MyHTTPResponse = "";

        /// <summary>
        /// The three averages of the last HWBBB reply. They start at "0" because the fill code
        /// runs even when no request was made, and parsing an empty value would throw.
        /// </summary>
        private string TmpGlobal = "0";
        private string TmpOrigin = "0";
        private string TmpLivingIn = "0";

        /// <summary>
        /// The option is Analytics_HWBBB's: 1 height, 2 weight, 3 BMI, 4 BMR, 5 BSA. Only that
        /// option's section is shown; BMR is loaded by OnAppearing.
        /// </summary>
        public Analytics_Result(int TmpAnalyticsOption)
        {
            // Must run first: it creates every field the switch below touches, and those fields
            // would still be null without it.
            InitializeComponent();
            MYGlobalLanguage.SetLanguageKeys();
            BackgroundColor = MYGlobalConstants.MYContentPageBGColor;
            // Any other option leaves all sections hidden and the title blank as
            // InitializeComponent set it; case 4 shows its section but starts no load here.
            switch (TmpAnalyticsOption)
            {
                case 1:
                    Title = MYGlobalLanguage.MYPageContent_Height;
                    Lay_Height.IsVisible = true;
                    // GetHeight is async void, so the constructor returns at its first await and
                    // the labels fill in later.
                    GetHeight();
                    break;
                case 2:
                    Title = MYGlobalLanguage.MYPageContent_Weight;
                    Lay_Weight.IsVisible = true;
                    GetWeight();
                    break;
                case 3:
                    Title = MYGlobalLanguage.MYPageContent_BMI;
                    Lay_BMI.IsVisible = true;
                    GetBMI();
                    break;
                case 4:
                    Title = MYGlobalLanguage.MYPageContent_BMR;
                    Lay_BMR.IsVisible = true;
                    break;
                case 5:
                    Title = MYGlobalLanguage.MYPageContent_BSA;
                    Lay_BSA.IsVisible = true;
                    GetBSA();
                    break;
            }
        }

        /// <summary>
        /// Loads the averages of one HWBBB option into TmpGlobal, TmpOrigin and TmpLivingIn, as
        /// GetWeight does.
        /// </summary>
        private async Task LoadAverages(string TmpOption)
        {
            // Each failing check only shows a toast and leaves the three values as they were, so
            // the caller still draws with them; on a first load that means "0" and zero-width
            // bars.
            if (MYGlobalFunctions.CheckConnectivity() == 1)
            {
                if (MYGlobalConstants.MYUser_Email_ValidFlag == 1)
                {
                    MYActivtyIndicator_IsLoading();
                    try
                    {
                        // For height the query becomes "&p6=HWBBB&p7=1".
                        MyHTTPResponse = await MYGlobalFunctions.MyHTTPReqRes(("&p6=HWBBB" + "&p7=" + TmpOption).Trim());
                        // A refusal shows an alert but keeps the old values, and the caller still
                        // draws with them.
                        if (MyHTTPResponse == "NOT_ALLOWED")
                        {
                            await DisplayAlert("", MYGlobalLanguage.AccessDenied, MYGlobalLanguage.MYPage_OK);
                        }
                        else
                        {
                            // The reply encodes quotes as "_Q_", so {_Q_Global_Q_:_Q_170_Q_}
                            // becomes {"Global":"170"} before parsing.
                            JObject MyJSON = (JObject)JsonConvert.DeserializeObject(MyHTTPResponse.Replace("_Q_", "\""));
                            await Task.Delay(MYGlobalConstants.MYPlatform_DelaySleep);
                            // Kept as strings so the titles can show them verbatim; the fill
                            // methods parse them afterwards.
                            TmpGlobal = MyJSON["Global"].Value<string>();
                            TmpOrigin = MyJSON["Origin"].Value<string>();
                            TmpLivingIn = MyJSON["LivingIn"].Value<string>();
                        }
                    }
                    catch (Exception)
                    {
                        DependencyService.Get<IMYGlobalInterfaces>().MYLongToastAlert(MYGlobalLanguage.MYPage_Connection_NOK);
                    }
                    // Runs after the success path and after the caught failure, so the indicator
                    // does not stay spinning after a handled error.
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
        /// Height bars are one unit wide per cm.
        /// </summary>
        private async void GetHeight()
        {
            await LoadAverages("1");
            HGlobal_Title.Text = MYGlobalLanguage.MYPageContent_Global + " (" + TmpGlobal + " Cm)";
            // Invariant culture reads "170.5" with a dot on any device locale; a 170 cm average
            // gives a bar 170 units wide.
            HGlobal_Box.WidthRequest = Convert.ToDouble(TmpGlobal, CultureInfo.InvariantCulture);
            HOrigin_Title.Text = MYGlobalLanguage.MYPageContent_CountryOrigin + " (" + TmpOrigin + " Cm)";
            HOrigin_Box.WidthRequest = Convert.ToDouble(TmpOrigin, CultureInfo.InvariantCulture);
            HLivingIn_Title.Text = MYGlobalLanguage.MYPageContent_CountryLivingIn + " (" + TmpLivingIn + " Cm)";
            HLivingIn_Box.WidthRequest = Convert.ToDouble(TmpLivingIn, CultureInfo.InvariantCulture);
            // The user's own bar comes from the stored profile rather than the reply, so it is
            // drawn even when the load failed.
            HYou_Title.Text = MYGlobalLanguage.MYPageContent_You + " (" + MYGlobalConstants.MYUserDB_Height + " Cm)";
            HYou_Box.WidthRequest = MYGlobalConstants.MYUserDB_Height;
        }

        /// <summary>
        /// The user's body surface area is Mosteller's sqrt(height cm * weight kg / 3600) in m²;
        /// bars are one hundred units wide per m².
        /// </summary>
        private async void GetBSA()
        {
            await LoadAverages("5");
            BSAGlobal_Title.Text = MYGlobalLanguage.MYPageContent_Global + " (" + TmpGlobal + " m²)";
            BSAGlobal_Box.WidthRequest = Convert.ToDouble(TmpGlobal, CultureInfo.InvariantCulture) * 100;
            BSAOrigin_Title.Text = MYGlobalLanguage.MYPageContent_CountryOrigin + " (" + TmpOrigin + " m²)";
            BSAOrigin_Box.WidthRequest = Convert.ToDouble(TmpOrigin, CultureInfo.InvariantCulture) * 100;
            BSALivingIn_Title.Text = MYGlobalLanguage.MYPageContent_CountryLivingIn + " (" + TmpLivingIn + " m²)";
            BSALivingIn_Box.WidthRequest = Convert.ToDouble(TmpLivingIn, CultureInfo.InvariantCulture) * 100;
            // The 3600.0 literal keeps the division in floating point; with 180 cm and 80 kg,
            // 14400 / 3600 = 4, the square root is 2 m², shown as "2.00" and drawn 200 units wide.
            Double TmpBSA = Math.Sqrt(MYGlobalConstants.MYUserDB_Height * MYGlobalConstants.MYUserDB_Weight / 3600.0);
            // N2 uses the current culture, so its decimal separator can differ from the raw reply
            // strings in the titles above.
            BSAYou_Title.Text = MYGlobalLanguage.MYPageContent_You + " (" + string.Format("{0:N2}", TmpBSA) + " m²)";
            BSAYou_Box.WidthRequest = TmpBSA * 100;
        }

        private void GoToMainPage(object sender, EventArgs e)
        {
            // Shared by the toolbar icon and the bottom button; the pop is not awaited, so the
            // handler returns at once.
            Navigation.PopToRootAsync();
        }

        /// <summary>
        /// LoadAverages calls this just before its request and MYActivtyIndicator_IsFullyLoaded
        /// after it.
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

        /// <summary>
        /// Builds the page in code: a scroll view over Lay_Master, which stacks the indicator, the
        /// five sections in order and the bottom button. Each section lists title and bar pairs in
        /// global, origin, living-in, user order, and the weight, BMI and BMR sections add result
        /// labels after their bars.
        /// </summary>
        private void InitializeComponent()
        {
            Title = "";
            BackgroundColor = Color.Transparent;

            var toolbarItem = new ToolbarItem
            {
                Order = ToolbarItemOrder.Primary,
                Icon = "Icon_W.png"
            };
            toolbarItem.Clicked += GoToMainPage;
            ToolbarItems.Add(toolbarItem);

            Lay_Master = new StackLayout
            {
                Padding = new Thickness(10),
                Margin = new Thickness(3, 3, 3, 3)
            };

            MYActivtyIndicator = new ActivityIndicator
            {
                IsEnabled = false,
                IsVisible = false,
                IsRunning = false
            };
            Lay_Master.Children.Add(MYActivtyIndicator);

            // Height
            Lay_Height = CreateSection();
            HGlobal_Title = CreateLabel(NamedSize.Small, false);
            HGlobal_Box = CreateBar(GlobalColor);
            HOrigin_Title = CreateLabel(NamedSize.Small, false);
            HOrigin_Box = CreateBar(OriginColor);
            HLivingIn_Title = CreateLabel(NamedSize.Small, false);
            HLivingIn_Box = CreateBar(LivingInColor);
            HYou_Title = CreateLabel(NamedSize.Medium, true);
            HYou_Box = CreateBar(YouColor);
            AddChildren(Lay_Height, HGlobal_Title, HGlobal_Box, HOrigin_Title, HOrigin_Box,
                HLivingIn_Title, HLivingIn_Box, HYou_Title, HYou_Box);
            Lay_Master.Children.Add(Lay_Height);

            // Weight
            Lay_Weight = CreateSection();
            WGlobal_Title = CreateLabel(NamedSize.Small, false);
            WGlobal_Box = CreateBar(GlobalColor);
            WOrigin_Title = CreateLabel(NamedSize.Small, false);
            WOrigin_Box = CreateBar(OriginColor);
            WLivingIn_Title = CreateLabel(NamedSize.Small, false);
            WLivingIn_Box = CreateBar(LivingInColor);
            WYou_Title = CreateLabel(NamedSize.Medium, true);
            WYou_Box = CreateBar(YouColor);
            WYou_LBM = CreateLabel(NamedSize.Medium, true);
            WYou_LBM.Margin = new Thickness(0, 20, 0, 0);
            WYou_LBM_Value = CreateLabel(NamedSize.Large, true);
            WYou_BF = CreateLabel(NamedSize.Medium, true);
            WYou_BF.Margin = new Thickness(0, 20, 0, 0);
            WYou_BF_Value = CreateLabel(NamedSize.Large, true);
            AddChildren(Lay_Weight, WGlobal_Title, WGlobal_Box, WOrigin_Title, WOrigin_Box,
                WLivingIn_Title, WLivingIn_Box, WYou_Title, WYou_Box,
                WYou_LBM, WYou_LBM_Value, WYou_BF, WYou_BF_Value);
            Lay_Master.Children.Add(Lay_Weight);

            // BMI
            Lay_BMI = CreateSection();
            BMIGlobal_Title = CreateLabel(NamedSize.Small, false);
            BMIGlobal_Box = CreateBar(GlobalColor);
            BMIOrigin_Title = CreateLabel(NamedSize.Small, false);
            BMIOrigin_Box = CreateBar(OriginColor);
            BMILivingIn_Title = CreateLabel(NamedSize.Small, false);
            BMILivingIn_Box = CreateBar(LivingInColor);
            BMIYou_Title = CreateLabel(NamedSize.Medium, true);
            BMIYou_Box = CreateBar(YouColor);
            BMIYou_Result_Title = CreateLabel(NamedSize.Large, true);
            BMIYou_Result_Title.Margin = new Thickness(0, 20, 0, 0);
            BMIYou_Result_Desc = CreateLabel(NamedSize.Medium, false);
            BMIYou_IdealWeight = CreateLabel(NamedSize.Large, true);
            BMIYou_IdealWeight.Margin = new Thickness(0, 20, 0, 0);
            BMIYou_IdealWeight_Value = CreateLabel(NamedSize.Large, true);
            AddChildren(Lay_BMI, BMIGlobal_Title, BMIGlobal_Box, BMIOrigin_Title, BMIOrigin_Box,
                BMILivingIn_Title, BMILivingIn_Box, BMIYou_Title, BMIYou_Box,
                BMIYou_Result_Title, BMIYou_Result_Desc, BMIYou_IdealWeight, BMIYou_IdealWeight_Value);
            Lay_Master.Children.Add(Lay_BMI);

            // BMR
            Lay_BMR = CreateSection();
            BMRGlobal_Title = CreateLabel(NamedSize.Small, false);
            BMRGlobal_Box = CreateBar(GlobalColor);
            BMROrigin_Title = CreateLabel(NamedSize.Small, false);
            BMROrigin_Box = CreateBar(OriginColor);
            BMRLivingIn_Title = CreateLabel(NamedSize.Small, false);
            BMRLivingIn_Box = CreateBar(LivingInColor);
            BMRYou_Title = CreateLabel(NamedSize.Medium, true);
            BMRYou_Box = CreateBar(YouColor);
            BMRYou_CalReq_Title = CreateLabel(NamedSize.Large, true);
            BMRYou_CalReq_Title.Margin = new Thickness(0, 20, 0, 0);
            BMRYou_CalReq_Desc = CreateLabel(NamedSize.Small, false);
            BMRYou_CalReq_Desc.VerticalTextAlignment = TextAlignment.Start;
            AddChildren(Lay_BMR, BMRGlobal_Title, BMRGlobal_Box, BMROrigin_Title, BMROrigin_Box,
                BMRLivingIn_Title, BMRLivingIn_Box, BMRYou_Title, BMRYou_Box,
                BMRYou_CalReq_Title, BMRYou_CalReq_Desc);
            Lay_Master.Children.Add(Lay_BMR);

            // BSA
            Lay_BSA = CreateSection();
            BSAGlobal_Title = CreateLabel(NamedSize.Small, false);
            BSAGlobal_Box = CreateBar(GlobalColor);
            BSAOrigin_Title = CreateLabel(NamedSize.Small, false);
            BSAOrigin_Box = CreateBar(OriginColor);
            BSALivingIn_Title = CreateLabel(NamedSize.Small, false);
            BSALivingIn_Box = CreateBar(LivingInColor);
            BSAYou_Title = CreateLabel(NamedSize.Medium, true);
            BSAYou_Box = CreateBar(YouColor);
            AddChildren(Lay_BSA, BSAGlobal_Title, BSAGlobal_Box, BSAOrigin_Title, BSAOrigin_Box,
                BSALivingIn_Title, BSALivingIn_Box, BSAYou_Title, BSAYou_Box);
            Lay_Master.Children.Add(Lay_BSA);

            // Lower area with the button back to the main page
            Lay_Lower = new StackLayout
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.EndAndExpand
            };
            GoToMain = new Button
            {
                Text = "",
                Margin = new Thickness(0, 20, 0, 20),
                HorizontalOptions = LayoutOptions.CenterAndExpand
            };
            GoToMain.Clicked += GoToMainPage;
            Lay_Lower.Children.Add(GoToMain);
            Lay_Master.Children.Add(Lay_Lower);

            var scrollView = new ScrollView
            {
                Orientation = ScrollOrientation.Vertical,
                VerticalScrollBarVisibility = ScrollBarVisibility.Always,
                HorizontalScrollBarVisibility = ScrollBarVisibility.Always,
                Content = Lay_Master
            };

            Content = scrollView;
        }

        /// <summary>
        /// Sections start hidden, so only the one the constructor chose becomes visible.
        /// </summary>
        private static StackLayout CreateSection()
        {
            return new StackLayout
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.StartAndExpand,
                IsVisible = false
            };
        }

        /// <summary>
        /// The font size is resolved from the named size for Label once, when the label is created.
        /// </summary>
        private static Label CreateLabel(NamedSize size, bool bold)
        {
            return new Label
            {
                Text = "",
                HorizontalTextAlignment = TextAlignment.Start,
                FontAttributes = bold ? FontAttributes.Bold : FontAttributes.None,
                FontSize = Device.GetNamedSize(size, typeof(Label))
            };
        }

        /// <summary>
        /// Bars are 10 high with rounded ends and zero width until filled; Start alignment lets
        /// WidthRequest set their length instead of the bar stretching across the row.
        /// </summary>
        private static BoxView CreateBar(Color color)
        {
            return new BoxView
            {
                BackgroundColor = color,
                HeightRequest = 10,
                CornerRadius = 5,
                WidthRequest = 0,
                HorizontalOptions = LayoutOptions.Start
            };
        }

        /// <summary>
        /// Appends in argument order, which becomes the top-to-bottom order on screen.
        /// </summary>
        private static void AddChildren(StackLayout layout, params View[] views)
        {
            foreach (var view in views)
            {
                layout.Children.Add(view);
            }
        }
    }
}
