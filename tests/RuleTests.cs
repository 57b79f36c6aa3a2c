/*
 * Checks the rules behind the jobs: each billing path on subscribe, BMI bands, male figures, and
 * the paths taken with no e-mail, a blocked user, no connection or no audio file. Each test starts
 * its own Driver with options (billing type, e-mail, offline) and then checks the screen and the
 * server's records. Where a step should not change server data, the test waits a short time before
 * asserting, so that late requests are also caught.
 */
using Plugin.InAppBilling;
using Xunit;
using static Phone.Phone;

namespace Tests
{
    /// <summary>
    /// The rules, branches and error paths that the jobs rest on.
    /// </summary>
    public class RuleTests
    {
        // HIT_Activation's billing paths, as the server's BILLINGOPTIONS names them.
        [Theory]
        [InlineData("ACTIVATION_CODE", "WRONG123", "ALERT : Sorry. Please try with a valid Activation Code.", false)]
        [InlineData("NONE", null, "Right_G.png", true)]
        [InlineData("GOOGLE_OTP", null, "ALERT : No purchase has been made.", false)]
        [InlineData("GOOGLE_SUB", "paid", "ALERT : Subscribed successfully!", true)]
        [InlineData("FORTUMO_OTP", null, "[browser] https://billing.example/api/WV_Fortumo_OTP.aspx?UserWLP=AAAA0&UserId=1&UserEmail=ANNA@EXAMPLE.COM&UserTTID=1", false)]
        public void Subscribe_FollowsTheServersBillingType(string billing, string answer, string shown, bool activated)
        {
            // The billing option handed to the Driver selects which subscribe path the activation
            // page follows.
            using var app = new Driver(billing: billing);
            Assert.True(RunUntil(() => obviZa.MYGlobalConstants.MYUser_DetailsFlag == 1));
            // "paid" is not a prompt answer; it marks the subscription product as bought before
            // the tap.
            if (answer == "paid")
                CrossInAppBilling.Current.MarkPaid("sub_w_t1");
            app.Do("tap Grid30", "Healthy Heart");
            app.Do("tap 3", "=== Activation ===", "Healthy Heart");
            app.Do("tap Subscribe_Button");
            // Only the activation-code path opens a prompt that needs a typed answer.
            if (answer != null && answer != "paid")
            {
                app.WaitFor("PROMPT");
                app.Do("answer " + answer);
            }
            app.WaitFor(shown);
            // Alerts block the page until they are dismissed with ok.
            if (shown.StartsWith("ALERT"))
                app.Do("answer ok");
            if (activated)
                app.WaitFor("Right_G.png");
            // The condition is never true, so this just lets the app run for 500 ms before the
            // record check, which also catches an activation that arrives late.
            RunUntil(() => false, 500);
            Assert.Equal(activated, app.Data.Activations.Any(a => a.UserId == 1 && a.ThemeId == 1));
            // Every path, successful or not, writes a log line naming its billing type.
            Assert.Contains(app.Data.BillingLog, line => line.Contains("AAAA0_" + billing));
        }

        [Theory]
        [InlineData(45, "Under Weight", "(16.53)")]
        [InlineData(75, "Over Weight", "(27.55)")]
        [InlineData(110, "Morbid Obesity", "(40.40)")]
        public void BMI_FallsInItsBand(int weight, string band, string bmi)
        {
            using var app = new Driver();
            app.Do("tap Grid02", "*France*");
            app.Do("slide MyWeight " + weight);
            // At 1.65 m the weights give 45 / 2.7225 = 16.53, 75 / 2.7225 = 27.55 and 110 / 2.7225
            // = 40.40. The ideal weight depends only on height, so it stays 57.17 kg.
            app.Do("tap GoToAnalysisResult", "You " + bmi, band, "57.17 Kg");
        }

        // bob@example.com: male, 180 cm, 82 kg, born in 1979.
        [Fact]
        public void MaleFigures_LeanMassBodyFatIdealWeightAndBMR()
        {
            using var app = new Driver("bob@example.com");
            app.Do("tap Grid01", "*France*");
            app.Do("tap GoToAnalysisResult", "You (82 Kg)", "73.58%", "26.42%");
            app.Do("tap 1", "=== HIT ===");
            app.Do("tap Grid02", "*France*");
            // 82 / 1.80² = 25.31, and the expected ideal weight equals 22.5 × 3.24 = 72.90 kg.
            app.Do("tap GoToAnalysisResult", "You (25.31)", "Over Weight", "72.90 Kg");
            app.Do("tap 1", "=== HIT ===");
            app.Do("tap Grid03", "*France*");
            // The age drops by one while today is before the 2 November birthday.
            int age = DateTime.Now.Year - 1979 - (DateTime.Now < new DateTime(DateTime.Now.Year, 11, 2) ? 1 : 0);
            // Takes the mean of three male BMR formulas for 82 kg and 180 cm, rounded to an int.
            int bmr = Convert.ToInt32(((66 + 13.7 * 82 + 5 * 180 - 6.8 * age) + (10 * 82 + 6.25 * 180 - 5 * age + 5)
                + (13.397 * 82 + 4.799 * 180 - 5.677 * age + 88.362)) / 3);
            app.Do("tap GoToAnalysisResult", "You (" + bmr + " Calories/day)");
        }

        [Fact]
        public void NoEmail_ShowsTheToastAndSendsNoRequest()
        {
            using var app = new Driver(email: "");
            app.Do("tap Grid10", "=== Medicine Fields ===", "[toast] There is no email address associated to this application.");
            RunUntil(() => false, 500);
            Assert.DoesNotContain("row:", app.Screen);
            // A count still at 6 shows that no user record was added.
            Assert.Equal(6, app.Data.Users.Count);
        }

        [Fact]
        public void BlockedUser_GetsTheNotAccessibleAlert()
        {
            using var app = new Driver("blocked@example.com");
            // Each refused list stays empty, searched or not.
            foreach (var (grid, tab) in new[] { ("Grid12", 0), ("Grid14", 0), ("Grid30", 1), ("Grid22", 1), ("Grid22", 2) })
            {
                app.Do("tap " + grid);
                Assert.True(RunUntil(() => app.Screen.Contains("ALERT : Unfortunately, this service is not accessible to you.")));
                // Alerts are dismissed until none appears for 500 ms, since one alert can follow
                // another.
                do app.Do("answer ok");
                while (RunUntil(() => app.Screen.Contains("ALERT"), 500));
                if (tab > 0)
                    app.Do("tab " + tab);
                app.Do("type MySearchBar a");
                Assert.DoesNotContain("row:", app.Screen);
                app.Do("tap 1", "=== HIT ===");
            }
        }

        [Fact]
        public void Offline_ShowsTheConnectionToast()
        {
            using var app = new Driver(offline: true);
            app.Do("tap Grid31", "=== Quiz ===", "[toast] Please check your internet connectivity.");
            Assert.Equal(6, app.Data.Users.Count);
        }

        [Fact]
        public void ContentWithoutAudio_IsReadAloud()
        {
            using var app = new Driver();
            app.Do("tap Grid11", "Fever");
            app.Do("tap 5", "=== Fever ===", "A body temperature above 38 °C.");
            // Fever has no audio file, so its text is spoken instead.
            app.Do("tap 2", "[speech] A body temperature above 38 °C.");
        }
    }
}
