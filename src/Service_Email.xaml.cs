/*
 * Sets up a tabbed page titled from the language keys and colored from global constants, with a
 * handler that pops navigation back to the root page.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace obviZa
{
    [XamlCompilation(XamlCompilationOptions.Compile)]

    /// <summary>
    /// SERVICE - EMAIL PAGE
    /// </summary>

	public partial class Service_Email : TabbedPage
	{
		public Service_Email () {
			InitializeComponent();

            // LANGUAGE KEYS
            MYGlobalLanguage.SetLanguageKeys();

            // Read after SetLanguageKeys runs, so it reflects the keys just set.
            Title = MYGlobalLanguage.MYPageTitle_Email;
            BackgroundColor     = MYGlobalConstants.MYContentPageBGColor;
            BarBackgroundColor  = MYGlobalConstants.MYBackColor;
        }

        /// <summary>
        /// Navigation - Main Page
        /// </summary>
        void GoToMainPage(object sender, EventArgs e)
        {
           Navigation.PopToRootAsync();   
        }
          
    }
}
