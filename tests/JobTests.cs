/*
 * Exercises each user job end to end by driving the running app through a Driver, which each test
 * creates in a using block. Tests chain steps that tap, pick, slide, type or scan, then wait for
 * the texts those steps should bring on screen. Results are checked three ways: on the screen, in
 * the shared MYGlobalConstants state, and in the test server's records in app.Data. Several tests
 * point MYPlatform_ApiUrl at a path the server lacks to force the connection toast. Because that
 * setting is static, it is shared by every Driver in the same process.
 */
using System.Globalization;
using obviZa;
using Xunit;
using ZXing;
using static Phone.Phone;

namespace Tests
{
    /// <summary>
    /// One test a job of shared/jobs.md, each started on the main page as the start does.
    /// </summary>
    public class JobTests
    {
        [Fact]
        public void Start_ShowsMainPageWithTipOfDayAndLoadsUserDetails()
        {
            using (var app = new Driver())
            {
                // The header and the tip text are both awaited, so the test only goes on once the
                // main page and its tip have loaded.
                app.WaitFor("=== HIT ===", "Tip of the day");
                // User details arrive after the page shows, so the id and sex below are only read
                // once the flag has turned to 1.
                Assert.True(RunUntil(() => MYGlobalConstants.MYUser_DetailsFlag == 1));
                Assert.Equal(1, MYGlobalConstants.MYUserDB_Id);
                Assert.Equal("FEMALE", MYGlobalConstants.MYUserDB_Sex);
            }
            // An e-mail with a plus sign reaches the server as it is.
            using (var app = new Driver("anna+tips@example.com"))
                Assert.Contains(app.Data.Users, u => u.Email == "anna+tips@example.com");
        }

        [Fact]
        public void Share_HandsTheShareLinkToTheShareSheet()
        {
            using var app = new Driver();
            // The share link from the global settings must reach the share sheet word for word.
            app.Do("tap Btn_Share", "[share sheet]", MYGlobalConstants.MYPlatform_AppShareLink);
        }

        [Fact]
        public void Language_IsSavedAndUsedByTheNextPages()
        {
            using var app = new Driver();
            app.Do("tap Btn_Settings", "*English*");
            // Picker index 1 is stored as LangId 2, and its toasts and pages are in French.
            app.Do("pick Picker_Language 1");
            // A failed update shows the connection toast, in the language already switched to,
            // and can be sent again.
            string api = MYGlobalConstants.MYPlatform_ApiUrl;
            // A path the test server lacks makes the update request fail without taking the server
            // down.
            MYGlobalConstants.MYPlatform_ApiUrl = app.Url + "/missing";
            app.Do("tap Update_Button", "[toast] Veuillez vérifier votre connexion Internet.");
            // The base URL is restored before the second tap, so the resend reaches the server and
            // shows the Right_G.png success icon.
            MYGlobalConstants.MYPlatform_ApiUrl = api;
            app.Do("tap Update_Button", "Right_G.png");
            // The save lands on the server asynchronously, so its record is polled rather than
            // read once.
            Assert.True(RunUntil(() => app.User("anna@example.com").LangId == 2));
            app.Do("tap 1", "=== HIT ===");
            app.Do("tap Grid10", "=== Domaines de la médecine ===");
        }

        /// <summary>
        /// Opens the analysis form from a grid cell, waits for its country list (France marked) and
        /// then for the result page's title.
        /// </summary>
        static void Analyse(Driver app, string grid, string title)
        {
            app.Do("tap " + grid, "*France*");
            app.Do("tap GoToAnalysisResult", "=== " + title + " ===");
        }

        // With the server gone, the form's update and both loads of the result page show the
        // connection toast.
        static void AnalyseWithoutServer(Driver app)
        {
            // Goes back from the result page to the form so its update can run again against the
            // missing path.
            app.Do("back", "*France*");
            MYGlobalConstants.MYPlatform_ApiUrl = app.Url + "/missing";
            // Records the output length here so that only toasts written after this point are
            // counted.
            int shown = app.Output.ToString().Length;
            app.Do("tap GoToAnalysisResult");
            // Three toasts split the new text into four pieces; for example
            // "x[toast]a[toast]b[toast]c" gives 4.
            Assert.True(RunUntil(() => app.Output.ToString().Substring(shown).Split("[toast]").Length == 4));
        }

        [Fact]
        public void Height_ShowsAveragesAndTheUsersHeight()
        {
            using var app = new Driver();
            Analyse(app, "Grid00", "Height");
            // The user is 165 cm tall, so "You" shows 165 beside the global and country averages.
            app.WaitFor("Global (172 Cm)", "Country of Origin (173 Cm)", "Country Living In (162 Cm)", "You (165 Cm)");
            app.Do("tap 1", "=== HIT ===");
        }

        [Fact]
        public void Weight_ShowsAveragesLeanMassAndBodyFat()
        {
            using var app = new Driver();
            Analyse(app, "Grid01", "Weight");
            // Lean mass and body fat are shown as shares that add up to 100%.
            app.WaitFor("Global (70 Kg)", "You (58 Kg)", "LBM: Lean Body Mass", "75.18%", "BF: Body Fat", "24.82%");
            AnalyseWithoutServer(app);
        }

        [Fact]
        public void BMI_ShowsTheUsersBMIItsBandAndIdealWeight()
        {
            using var app = new Driver();
            Analyse(app, "Grid02", "BMI: Body Mass Index");
            // 58 kg at 1.65 m gives 58 / 2.7225 = 21.30, and the expected ideal weight equals 21 ×
            // 2.7225 = 57.17 kg.
            app.WaitFor("Global (23.40)", "You (21.30)", "Normal Weight", "Ideal Weight", "57.17 Kg");
            // In Portuguese, class 2 obesity advises against unhealthy food.
            app.Do("tap 1", "=== HIT ===");
            app.Do("tap Btn_Settings", "*English*");
            // Picker index 9 switches the pages to Portuguese.
            app.Do("pick Picker_Language 9");
            app.Do("tap Update_Button", "Right_G.png");
            app.Do("tap 1", "=== HIT ===");
            app.Do("tap Grid02", "*France*");
            // At 100 kg the BMI is 100 / 2.7225 = 36.73, which falls in the class 2 obesity band.
            app.Do("slide MyWeight 100");
            app.Do("tap GoToAnalysisResult", "Obesidade Classe 2", "parar de comer tudo o que não é saudável");
            // On a French phone the server's averages, written with a point, still read.
            var culture = CultureInfo.CurrentCulture;
            // fr-FR writes decimals with a comma; the finally block restores the culture, which
            // otherwise stays set for the rest of the thread.
            CultureInfo.CurrentCulture = new CultureInfo("fr-FR");
            try
            {
                app.Do("tap 1", "=== HIT ===");
                app.Do("tap Grid02", "*France*");
                // The 100 kg set above is still the user's weight, so the BMI reads (36,73), and
                // the ideal weight also uses a comma.
                app.Do("tap GoToAnalysisResult", "(36,73)", "57,17 Kg");
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
            AnalyseWithoutServer(app);
        }

        [Fact]
        public void BMR_ShowsTheUsersBMRAndCaloriesByExercise()
        {
            using var app = new Driver();
            Analyse(app, "Grid03", "BMR: Basal Metabolic Rate");
            // The age drops by one while today is still before the 9 April birthday. For example,
            // on 1 March of a year 2025 it is 2025 − 1985 − 1 = 39.
            int age = DateTime.Now.Year - 1985 - (DateTime.Now < new DateTime(DateTime.Now.Year, 4, 9) ? 1 : 0);
            // Takes the mean of three female BMR formulas, rounded to an int. At age 40 they give
            // 1320.8, 1250.25 and 1321.889, so the mean is 1297.646 and the result is 1298.
            int bmr = Convert.ToInt32(((655 + 9.6 * 58 + 1.8 * 165 - 4.7 * age) + (10 * 58 + 6.25 * 165 - 5 * age - 161)
                + (9.247 * 58 + 3.098 * 165 - 4.33 * age + 447.593)) / 3);
            // N0 formats the rounded BMR times 1.75 with the current culture's group separators,
            // which is how the app is expected to print it.
            app.WaitFor("Global (", "You (" + bmr + " Calories/day)", "Calories Required:",
                "120+ minutes of exercise per day: ~" + string.Format("{0:N0}", bmr * 1.75));
        }

        [Fact]
        public void BSA_ShowsAveragesAndTheUsersSurfaceArea()
        {
            using var app = new Driver();
            Analyse(app, "Grid04", "BSA: Body Surface Area");
            // Surface areas come with two decimals and the m² unit.
            app.WaitFor("Global (1.82 m²)", "Country Living In (1.57 m²)", "You (1.63 m²)");
        }

        [Fact]
        public void AnalysisForm_ShowsTheUsersDetailsAndSavesThem()
        {
            using var app = new Driver();
            // The form opens on the stored details (born 1985-04-09, 165 cm, 58 kg). A star marks
            // the selected country entry.
            app.Do("tap Grid00", "Country Living In: 0 *France*", "date: 1985-04-09", "slider: 165", "slider: 58");
            app.Do("pick Picker_CountryLivingIn 1");
            app.Do("date MyDateOfBirth 1990-02-03");
            app.Do("tap MyGender_Male");
            app.Do("slide MyHeight 190");
            app.Do("slide MyWeight 90");
            app.Do("tap GoToAnalysisResult", "You (190 Cm)");
            var anna = app.User("anna@example.com");
            Assert.True(RunUntil(() => anna.Height == 190));
            // Compares every saved field at once. Origin keeps its stored 74, and living-in index
            // 1 is saved as 81.
            Assert.Equal((74, 81, "1990-02-03", "MALE", 90), (anna.CountryOrigin, anna.CountryLivingIn, anna.DOB, anna.Sex, anna.Weight));
            // Stored countries that the list lacks select none and are saved as they were.
            MYGlobalConstants.MYUserDB_Country_Origin = MYGlobalConstants.MYUserDB_Country_LivingIn = 0;
            app.Do("tap 1", "=== HIT ===");
            app.Do("tap Grid00", "Country Living In: 0 France");
            // With no match, no entry carries the star.
            Assert.DoesNotContain("*", app.Screen);
            app.Do("tap GoToAnalysisResult", "=== Height ===");
            // An unmatched country must still be saved back as 0, not replaced by a list entry.
            Assert.True(RunUntil(() => anna.CountryOrigin == 0 && anna.CountryLivingIn == 0));
        }

        [Fact]
        public void MedicalContent_ListsSearchesAndShowsAnEntryWithItsAudio()
        {
            using var app = new Driver();
            app.Do("tap Grid11", "Headache", "Fever");
            app.Do("type MySearchBar HEAD");
            // "HEAD" in capitals still keeps Headache, so the filter ignores case, while Fever
            // drops out.
            Assert.True(RunUntil(() => !app.Screen.Contains("Fever")));
            app.Do("tap 3", "=== Headache ===", "Part of Body", "A pain in the head or face.", "a sudden, severe one needs a doctor");
            app.Do("tap 2", "[audio] headache.mp3");
        }

        [Fact]
        public void Medications_ShowTheMedicationsDetails()
        {
            using var app = new Driver();
            app.Do("tap Grid13", "Paracetamol");
            app.Do("tap 4", "=== Paracetamol ===", "Generic Pharma Ltd", "Generic Name", "Fevernil",
                "liver damage in overdose", "Do not exceed 4 g a day.");
            // A request that fails shows the connection toast.
            app.Do("back", "Paracetamol");
            MYGlobalConstants.MYPlatform_ApiUrl = app.Url + "/missing";
            // The detail request fails against the missing path, so the English connection toast
            // shows.
            app.Do("tap 4", "[toast] Please check your internet connectivity.");
        }

        [Fact]
        public void Articles_SearchShowAnArticleAndOpenItsLinks()
        {
            using var app = new Driver();
            app.Do("tap Grid14", "Sleep and your heart");
            app.Do("type MySearchBar CHILD");
            Assert.True(RunUntil(() => !app.Screen.Contains("Sleep and your heart")));
            app.Do("tap 3", "Fever in children", "(Published By : nurse)", "Related Nutrition", "Diseases : Influenza ⛑");
            // An article with no medicine fields leaves that heading off the page.
            Assert.DoesNotContain("Medicine Fields :", app.Screen);
            app.Do("tap ArticleVideoIcon", "[browser] https://video.health.example/fever-children");
            app.Do("tap Article_D", "=== Influenza ===", "A viral infection of the airways.");
        }

        [Fact]
        public void Messages_ListShowAndDeleteAReceivedMessage()
        {
            using var app = new Driver();
            app.Do("tap Grid22", "=== Message > Received ===", "Your check-up", "Running club");
            // Tab 2 lists sent messages and tab 1 lists received ones.
            app.Do("tab 2", "Re: Your check-up");
            app.Do("tab 1", "Running club");
            app.Do("type MySearchBar club");
            Assert.True(RunUntil(() => !app.Screen.Contains("Your check-up")));
            app.Do("tap 3", "=== Message ===", "bob@example.com", "anna@example.com", "2026-12-02 18:40", "We meet on Saturday at the park gate.");
            app.Do("tap EmailDeleteButton", "=== Message > Received ===", "Your check-up");
            Assert.DoesNotContain("Running club", app.Screen);
            // Deleting removes message 2 from the server's records, not only from the list.
            Assert.DoesNotContain(app.Data.Messages, m => m.Id == 2);
        }

        [Fact]
        public void BarCode_ShowsTheDecodedText()
        {
            using var app = new Driver();
            app.Do("tap Grid20", "=== Scanner ===");
            // The barcode picture is built from the text, so the decoded alert must echo the same
            // text.
            app.Do("scan " + Driver.Picture(BarcodeFormat.CODE_128, "HIT-12345"), "ALERT Bar Code Result: HIT-12345");
        }

        [Fact]
        public void QRCode_OpensALinkInTheBrowserPage()
        {
            using var app = new Driver();
            app.Do("tap Grid21", "=== Scanner ===");
            // The link points at the test server's own tip page, so the browser page can load it.
            string link = app.Url + "/api/WV_TipOfDay.aspx";
            app.Do("scan " + Driver.Picture(BarcodeFormat.QR_CODE, link), "ALERT QR Code Result: " + link + " [Visit / Cancel]");
            app.Do("answer ok", "=== Browser ===", "Tip of the day");
        }

        [Fact]
        public void Tips_ActivateAThemeWithTheAppsFreeCode()
        {
            using var app = new Driver();
            app.Do("tap MYWelcome_Image", "=== Tips > Themes ===", "Eating Well");
            app.Do("type MySearchBar eat");
            Assert.True(RunUntil(() => !app.Screen.Contains("Healthy Heart")));
            app.Do("tap 3", "=== Activation ===", "Eating Well");
            app.Do("tap Subscribe_Button", "PROMPT : Please enter your Activation Code");
            app.Do("answer ok", "Right_G.png");
            // The activation is recorded on the server for user 1 and theme 3.
            Assert.Contains(app.Data.Activations, a => a.UserId == 1 && a.ThemeId == 3);
        }

        [Fact]
        public void Tips_ReadMyThemesTipsAndPlayOne()
        {
            using var app = new Driver();
            app.Do("tap Grid30", "=== Tips > Themes ===");
            app.Do("tab 2", "Better Sleep");
            // The My Themes tab lists only themes the user has activated.
            Assert.DoesNotContain("Healthy Heart", app.Screen);
            app.Do("tap 2", "=== My Tips ===", "Go to bed at the same time each night.", "Drink coffee late in the evening.");
            app.Do("tap 2", "[audio] tip_3.mp3");
        }

        [Fact]
        public void Quiz_AnswersATipAndPlaysAgain()
        {
            using var app = new Driver();
            app.Do("tap Grid31", "=== Quiz ===");
            // Reads the quiz page's type label after its text arrives; an empty label means the
            // question has not loaded yet.
            var type = (Xamarin.Forms.Label)Shown.FindByName("Quiz_Type");
            Assert.True(RunUntil(() => !string.IsNullOrEmpty(type.Text)));
            // The icon expected for the up answer depends on the quiz type: right when the type is
            // DO, wrong otherwise.
            app.Do("tap QuizResponseUp", type.Text == "DO" ? "Right_G.png" : "Wrong_R.png");
            app.Do("tap PlayAgain_Button", "ThumbsUp.png");
        }
    }
}
