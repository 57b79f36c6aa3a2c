/*
 * Fetches one quiz tip from the server and lets the user guess whether the tip is something to do
 * or not to do. The constructor sets language keys and the title, then starts Quiz_Play, which
 * checks connectivity and the valid-email flag before requesting and parsing the tip into labels.
 * The answer buttons compare the user's choice with the Quiz_Type label text and show a right or
 * wrong image. Replay runs the same fetch again, and the activity indicator helpers bracket each
 * fetch that passes both checks.
 */
using System;
using System.Net.Http;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Threading.Tasks;


namespace obviZa
{
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class Service_Quiz : ContentPage
    {        
        /// <summary>
        /// Raw reply of the most recent fetch; each run of Quiz_Play overwrites it.
        /// </summary>
        public String MyHTTPResponse  = "";

        public Service_Quiz()
        {
InitializeComponent();

            // Keys must be loaded before the Title read below, since that text comes from them.
            MYGlobalLanguage.SetLanguageKeys();
            Title = MYGlobalLanguage.MYPageTitle_Quiz;
            BackgroundColor = MYGlobalConstants.MYContentPageBGColor;
            // Quiz_Play is async void and the constructor does not wait for it, so the button
            // styling below can run before the tip arrives.
            Quiz_Play();

            PlayAgain_Button.Text         = MYGlobalLanguage.MYPageTitle_Quiz_PlayAgain_Button;  
            PlayAgain_Button.WidthRequest = MYGlobalConstants.MYDevice_Width;
            PlayAgain_Button.BackgroundColor = MYGlobalConstants.MYBackColor;
            PlayAgain_Button.TextColor       = MYGlobalConstants.MYForeColor;                      
        }


        private async void Quiz_Play()
        {
         
            if (MYGlobalFunctions.CheckConnectivity() == 1 )
                {
                if (MYGlobalConstants.MYUser_Email_ValidFlag == 1 )
                    {
                    // The indicator is only started once both checks pass; the toast branches
                    // never touch it.
                    MYActivtyIndicator_IsLoading();
                    try
                        {      
                         
                        Quiz_Theme.WidthRequest = MYGlobalConstants.MYDevice_Width;
                        // Resets a previous round: both answer buttons come back, the result image
                        // goes blank and Play Again is hidden until an answer is given.
                        QuizResponseDown.IsVisible = true;
                        QuizResponseUp.IsVisible   = true;
                        QuizResponse.Source        = "Blank.png"; 
                        PlayAgain_Button.IsVisible = false;                

                        Lay_Lower.WidthRequest = MYGlobalConstants.MYDevice_Width;
                        MyHTTPResponse  = await MYGlobalFunctions.MyHTTPReqRes("&p6=QUIZ".Trim());
                       
                        // On this reply only an alert is shown, and the labels keep whatever the
                        // previous round put in them.
                        if (MyHTTPResponse == "NOT_ALLOWED")
                            {
                              await DisplayAlert("",MYGlobalLanguage.AccessDenied, MYGlobalLanguage.MYPage_OK);
                            }
                        else
                            {
                            // The server marks double quotes as "_Q_", so they are put back before
                            // parsing; a reply that is still not a JSON object throws and lands in
                            // the catch, which shows the connection toast.
                            MyHTTPResponse = MyHTTPResponse.Replace("_Q_", "\"" );              
                            JObject MyTipQuiz = (JObject)JsonConvert.DeserializeObject(MyHTTPResponse);   
                            
                            await Task.Delay(MYGlobalConstants.MYPlatform_DelaySleep);
            
                            Quiz_Theme.Text   = MYGlobalFunctions.MyReplaceSQDQ(MyTipQuiz["Tip_ThemeTitle"].Value<String>());                      
                            Quiz_Tip.Text     = MYGlobalFunctions.MyReplaceSQDQ(MyTipQuiz["Tip"].Value<String>());
                            Quiz_Audio.Text   = MYGlobalFunctions.MyReplaceSQDQ(MyTipQuiz["Tip_Audio"].Value<String>());
                            Quiz_Type.Text    = MYGlobalFunctions.MyReplaceSQDQ(MyTipQuiz["Tip_Type"].Value<String>()); 
                            }
                           
                        }
                    catch (Exception){ DependencyService.Get<IMYGlobalInterfaces>().MYLongToastAlert(MYGlobalLanguage.MYPage_Connection_NOK); }
                    // Runs after both success and the caught exception, so the indicator never
                    // stays spinning after a fetch.
                    MYActivtyIndicator_IsFullyLoaded();
                    }
                else DependencyService.Get<IMYGlobalInterfaces>().MYShortToastAlert(MYGlobalLanguage.MYPage_Email_NOK);    
                }
            else DependencyService.Get<IMYGlobalInterfaces>().MYLongToastAlert(MYGlobalLanguage.MYPage_Connection_NOK);       
        }


        /// <summary>
        /// Plays the audio file named in Quiz_Audio; if that platform call throws, it falls back to
        /// reading the tip text aloud, and any speech error is swallowed.
        /// </summary>
        private async void PlayTipAudio(object sender, EventArgs e)
        {
            try
               {
                
               DependencyService.Get<IMYGlobalInterfaces>().MYPlayAudioFile(Quiz_Audio.Text);  
                                          
               }
            catch                                                                         
               {  
               try { await TextToSpeech.SpeakAsync(Quiz_Tip.Text); } catch { }
               }
        }


        private void Answer_Down(object sender, EventArgs e)
        {
          TipQuizAnswer(0);
        }
        private void Answer_Up(object sender, EventArgs e)
        {
          TipQuizAnswer(1);
        }
        /// <summary>
        /// Hiding both answer buttons blocks a second guess on the same tip. Down maps to "DO NOT"
        /// and Up to "DO"; for example, a Tip_Type of " DO " trims to "DO", so Up shows Right_G.png
        /// and Down shows Wrong_R.png. A null label text compares as an empty string and so always
        /// counts as wrong.
        /// </summary>
        private void TipQuizAnswer(Int32 MyChoice)
        {
             PlayAgain_Button.IsVisible  = true;
             QuizResponseDown.IsVisible = false;
             QuizResponseUp.IsVisible   = false;

             String MyCorrectChoice = "";
             if (MyChoice == 0)  MyCorrectChoice = "DO NOT";
             if (MyChoice == 1)  MyCorrectChoice = "DO";

             if (MyCorrectChoice == (Quiz_Type.Text ?? "").Trim())
                QuizResponse.Source = "Right_G.png"; 
             else
                QuizResponse.Source = "Wrong_R.png";               
        }

        /// <summary>
        /// Fetches a fresh tip through the same checks.
        /// </summary>
        private void Replay(object sender, EventArgs e)
        {
         Quiz_Play();
        }

        private void GoToMainPage(object sender, EventArgs e)
        {
         // The pop is started but not awaited.
         Navigation.PopToRootAsync();
        }

        /// <summary>
        /// Enabled, visible and running are always set together so the indicator cannot be half on.
        /// </summary>
        private void MYActivtyIndicator_IsLoading()
        {
         MYActivtyIndicator.IsEnabled   = true;
         MYActivtyIndicator.IsVisible   = true;
         MYActivtyIndicator.IsRunning   = true;
        }         

        private void MYActivtyIndicator_IsFullyLoaded()
        {       
         MYActivtyIndicator.IsEnabled   = false;
         MYActivtyIndicator.IsVisible   = false;
         MYActivtyIndicator.IsRunning   = false;
        }
    }
}
