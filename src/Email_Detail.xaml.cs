/*
 * Shows one email message. The constructor localizes the labels, shows the delete button only when
 * asked, points the WebView at the platform's detail URL, and then starts an unawaited fetch. The
 * fetch fills the labels from a JSON reply and reloads the WebView. The fetch and the delete
 * handler both check connectivity and the user's email flag, send a p6 command with the message id
 * as p7, and treat the reply "NOT_ALLOWED" as access denied. Delete reads the id from
 * EmailId_Value, so it relies on the fetch having filled that label.
 */
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace  obviZa
{


	[Xamarin.Forms.Xaml.XamlCompilation(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
	public partial class Email_Detail : ContentPage
	
	{

		/// <summary>
		/// Holds the raw reply of the latest request, from either the fetch or the delete, and each
		/// request overwrites it.
		/// </summary>
		public string MyHTTPResponse = "";

		/// <summary>
		/// Only a TmpShowDeleteButton value of 1 styles and shows the delete button; any other
		/// value leaves the button as the XAML defines it.
		/// </summary>
		public Email_Detail(string TmpEmailId, int TmpShowDeleteButton)
		{


		    // XAML::
			InitializeComponent();


		    // Set Language Keys::
			MYGlobalLanguage.SetLanguageKeys();


		    // Header::
			Title = MYGlobalLanguage.MYPageTitle_Email;
			BackgroundColor = MYGlobalConstants.MYContentPageBGColor;


		    // Current language::
			EmailFrom_Label.Text = MYGlobalLanguage.MYPageEmail_From;
			EmailTo_Label.Text = MYGlobalLanguage.MYPageEmail_To;
			EmailDateTime_Label.Text = MYGlobalLanguage.MYPageEmail_Date;


		    // Delete button is visible, when user is in [Inbox]
			if (TmpShowDeleteButton == 1)
			{
				EmailDeleteButton.IsVisible = true;
				EmailDeleteButton.WidthRequest = MYGlobalConstants.MYDevice_Width;
				EmailDeleteButton.BackgroundColor = MYGlobalConstants.MYBackColor;
				EmailDeleteButton.TextColor = MYGlobalConstants.MYForeColor;
				EmailDeleteButton.Text = MYGlobalLanguage.MYPage_Delete;
			}


		    // Dimensions::
			EmailBody_Link.WidthRequest = MYGlobalConstants.MYDevice_Width;
			// The WebView gets the device height less 300 units; for example, a height of 900
			// leaves 600 for the body.
			EmailBody_Link.HeightRequest = (MYGlobalConstants.MYDevice_Height - 300);


		    // [EmailBody_Link]::
			EmailBody_Link.Source = MYGlobalConstants.MYPlatform_EmailDetail + "?MsgId=" + TmpEmailId + "&MsgEmail=" + Uri.EscapeDataString(MYGlobalConstants.MYUser_Email);


			// This call is not awaited, so the constructor returns and the page appears before the
			// reply arrives; the labels fill in later.
			GetEmailMessages_Details(TmpEmailId);

		} // ---------- public Email_Detail(string TmpEmailId, int TmpShowDeleteButton) ---------- //


		// Email Details----------------------------------------------------------------------------------------//
		private async void GetEmailMessages_Details(string TmpEmailId)
		{

			int TmpConnectivity = MYGlobalFunctions.CheckConnectivity();

			// Only 1 counts as connected; any other value shows the connection toast and sends no
			// request.
			if (TmpConnectivity == 1)
			{

			    // When the flag is anything other than 1, only a short email toast is shown and
			    // the server is never contacted.
			    if(MYGlobalConstants.MYUser_Email_ValidFlag == 1)
                {
                    MYActivtyIndicator_IsLoading();

                    // p6 names the server command and p7 carries the message id exactly as it was
                    // passed to the constructor.
                    string TmpHTTPData = "&p6=GETEMAILMESSAGEDETAIL" + "&p7=" + TmpEmailId;
                    try
                    {
                        MyHTTPResponse = await MYGlobalFunctions.MyHTTPReqRes(TmpHTTPData.Trim());

			    // ! Access denied; If Email_NOK, ret = NOT_ALLOWED
			    if(MyHTTPResponse == "NOT_ALLOWED")
			    {
				    // The indicator is hidden here because the return skips the hide call at the
				    // end of the method.
				    await DisplayAlert("", MYGlobalLanguage.AccessDenied, MYGlobalLanguage.MYPage_OK);
				    MYActivtyIndicator_IsFullyLoaded();
				    return;
			    }
                        // Every "_Q_" in the reply becomes a double quote before parsing, so the
                        // JSON holds its quotes in that form.
                        MyHTTPResponse = MyHTTPResponse.Replace("_Q_", "\"");

                        // If the reply is not a JSON object, the cast throws. The catch below then
                        // shows the connection toast and leaves every label unchanged.
                        JObject MyEmailMessage = (JObject)JsonConvert.DeserializeObject(MyHTTPResponse);
                        await System.Threading.Tasks.Task.Delay(MYGlobalConstants.MYPlatform_DelaySleep);

                        // These keys must match the reply's field names exactly; the Email_Id
                        // value also becomes the id that the delete handler sends.
                        EmailId_Value.Text = MYGlobalFunctions.MyReplaceSQDQ((string)MyEmailMessage["Email_Id"]);
                        EmailDateTime_Value.Text = MYGlobalFunctions.MyReplaceSQDQ((string)MyEmailMessage["Email_DateTime"]);
                        EmailFrom_Value.Text = MYGlobalFunctions.MyReplaceSQDQ((string)MyEmailMessage["Email_From"]);
                        EmailTo_Value.Text = MYGlobalFunctions.MyReplaceSQDQ((string)MyEmailMessage["Email_To"]);
                        EmailSubject_Value.Text = MYGlobalFunctions.MyReplaceSQDQ((string)MyEmailMessage["Email_Subject"]);
                        EmailBody_Value.Text = MYGlobalFunctions.MyReplaceSQDQ((string)MyEmailMessage["Email_Body"]);


			// Want to reload the WebView.
			EmailBody_Link.Source = MYGlobalConstants.MYPlatform_EmailDetail + "?MsgId=" + EmailId_Value.Text + "&MsgEmail=" + Uri.EscapeDataString(MYGlobalConstants.MYUser_Email);
                     }
                    catch (Exception)
                    {
                        DependencyService.Get<IMYGlobalInterfaces>().MYLongToastAlert(MYGlobalLanguage.MYPage_Connection_NOK);
                    }


			// This runs after both a successful fill and a caught failure, so the indicator is
			// hidden either way.
			MYActivtyIndicator_IsFullyLoaded();
                } // ---------- if(MYGlobalConstants.MYUser_Email_ValidFlag == 1) ---------- //
                else
                {
                    DependencyService.Get<IMYGlobalInterfaces>().MYShortToastAlert(MYGlobalLanguage.MYPage_Email_NOK);
                }
			} // ---------- if (TmpConnectivity == 1) ---------- //
			else
			{
				DependencyService.Get<IMYGlobalInterfaces>().MYLongToastAlert(MYGlobalLanguage.MYPage_Connection_NOK);
			}
		} // ---------- private async void GetEmailMessages_Details(string TmpEmailId) ---------- //


		// Button events----------------------------------------------------------------------------------------//
		private async void EmailDelete(object sender, EventArgs e)
		{

			int TmpConnectivity = MYGlobalFunctions.CheckConnectivity();

			if (TmpConnectivity == 1)
			{

                if(MYGlobalConstants.MYUser_Email_ValidFlag == 1)
                {

			MYActivtyIndicator_IsLoading();

			// The id comes from the label that the fetch filled, not from the constructor
			// argument.
			string TmpHTTPData = "&p6=DELETEEMAILMESSAGE" + "&p7=" + EmailId_Value.Text;
			try
			{
			MyHTTPResponse = await MYGlobalFunctions.MyHTTPReqRes(TmpHTTPData.Trim());

			    // ! Access denied; If Email_NOK, ret = NOT_ALLOWED
			    if(MyHTTPResponse == "NOT_ALLOWED")
			    {
				    // The alert is awaited before the indicator is hidden, and the return skips
				    // the shared hide call below.
				    await DisplayAlert("", MYGlobalLanguage.AccessDenied, MYGlobalLanguage.MYPage_OK);
				    MYActivtyIndicator_IsFullyLoaded();
				    return;
			    }


			// The mailbox page is pushed as a new page, so its lists load again; the mailbox
			// beneath this page, which still lists the deleted message, and this detail page of it
			// leave the navigation stack.
			await Navigation.PushAsync(new Service_Email());
			// After the push the stack ends with the old mailbox, this page and the new mailbox,
			// so Count - 3 points at the old mailbox. For example, in a stack of root, mailbox,
			// detail and new mailbox, Count is 4 and index 1 is removed.
			Navigation.RemovePage(Navigation.NavigationStack[Navigation.NavigationStack.Count - 3]);
			Navigation.RemovePage(this);
			}
			catch (Exception)
			{
				DependencyService.Get<IMYGlobalInterfaces>().MYLongToastAlert(MYGlobalLanguage.MYPage_Connection_NOK);
			}
			// This also runs after this page has left the stack, and after a caught failure.
			MYActivtyIndicator_IsFullyLoaded();

                }  // ---------- if(MYGlobalConstants.MYUser_Email_ValidFlag == 1) ---------- //
                else
                {
                    DependencyService.Get<IMYGlobalInterfaces>().MYShortToastAlert(MYGlobalLanguage.MYPage_Email_NOK);
                }

			} // ---------- if (TmpConnectivity == 1) ---------- //
			else
			{
				DependencyService.Get<IMYGlobalInterfaces>().MYLongToastAlert(MYGlobalLanguage.MYPage_Connection_NOK);
			}
		} // ---------- private async void EmailDelete(object sender, EventArgs e) ---------- //


		private void GoToMainPage(System.Object sender, System.EventArgs e)
		{
			// The returned task is not awaited, so the handler returns while the pop is still
			// running.
			Navigation.PopToRootAsync();
		} // ---------- private void GoToMainPage(System.Object sender, System.EventArgs e) ---------- //


		// ActivityIndicator : "IsLoading", "IsFullyLoaded"----------------------------------------------------------------------------------------//
		private void MYActivtyIndicator_IsLoading()
		{
			// Enabled, visible and running are switched together, so the indicator shows and spins
			// only while a request is pending.
			MYActivtyIndicator.IsEnabled = true;
			MYActivtyIndicator.IsVisible = true;
			MYActivtyIndicator.IsRunning = true;
		} // ---------- private void MYActivtyIndicator_IsLoading() ---------- //

		private void MYActivtyIndicator_IsFullyLoaded()
		{
			MYActivtyIndicator.IsEnabled = false;
			MYActivtyIndicator.IsVisible = false;
			MYActivtyIndicator.IsRunning = false;
		} // ---------- private void MYActivtyIndicator_IsFullyLoaded() ---------- //
	}


}
