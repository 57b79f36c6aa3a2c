/*
 * Builds this service's tabbed page, taking its title from the language keys and its colors from
 * global constants; its handler returns navigation to the root page.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace obviZa
{
    [XamlCompilation(XamlCompilationOptions.Compile)]

    /// <summary>
    /// SERVICE - HIT PAGE
    /// </summary>

	public partial class Service_HIT : TabbedPage
	{
		public Service_HIT ()
		{
			InitializeComponent ();

            // LANGUAGE KEYS
            MYGlobalLanguage.SetLanguageKeys();
            
            // Comes after SetLanguageKeys so the title uses the freshly set keys.
            Title = MYGlobalLanguage.MYPageTitle_HIT;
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
