/*
 * Holds the app's display text in public static string fields that start out in English and are
 * rewritten in place whenever SetLanguageKeys runs. The method first makes sure a language id is
 * known. It loads user details through MYGlobalFunctions.GetUserDetails and, only when that call
 * throws, derives the id from the device's ISO language code. It then switches on
 * MYUserDB_Lang_Id, a value shared through the statically imported MYGlobalConstants, and assigns
 * the text for that language, with English for any id it does not list. Text read from the fields
 * before the call, or while it runs, can still be in the earlier language.
 */
using System;
using Xamarin.Forms;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using Xamarin.Essentials;
using static obviZa.MYGlobalConstants;

namespace obviZa
{
    /// <summary>
    /// Has no modifier, so as a top-level class it is internal to the assembly. It declares only
    /// static members, so any instance would carry no state of its own, and all readers share one
    /// set of strings. The language held at any moment is whatever the last SetLanguageKeys call
    /// assigned, or the English initializers if no call has run yet.
    /// </summary>
    class MYGlobalLanguage
    {
        /// <summary>
        /// The field initializers give the English text that code reads before SetLanguageKeys
        /// first runs. Case 1 and the default case of the language switch assign the same English
        /// text again. An edit made only here therefore changes only what is seen before that first
        /// call, and is overwritten as soon as the method runs. The fields are public and writable,
        /// so any other code can also replace a value between calls.
        /// </summary>
        public static string AccessDenied = "Unfortunately, this service is not accessible to you.";
        /// <summary>
        /// Holds the connectivity message. Like the other fields, it is only replaced when
        /// SetLanguageKeys reaches its language switch. If the first GetUserDetails call throws
        /// before that point, this English default stays in place.
        /// </summary>
        public static string MYPage_Connection_NOK = "Please check your internet connectivity.";
        /// <summary>
        /// Holds the message for a missing email address. The condition at the top of
        /// SetLanguageKeys reads MYUser_Email_ValidFlag, but nothing in this class sets or shows
        /// this text on its own; the string is only stored for other readers.
        /// </summary>
        public static string MYPage_Email_NOK = "There is no email address associated to this application.";
        /// <summary>
        /// Holds the OK button text. French, Spanish, Arabic and Chinese assign a word of their
        /// own. German, Italian, Romanian, Indonesian, Tagalog, both Portuguese cases and Polish
        /// keep "OK", so a value equal to the English one is not by itself a sign of an
        /// untranslated string.
        /// </summary>
        public static string MYPage_OK = "OK";
        public static string MYPage_Continue = "Continue";
        public static string MYPage_Cancel = "Cancel";
        public static string MYPage_Update = "Update";
        public static string MYPage_Delete = "Delete";
        public static string MYPage_Visit = "Visit";
        /// <summary>
        /// Holds the message shown when no purchase is found, paired with the success text on the
        /// next line. Both are plain strings; nothing in this class checks purchases.
        /// </summary>
        public static string MYPage_Purchase_None = "No purchase has been made.";
        public static string MYPage_Purchase_OK = "Subscribed successfully!";
        /// <summary>
        /// Holds the browser page title. German, Italian, Romanian, Indonesian and Tagalog keep the
        /// English word "Browser", while Spanish, both Portuguese cases, Polish, Russian, Arabic
        /// and Chinese translate it.
        /// </summary>
        public static string MYPageTitle_Browser = "Browser";
        /// <summary>
        /// Holds the two result-page titles for bar codes and QR codes. Each language keeps the
        /// letters "QR" inside its translated title, so the QR title differs from the bar-code
        /// title in each case.
        /// </summary>
        public static string MYPageTitle_BarCodeResult = "Bar Code Result";
        public static string MYPageTitle_QRCodeResult = "QR Code Result";
        public static string MYPageTitle_Email = "Message";
        public static string MYPageTitle_Email_Received = "Received";
        public static string MYPageTitle_Email_Sent = "Sent";
        /// <summary>
        /// Holds the main page title, copied from MYPlatform_AppName instead of a literal. Each
        /// case of the language switch copies it again, so the main page title is the same for
        /// every language id handled in this class. The initializer reads the value once when the
        /// class is initialized, and each call to SetLanguageKeys reads it again.
        /// </summary>
        public static string MYPageTitle_MainPage = MYPlatform_AppName;
        public static string MYPageTitle_HIT = "Tips";
        public static string MYPageTitle_Themes = "Themes";
        /// <summary>
        /// Holds the activation page title. The next field holds the subscribe button text, which
        /// in Chinese gets the same characters as the subscriptions title two lines below. In that
        /// language the two fields cannot be told apart by their text.
        /// </summary>
        public static string MYPageTitle_Activation = "Activation";
        public static string MYPageTitle_Activation_Subscribe_Button = "Subscribe";
        public static string MYPageTitle_Subscription = "Subscriptions";
        /// <summary>
        /// Holds the prompt for an activation code, paired with the invalid-code message on the
        /// next line. Validating a code is not part of this class; these fields hold only the
        /// wording.
        /// </summary>
        public static string MYPageActivation_EnterActivationCode = "Please enter your Activation Code";
        public static string MYPageActivation_InvalidActivationCode = "Sorry. Please try with a valid Activation Code.";
        public static string MYPageTitle_Content = "My Tips";
        public static string MYPageTitle_Quiz = "Quiz";
        public static string MYPageTitle_Quiz_PlayAgain_Button = "Play Again";
        public static string MYPageTitle_Analyse = "Analyse";
        public static string MYPageEmail_From = "From";
        public static string MYPageEmail_To = "To";
        public static string MYPageEmail_Date = "Dated";
        /// <summary>
        /// Holds the contrasting labels "Global" and "You", kept next to each other in each case of
        /// the language switch. The values vary widely between languages: Spanish and Brazilian
        /// "Mundial", Italian "Mondo", German "Weltweit".
        /// </summary>
        public static string MYPageContent_Global = "Global";
        public static string MYPageContent_You = "You";
        public static string MYPageContent_CountryOrigin = "Country of Origin";
        public static string MYPageContent_CountryLivingIn = "Country Living In";
        public static string MYPageContent_DateOfBirth = "Date of Birth";
        /// <summary>
        /// Holds the gender label, followed by the male and female option texts. They are three
        /// independent strings with no shared key, so a value stored elsewhere has to be matched to
        /// the option by field, not by comparing text across languages.
        /// </summary>
        public static string MYPageContent_Gender = "Gender";
        public static string MYPageContent_Male = "Male";
        public static string MYPageContent_Female = "Female";
        public static string MYPageContent_Height = "Height";
        public static string MYPageContent_Weight = "Weight";
        /// <summary>
        /// Holds the body-measure labels, each written as an abbreviation, a colon and the expanded
        /// name. Several languages change the abbreviation itself, for example French "MCM", "GC"
        /// and "IMC". Splitting these labels on the text before the colon therefore gives a
        /// different key for each language.
        /// </summary>
        public static string MYPageContent_LBM = "LBM: Lean Body Mass";
        public static string MYPageContent_BF = "BF: Body Fat";
        public static string MYPageContent_BMI = "BMI: Body Mass Index";
        /// <summary>
        /// Starts six title and description pairs in a fixed order: UW, NO, OW, C1, C2 and MO. Each
        /// case assigns the pairs in the same order. Nothing in this class maps a BMI number to one
        /// of the six pairs; the fields hold only text.
        /// </summary>
        public static string MYPageContent_BMI_UW_Title = "Under Weight";
        /// <summary>
        /// Holds a description that is one long sentence-level string. Each language writes its own
        /// version of this text, so a change to the wording has to be made separately in every case
        /// that should carry it.
        /// </summary>
        public static string MYPageContent_BMI_UW_Desc = "Being underweight can damage your health and can weakened immune system, fragile bones and lack of energy. It could due to medical cause or diet is not providing enough energy.";
        public static string MYPageContent_BMI_NO_Title = "Normal Weight";
        public static string MYPageContent_BMI_NO_Desc = "This weight is good indicator. It is important to eat a healthy and balanced diet to maintain a healthy weight. Physical activity will be good also.";
        public static string MYPageContent_BMI_OW_Title = "Over Weight";
        public static string MYPageContent_BMI_OW_Desc = "This is above the ideal range, means one needs to put attention, start doing physical exercise regularly and find the balance diet.";
        public static string MYPageContent_BMI_C1_Title = "Obesity Class 1";
        /// <summary>
        /// Holds a description with two numbers, at least 6 hours per week, and the C2 description
        /// holds 60 to 90 minutes per day. These numbers are part of the display text in each
        /// language and are not tied to any calculation in this class. Changing them means editing
        /// the wording in each case.
        /// </summary>
        public static string MYPageContent_BMI_C1_Desc = "One may have moderate risk of heart disease, stroke and type 2 diabetes. Diet needs to be taken care seriously and start doing at least 6 hours of exercise every week.";
        public static string MYPageContent_BMI_C2_Title = "Obesity Class 2";
        public static string MYPageContent_BMI_C2_Desc = "Weight is becoming very critical and can lead to high risk of heart diseases, stroke and type 2 diabetes. One needs to do at least 60 to 90 minutes of daily physical exercise and stop eating all unhealthy and food with any kind of fat.";
        public static string MYPageContent_BMI_MO_Title = "Morbid Obesity";
        public static string MYPageContent_BMI_MO_Desc = "Morbid obesity is a chronic condition and can interfere with breathing and walking. Obesity is determined by genetics, behavior, internally set points of weight, and eating habits. Because of these factors, it is recommended to see your doctor and so that one does not loses the ability to control their weight.";
        /// <summary>
        /// Holds the ideal-weight label, shown next to the BMR, BSA and exercise labels that
        /// follow. All are plain labels with no number formatting.
        /// </summary>
        public static string MYPageContent_IdealWeight = "Ideal Weight";
        /// <summary>
        /// Holds the BMR label, with the unit, calories-required and exercise-duration texts in the
        /// following fields. Only the English CalReq value ends with a colon; the translated values
        /// leave it out, so text built around that field gets different punctuation in each
        /// language.
        /// </summary>
        public static string MYPageContent_BMR = "BMR: Basal Metabolic Rate";
        public static string MYPageContent_BMR_Unit = "Calories/day";
        public static string MYPageContent_BMR_CalReq = "Calories Required:";
        public static string MYPageContent_BSA = "BSA: Body Surface Area";
        /// <summary>
        /// Holds a lower-case fragment, unlike most labels. In each language it begins with a word
        /// for minutes, which suggests it is placed after a number, but nothing here builds that
        /// combined text.
        /// </summary>
        public static string MYPageContent_BMR_ExerciseDuration = "minutes of exercise per day";
        /// <summary>
        /// Holds the titles for the medicine field, symptom, disease, medication and articles
        /// lists. They are followed by the labels used inside articles and content entries.
        /// </summary>
        public static string MYPageTitle_MedicineField = "Medicine Fields";
        public static string MYPageTitle_Symptom = "Symptoms";
        public static string MYPageTitle_Disease = "Diseases";
        public static string MYPageTitle_Medication = "Medications";
        public static string MYPageTitle_Articles = "Articles";
        public static string MYPageArticle_Publisher = "Published By";
        public static string MYPageArticle_ExternalSource = "External Source Link";
        public static string MYPageArticle_NonMed = "Potential Non-Medicine approach";
        public static string MYPageArticle_Nutrition = "Related Nutrition";
        /// <summary>
        /// Holds the labels for content detail: description, short description, part of body,
        /// company, generic and brand names, side effects and precautions. Each case assigns them
        /// in this same order.
        /// </summary>
        public static string MYPageContent_Description = "Description";
        public static string MYPageContent_ShortDescription = "Short Description";
        public static string MYPageContent_PartOfBody = "Part of Body";
        public static string MYPageContent_Pharma = "Pharmaceutical Company";
        public static string MYPageContent_Generic = "Generic Name";
        public static string MYPageContent_Brand = "Brand Name";
        public static string MYPageContent_SideEffect = "Side Effects";
        public static string MYPageContent_Precaution = "Precautions";
        /// <summary>
        /// Holds the settings title and the language picker prompt. In this class, changing the
        /// language means setting MYUserDB_Lang_Id and then calling SetLanguageKeys again, because
        /// the fields do not update themselves.
        /// </summary>
        public static string MYPageTitle_Settings = "Settings";
        public static string MYPageTitle_Settings_PickerLanguage = "Select Language";
        /// <summary>
        /// Holds the disclaimer as a single string without line breaks, so any paragraphing is left
        /// to whatever displays it. The English, Spanish, German, Italian, Romanian, Indonesian,
        /// Tagalog, Portuguese, Polish, Russian and Chinese versions begin with a heading word and
        /// a colon, while the French and Arabic versions begin directly with the body text.
        /// </summary>
        public static string MYPage_Disclaimer = "Disclaimer: Every effort has been made to ensure that the information provided here is accurate and easy to understand. The information has been compiled for general-purpose; therefore we do not recommend using it without consulting with your doctor or pharmacist. We neither endorse nor recommend any diagnose, treatment, drugs, therapy, auto-diagnosis or self-medication. The information is designed only to increase awareness and not as a substitute to healthcare practitioners’ expertise. The information contained herein is not intended to cover all possible uses, directions, precautions, warnings, drug interactions, allergic reactions, or side effects, and we do not assume any responsibility for any aspect of healthcare administered with the aid of the information provided.";
        /// <summary>
        /// Makes sure a language id is set, then rewrites every field this switch covers with that
        /// language's text. It returns nothing. Its only results are the changed static fields here
        /// and whatever MYGlobalFunctions.GetUserDetails or the fallback branch write into the
        /// shared MYGlobalConstants values. Calling it twice with the same id assigns the same
        /// strings again, so repeated calls are harmless. Calling it after changing
        /// MYUserDB_Lang_Id switches the whole set.
        /// </summary>
        public static void SetLanguageKeys()
        {
            // Treats either a zero user id or a zero details flag as "user details not loaded".
            // For example, an id of 42 with a details flag of 0 still enters this block.
            if (MYUserDB_Id == 0 || MYUser_DetailsFlag == 0)
            {
                // Loads user details only when the email flag equals exactly 1; any other value,
                // such as 0, skips the load. This call is not wrapped in a try block. If it
                // throws, the exception leaves SetLanguageKeys before the language switch runs,
                // and the fields keep their previous text.
                if (MYUser_Email_ValidFlag == 1) { MYGlobalFunctions.GetUserDetails(); }
            }

            // Asks whether a language is still unknown: either a zero id or an empty code. The
            // test compares against the empty string, so a null code does not meet it; in that
            // case only a zero id opens the block.
            if (MYUserDB_Lang_Id == 0 || MYUserDB_Lang_Code == "")
            {
                // Tries to load user details a second time. When the block at the top already
                // called GetUserDetails and the language is still unset, one SetLanguageKeys call
                // runs GetUserDetails twice. If this call returns normally, the device language is
                // never consulted.
                try { MYGlobalFunctions.GetUserDetails(); }
                catch { 
                    // Compares the device code with case-sensitive exact string matching. Only the
                    // upper-case two-letter codes listed below are recognized. A lower-case "fr"
                    // or a null value goes to the default branch and yields English.
                    switch (MYDevice_LangISO)
                    {
                        #region Assign User Language based on device language
                        // Arabic
                        case "AR":
                            // Maps "AR" to id 13, which the later switch turns into the Arabic
                            // strings. Each branch here sets both the id and the code, so the two
                            // values stay in step, although only the id decides which text is
                            // loaded.
                            MYUserDB_Lang_Id = 13;
                            MYUserDB_Lang_Code = "AR";
                            break;

                        // Portuguese - Brazil
                        case "BR":
                            // Maps "BR" to id 9, the Brazilian Portuguese case. This code and "PT"
                            // lead to different ids, so the two Portuguese variants remain
                            // separate entries even though their text is the same.
                            MYUserDB_Lang_Id = 9;
                            MYUserDB_Lang_Code = "BR";
                            break;

                        // Chinese - China
                        case "CN":
                            // Maps "CN" to id 14, the Chinese case. The "ZH" branch further down
                            // reaches the same id.
                            MYUserDB_Lang_Id = 14;
                            MYUserDB_Lang_Code = "CN";
                            break;

                        // Deutsch - Germany
                        case "DE":
                            // Maps "DE" to id 4. Trace: device code "DE" and GetUserDetails
                            // throwing give MYUserDB_Lang_Id 4, and the switch below then assigns
                            // the German strings in case 4.
                            MYUserDB_Lang_Id = 4;
                            MYUserDB_Lang_Code = "DE";
                            break;

                        // English - All English
                        case "EN":
                            // Maps "EN" to id 1. This gives the same result as the default branch
                            // at the end of this switch, but it sets the id explicitly instead of
                            // relying on the fallback.
                            MYUserDB_Lang_Id = 1;
                            MYUserDB_Lang_Code = "EN";
                            break;

                        // Spanish - Spain
                        case "ES":
                            // Maps "ES" to id 3, the Spanish case.
                            MYUserDB_Lang_Id = 3;
                            MYUserDB_Lang_Code = "ES";
                            break;

                        // French - France
                        case "FR":
                            // Maps "FR" to id 2, the French case. The ids are not in alphabetical
                            // order of the codes: EN is 1, FR is 2, ES is 3. The numbers have to
                            // match the case labels in the second switch, not any order of the
                            // codes.
                            MYUserDB_Lang_Id = 2;
                            MYUserDB_Lang_Code = "FR";
                            break;

                        // Bahasa Indonesia - Indonesia
                        case "ID":
                            // Maps "ID" to id 7, the Indonesian case.
                            MYUserDB_Lang_Id = 7;
                            MYUserDB_Lang_Code = "ID";
                            break;

                        // Italian - Italy
                        case "IT":
                            // Maps "IT" to id 5, the Italian case.
                            MYUserDB_Lang_Id = 5;
                            MYUserDB_Lang_Code = "IT";
                            break;

                        // Tagalog - Philippines
                        case "PH":
                            // Maps "PH" to id 8, the Tagalog case. The code stored in
                            // MYUserDB_Lang_Code is "PH".
                            MYUserDB_Lang_Id = 8;
                            MYUserDB_Lang_Code = "PH";
                            break;

                        // Polish - Poland
                        case "PL":
                            // Maps "PL" to id 11, the Polish case.
                            MYUserDB_Lang_Id = 11;
                            MYUserDB_Lang_Code = "PL";
                            break;

                        // Portuguese - Portugal
                        case "PT":
                            // Maps "PT" to id 10, the Portuguese case that sits next to Brazilian
                            // id 9.
                            MYUserDB_Lang_Id = 10;
                            MYUserDB_Lang_Code = "PT";
                            break;

                        // Romanian - Romania
                        case "RO":
                            // Maps "RO" to id 6, the Romanian case.
                            MYUserDB_Lang_Id = 6;
                            MYUserDB_Lang_Code = "RO";
                            break;

                        // Russian - Russia
                        case "RU":
                            // Maps "RU" to id 12, the Russian case.
                            MYUserDB_Lang_Id = 12;
                            MYUserDB_Lang_Code = "RU";
                            break;

                        // Mandarin - Chinese
                        case "ZH":
                            // Maps "ZH" to id 14 but stores the code "CN". Both Chinese device
                            // codes therefore end with the same id and the same stored code. After
                            // this branch, nothing reading MYUserDB_Lang_Code can tell whether the
                            // device reported "ZH" or "CN".
                            MYUserDB_Lang_Id = 14;
                            MYUserDB_Lang_Code = "CN";
                            break;

                        // English - Default, if unknown
                        default:
                            // Handles any unlisted or null device code by choosing English id 1
                            // and code "EN". For example, a device code of "JA" or "fr" gives
                            // English text.
                            MYUserDB_Lang_Id = 1;
                            MYUserDB_Lang_Code = "EN";
                            break;
                        #endregion
                    }
                }
            }

            #region MY - Language
            // Chooses the text by MYUserDB_Lang_Id alone; MYUserDB_Lang_Code is never read here.
            // The ids 1 to 14 have their own cases. Any other value, including 0, a negative
            // number or 15, falls to the default English case.
            switch (MYUserDB_Lang_Id)
            {
                #region English
                // English, reached by id 1, which the device fallback sets for "EN" and for
                // unknown codes. Its text matches the field initializers and the default case. An
                // English wording change has to be made in all three places for the text to look
                // the same before and after SetLanguageKeys, whatever the id.
                case 1:
                    {
                        // Starts a run of independent assignments whose order has no effect. A
                        // field that a case does not assign keeps the text left by the previous
                        // call, so a new field needs an assignment in each case.
                        AccessDenied = "Unfortunately, this service is not accessible to you.";
                        MYPage_Connection_NOK = "Please check your internet connectivity.";
                        MYPage_Email_NOK = "There is no email address associated to this application.";
                        MYPage_OK = "OK";
                        MYPage_Continue = "Continue";
                        MYPage_Cancel = "Cancel";
                        MYPage_Update = "Update";
                        MYPage_Delete = "Delete";
                        MYPage_Visit = "Visit";
                        MYPage_Purchase_None = "No purchase has been made.";
                        MYPage_Purchase_OK = "Subscribed successfully!";
                        MYPageTitle_Browser = "Browser";
                        MYPageTitle_BarCodeResult = "Bar Code Result";
                        MYPageTitle_QRCodeResult = "QR Code Result";
                        MYPageTitle_Email = "Message";
                        MYPageTitle_Email_Received = "Received";
                        MYPageTitle_Email_Sent = "Sent";
                        // Re-reads MYPlatform_AppName, as every case does, so the main page title
                        // is not translated. It reflects the current value of that member each
                        // time SetLanguageKeys runs.
                        MYPageTitle_MainPage = MYPlatform_AppName;
                        MYPageTitle_HIT = "Tips";
                        MYPageTitle_Themes = "Themes";
                        MYPageTitle_Activation = "Activation";
                        MYPageTitle_Activation_Subscribe_Button = "Subscribe";
                        MYPageTitle_Subscription = "Subscriptions";
                        MYPageActivation_EnterActivationCode = "Please enter your Activation Code";
                        MYPageActivation_InvalidActivationCode = "Sorry. Please try with a valid Activation Code.";
                        MYPageTitle_Content = "My Tips";
                        MYPageTitle_Quiz = "Quiz";
                        MYPageTitle_Quiz_PlayAgain_Button = "Play Again";
                        MYPageTitle_Analyse = "Analyse";
                        MYPageEmail_From = "From";
                        MYPageEmail_To = "To";
                        MYPageEmail_Date = "Dated";
                        MYPageContent_Global = "Global";
                        MYPageContent_You = "You";
                        MYPageContent_CountryOrigin = "Country of Origin";
                        MYPageContent_CountryLivingIn = "Country Living In";
                        MYPageContent_DateOfBirth = "Date of Birth";
                        MYPageContent_Gender = "Gender";
                        MYPageContent_Male = "Male";
                        MYPageContent_Female = "Female";
                        MYPageContent_Height = "Height";
                        MYPageContent_Weight = "Weight";
                        MYPageContent_LBM = "LBM: Lean Body Mass";
                        MYPageContent_BF = "BF: Body Fat";
                        MYPageContent_BMI = "BMI: Body Mass Index";
                        MYPageContent_BMI_UW_Title = "Under Weight";
                        MYPageContent_BMI_UW_Desc = "Being underweight can damage your health and can weakened immune system, fragile bones and lack of energy. It could due to medical cause or diet is not providing enough energy.";
                        MYPageContent_BMI_NO_Title = "Normal Weight";
                        MYPageContent_BMI_NO_Desc = "This weight is good indicator. It is important to eat a healthy and balanced diet to maintain a healthy weight. Physical activity will be good also.";
                        MYPageContent_BMI_OW_Title = "Over Weight";
                        MYPageContent_BMI_OW_Desc = "This is above the ideal range, means one needs to put attention, start doing physical exercise regularly and find the balance diet.";
                        MYPageContent_BMI_C1_Title = "Obesity Class 1";
                        // Writes the number 6 into the English text. The matching sentence in each
                        // other case states the same figure in its own words, and no code keeps
                        // them in step.
                        MYPageContent_BMI_C1_Desc = "One may have moderate risk of heart disease, stroke and type 2 diabetes. Diet needs to be taken care seriously and start doing at least 6 hours of exercise every week.";
                        MYPageContent_BMI_C2_Title = "Obesity Class 2";
                        MYPageContent_BMI_C2_Desc = "Weight is becoming very critical and can lead to high risk of heart diseases, stroke and type 2 diabetes. One needs to do at least 60 to 90 minutes of daily physical exercise and stop eating all unhealthy and food with any kind of fat.";
                        MYPageContent_BMI_MO_Title = "Morbid Obesity";
                        MYPageContent_BMI_MO_Desc = "Morbid obesity is a chronic condition and can interfere with breathing and walking. Obesity is determined by genetics, behavior, internally set points of weight, and eating habits. Because of these factors, it is recommended to see your doctor and so that one does not loses the ability to control their weight.";
                        MYPageContent_IdealWeight = "Ideal Weight";
                        MYPageContent_BMR = "BMR: Basal Metabolic Rate";
                        MYPageContent_BMR_Unit = "Calories/day";
                        MYPageContent_BMR_CalReq = "Calories Required:";
                        MYPageContent_BSA = "BSA: Body Surface Area";
                        MYPageContent_BMR_ExerciseDuration = "minutes of exercise per day";
                        MYPageTitle_MedicineField = "Medicine Fields";
                        MYPageTitle_Symptom = "Symptoms";
                        MYPageTitle_Disease = "Diseases";
                        MYPageTitle_Medication = "Medications";
                        MYPageTitle_Articles = "Articles";
                        MYPageArticle_Publisher = "Published By";
                        MYPageArticle_ExternalSource = "External Source Link";
                        MYPageArticle_NonMed = "Potential Non-Medicine approach";
                        MYPageArticle_Nutrition = "Related Nutrition";
                        MYPageContent_Description = "Description";
                        MYPageContent_ShortDescription = "Short Description";
                        MYPageContent_PartOfBody = "Part of Body";
                        MYPageContent_Pharma = "Pharmaceutical Company";
                        MYPageContent_Generic = "Generic Name";
                        MYPageContent_Brand = "Brand Name";
                        MYPageContent_SideEffect = "Side Effects";
                        MYPageContent_Precaution = "Precautions";
                        MYPageTitle_Settings = "Settings";
                        MYPageTitle_Settings_PickerLanguage = "Select Language";
                        // Assigns the English disclaimer, which matches the initializer at the top
                        // of the class.
                        MYPage_Disclaimer = "Disclaimer: Every effort has been made to ensure that the information provided here is accurate and easy to understand. The information has been compiled for general-purpose; therefore we do not recommend using it without consulting with your doctor or pharmacist. We neither endorse nor recommend any diagnose, treatment, drugs, therapy, auto-diagnosis or self-medication. The information is designed only to increase awareness and not as a substitute to healthcare practitioners’ expertise. The information contained herein is not intended to cover all possible uses, directions, precautions, warnings, drug interactions, allergic reactions, or side effects, and we do not assume any responsibility for any aspect of healthcare administered with the aid of the information provided.";
                        // Ends the case. C# does not allow control to fall through from one case
                        // section to the next, so each language block needs this break or another
                        // jump.
                        break;
                    }
                #endregion

                #region French 
                // French, reached by id 2, which the device fallback sets only for the upper-case
                // code "FR".
                case 2:
                    {
                        AccessDenied = "Malheureusement, ce service ne vous est pas accessible.";
                        MYPage_Connection_NOK = "Veuillez vérifier votre connexion Internet.";
                        MYPage_Email_NOK = "Il n'y a pas encore d'adresse e-mail associée à cette application.";
                        // Assigns "D'accord" to the OK button, one of the few languages that
                        // replaces the English word.
                        MYPage_OK = "D'accord";
                        MYPage_Continue = "Continuer";
                        MYPage_Cancel = "Annuler";
                        MYPage_Update = "Mettre à jour";
                        MYPage_Delete = "Supprimer";
                        MYPage_Visit = "Visiter";
                        MYPage_Purchase_None = "Aucun achat n'a été effectué.";
                        MYPage_Purchase_OK = "Inscription réussie!";
                        MYPageTitle_Browser = "Navigateur";
                        MYPageTitle_BarCodeResult = "Résultat du code à Barres";
                        MYPageTitle_QRCodeResult = "Résultat du code QR";
                        MYPageTitle_Email = "Message";
                        MYPageTitle_Email_Received = "Reçu";
                        MYPageTitle_Email_Sent = "Envoyé";
                        // Copies MYPlatform_AppName unchanged, so the French main page title
                        // equals the English one.
                        MYPageTitle_MainPage = MYPlatform_AppName;
                        MYPageTitle_HIT = "Astuces";
                        MYPageTitle_Themes = "Thèmes";
                        MYPageTitle_Activation = "Activation";
                        MYPageTitle_Activation_Subscribe_Button = "S'abonner";
                        MYPageTitle_Subscription = "Abonnements";
                        MYPageActivation_EnterActivationCode = "Veuillez saisir votre code d'activation";
                        MYPageActivation_InvalidActivationCode = "Désolé. Veuillez essayer avec un code d'activation valide.";
                        MYPageTitle_Content = "Mes conseils";
                        MYPageTitle_Quiz = "Quiz";
                        MYPageTitle_Quiz_PlayAgain_Button = "Rejouer";
                        MYPageTitle_Analyse = "Analyser";
                        MYPageEmail_From = "De";
                        MYPageEmail_To = "À";
                        MYPageEmail_Date = "Daté";
                        MYPageContent_Global = "Global";
                        MYPageContent_You = "Vous";
                        MYPageContent_CountryOrigin = "Pays d'origine";
                        MYPageContent_CountryLivingIn = "Pays de résidence";
                        MYPageContent_DateOfBirth = "Date de naissance";
                        MYPageContent_Gender = "Sexe";
                        MYPageContent_Male = "Homme";
                        MYPageContent_Female = "Femme";
                        MYPageContent_Height = "Taille";
                        MYPageContent_Weight = "Poids";
                        // Uses French abbreviations for these three labels (MCM, GC, IMC), so the
                        // text before the colon differs from the English "LBM", "BF" and "BMI".
                        MYPageContent_LBM = "MCM: Masse Corporelle Maigre";
                        MYPageContent_BF = "GC: Graisse Corporelle";
                        MYPageContent_BMI = "IMC: Indice de Masse Corporelle";
                        MYPageContent_BMI_UW_Title = "En dessous du poids";
                        MYPageContent_BMI_UW_Desc = "Un poids insuffisant peut nuire à votre santé et affaiblir le système immunitaire, fragiliser les os et déterminer un manque d'énergie. Ce manque de poids peut être du à une cause médicale ou bien à une alimentation faible en énergie.";
                        MYPageContent_BMI_NO_Title = "Poids normal";
                        MYPageContent_BMI_NO_Desc = "Ce poids est un bon indicateur. Il est important d'avoir une alimentation saine et équilibrée pour maintenir un poids sain. L'activité physique est aussi recommandée.";
                        MYPageContent_BMI_OW_Title = "Au dessus du poids";
                        MYPageContent_BMI_OW_Desc = "Ceci est au-dessus de la plage idéale, ce qui signifie qu'il faut faire plus attention, en commençant par faire de l'exercice physique régulièrement et par trouver un équilibre alimentaire.";
                        MYPageContent_BMI_C1_Title = "Obésité de type 1";
                        MYPageContent_BMI_C1_Desc = "Il y a un risque modéré de maladie cardiaque, d'AVC et de diabète de type 2. Le régime alimentaire doit être pris en charge sérieusement et il faut faire au moins 6 heures d'exercice physique par semaine.";
                        MYPageContent_BMI_C2_Title = "Obésité de type 2";
                        MYPageContent_BMI_C2_Desc = "Le poids est devenu très critique et peut conduire à un risque élevé de maladies cardiaques, d'AVC et de diabète de type 2. Il faut faire au moins 60 à 90 minutes d'exercice physique par jour, et arrêter de manger des aliments mauvais pour la santé quelque soit le type de graisse qu'ils comportent.";
                        MYPageContent_BMI_MO_Title = "L'obésité morbide";
                        MYPageContent_BMI_MO_Desc = "L'obésité morbide est une maladie chronique qui peut gêner la respiration et la marche. L'obésité est déterminée par la génétique, le comportement, et les habitudes alimentaires. Il est recommandé de consulter votre médecin lorsque ces facteurs sont présents, pour éviter de perdre sa capacité à contrôler son poids.";
                        MYPageContent_IdealWeight = "Poids Idéal";
                        MYPageContent_BMR = "TMB: Taux Métabolique Basal";
                        MYPageContent_BMR_Unit = "Calories/jour";
                        // Unlike the English value, this label has no trailing colon.
                        MYPageContent_BMR_CalReq = "Calories nécessaires";
                        MYPageContent_BSA = "SC: Surface Corporelle";
                        MYPageContent_BMR_ExerciseDuration = "minutes d'exercice par jour";
                        MYPageTitle_MedicineField = "Domaines de la médecine";
                        MYPageTitle_Symptom = "Symptômes";
                        MYPageTitle_Disease = "Maladies";
                        MYPageTitle_Medication = "Médicaments";
                        MYPageTitle_Articles = "Articles";
                        MYPageArticle_Publisher = "Publié par";
                        MYPageArticle_ExternalSource = "Lien source externe";
                        MYPageArticle_NonMed = "Potentielle approche non-médicale";
                        MYPageArticle_Nutrition = "Nutrition associée";
                        MYPageContent_Description = "Description";
                        MYPageContent_ShortDescription = "Description courte";
                        MYPageContent_PartOfBody = "Partie du corps";
                        MYPageContent_Pharma = "Société pharmaceutique";
                        MYPageContent_Generic = "Nom Générique";
                        MYPageContent_Brand = "Nom Commerical";
                        MYPageContent_SideEffect = "Effets secondaires";
                        MYPageContent_Precaution = "Précautions";
                        MYPageTitle_Settings = "Paramètres";
                        MYPageTitle_Settings_PickerLanguage = "Sélectionner la langue";
                        // The French disclaimer has no heading word before the body text, unlike
                        // the English version.
                        MYPage_Disclaimer = "Tous les efforts nécessaires ont été fait pour s'assurer que les informations fournies ici sont précises et faciles à comprendre. L'information a été compilée pour un usage général. Par conséquent, nous ne vous recommandons pas de l'utiliser sans consulter l'avis de votre médecin ou de votre pharmacien. Nous n'approuvons, ni ne recommandons aucun(e) diagnostic, traitement, médicament, thérapie, auto-diagnostic ou auto-médication. L'information est uniquement conçue pour accroître la sensibilisation et non pas comme un substitut à l'expertise des professionnels de la santé. L'information contenue dans les différents articles n'est pas destinée à couvrir les utilisations possibles, les indications, les précautions, les avertissements, les interactions médicamenteuses, les réactions allergiques ou bien les effets secondaires. Nous n'assumons aucune responsabilité pour tout soin administré à l'aide des informations fournies.";
                        // Ends the French case. Without it the code would not compile.
                        break;
                    }
                #endregion

                #region Spanish
                // Spanish, reached by id 3, which the device fallback sets for "ES".
                case 3:
                    {
                        AccessDenied = "Desafortunadamente, este servicio no es accesible para usted.";
                        MYPage_Connection_NOK = "Compruebe su conectividad a Internet.";
                        MYPage_Email_NOK = "Aún no hay una dirección de correo electrónico asociada a esta aplicación.";
                        MYPage_OK = "Aceptar";
                        MYPage_Continue = "Continuar";
                        MYPage_Cancel = "Cancelar";
                        MYPage_Update = "Actualizar";
                        MYPage_Delete = "Eliminar";
                        MYPage_Visit = "Visitar";
                        MYPage_Purchase_None = "No se ha realizado ninguna compra";
                        MYPage_Purchase_OK = "¡Suscrito exitosamente!";
                        MYPageTitle_Browser = "Navegador";
                        MYPageTitle_BarCodeResult = "Resultado del código de barras";
                        MYPageTitle_QRCodeResult = "Resultado del código QR";
                        MYPageTitle_Email = "Mensaje";
                        MYPageTitle_Email_Received = "Recibido";
                        MYPageTitle_Email_Sent = "Enviado";
                        // Copies MYPlatform_AppName; the Spanish main page title stays the same as
                        // in English.
                        MYPageTitle_MainPage = MYPlatform_AppName;
                        MYPageTitle_HIT = "Consejos";
                        MYPageTitle_Themes = "Temas";
                        MYPageTitle_Activation = "Activación";
                        MYPageTitle_Activation_Subscribe_Button = "Suscribirse";
                        MYPageTitle_Subscription = "Suscripciones";
                        MYPageActivation_EnterActivationCode = "Introduzca su código de activación";
                        MYPageActivation_InvalidActivationCode = "Lo sentimos. Intente con un código de activación válido.";
                        MYPageTitle_Content = "Mis consejos";
                        // Assigns "Prueba" to the quiz title; German, Italian, Romanian, both
                        // Portuguese cases and Polish keep the English word "Quiz".
                        MYPageTitle_Quiz = "Prueba";
                        MYPageTitle_Quiz_PlayAgain_Button = "Reproducir de nuevo";
                        MYPageTitle_Analyse = "Analizar";
                        MYPageEmail_From = "Desde";
                        MYPageEmail_To = "Para";
                        MYPageEmail_Date = "Fechado";
                        MYPageContent_Global = "Mundial";
                        MYPageContent_You = "Usted";
                        MYPageContent_CountryOrigin = "País de Origen";
                        MYPageContent_CountryLivingIn = "País de Residencia";
                        MYPageContent_DateOfBirth = "Fecha de nacimiento";
                        MYPageContent_Gender = "Sexo";
                        MYPageContent_Male = "Masculino";
                        MYPageContent_Female = "Femenino";
                        MYPageContent_Height = "Altura";
                        MYPageContent_Weight = "Peso";
                        MYPageContent_LBM = "MCM: Masa Corporal Magra";
                        MYPageContent_BF = "GC: Grasa Corporal";
                        // Uses the Spanish abbreviation "IMC". Here, and in the two labels above
                        // it, the abbreviation itself changes with the language.
                        MYPageContent_BMI = "IMC: Indice de Masa Corporal";
                        MYPageContent_BMI_UW_Title = "Por debajo del Peso Normal";
                        MYPageContent_BMI_UW_Desc = "Estar por debajo del peso ideal puede dañar su salud y provocar un debilitamiento del sistema inmunológico, fragilidad en los huesos y falta de energía. Por una causa médica o por la dieta, podría no estar generando suficiente energía.";
                        MYPageContent_BMI_NO_Title = "Peso normal";
                        MYPageContent_BMI_NO_Desc = "El indicador de peso es bueno. Es importante comer una dieta sana y equilibrada para mantener un peso saludable. La actividad física también es buena.";
                        MYPageContent_BMI_OW_Title = "Sobrepeso";
                        MYPageContent_BMI_OW_Desc = "Está por encima del rango ideal, esto significa que tiene que poner atención, empezar a hacer ejercicio físico con regularidad y encontrar una dieta equilibrada.";
                        MYPageContent_BMI_C1_Title = "Obesidad de Clase 1";
                        MYPageContent_BMI_C1_Desc = "Se puede tener riesgo moderado de enfermedad cardíaca, accidente cerebrovascular y diabetes tipo 2. Es necesario tomarse en serio la dieta y empezar a hacer, al menos, 6 horas de ejercicio cada semana.";
                        MYPageContent_BMI_C2_Title = "Obesidad de Clase 2";
                        MYPageContent_BMI_C2_Desc = "El peso es muy crítico y puede llevar a un alto riesgo de enfermedades de corazón, derrames cerebrales y diabetes tipo 2. Es necesario hacer, por lo menos, de 60 a 90 minutos de ejercicio físico diario y dejar de comer alimentos no saludables y comidas con cualquier tipo de grasa.";
                        MYPageContent_BMI_MO_Title = "Obesidad Mórbida";
                        MYPageContent_BMI_MO_Desc = "La obesidad mórbida es una enfermedad crónica y puede interferir con la respiración y con el caminar. La obesidad está determinada por factores como la genética, el comportamiento o los hábitos alimenticios. Es recomendable visitar al médico para no perder la capacidad de controlar el peso.";
                        MYPageContent_IdealWeight = "Peso Ideal";
                        MYPageContent_BMR = "TMB: Tasa Metabólica Basal";
                        MYPageContent_BMR_Unit = "Calorías/día";
                        MYPageContent_BMR_CalReq = "Calorías necesarias";
                        MYPageContent_BSA = "SC: Superficie Corporal";
                        MYPageContent_BMR_ExerciseDuration = "minutos de ejercicio por día";
                        MYPageTitle_MedicineField = "Campos Médicos";
                        MYPageTitle_Symptom = "Síntomas";
                        MYPageTitle_Disease = "Enfermedades";
                        MYPageTitle_Medication = "Medicamentos";
                        MYPageTitle_Articles = "Artículos";
                        MYPageArticle_Publisher = "Publicado por";
                        MYPageArticle_ExternalSource = "Enlace a fuente externa";
                        MYPageArticle_NonMed = "Enfoque potencial no médico";
                        MYPageArticle_Nutrition = "Nutrición relacionada";
                        MYPageContent_Description = "Descripción";
                        MYPageContent_ShortDescription = "Descripción breve";
                        MYPageContent_PartOfBody = "Parte del cuerpo";
                        MYPageContent_Pharma = "Compañía farmacéutica";
                        MYPageContent_Generic = "Nombre Genérico";
                        MYPageContent_Brand = "Nombre Comercial";
                        MYPageContent_SideEffect = "Efectos secundarios";
                        MYPageContent_Precaution = "Precauciones";
                        MYPageTitle_Settings = "Configuración";
                        MYPageTitle_Settings_PickerLanguage = "Seleccionar idioma";
                        // The Spanish disclaimer starts with its own heading and colon, matching
                        // the shape of the English text.
                        MYPage_Disclaimer = "Descargo de Responsabilidad: Se han hecho todos los esfuerzos posibles para que la información aquí proporcionada sea precisa y de fácil entendimiento. La información ha sido compilada para propósito general; por lo tanto sírvase tener presente, que no se recomienda el uso de la misma sin consultar con su médico o farmacéutico. No avalamos ni recomendamos ningún diagnóstico, tratamiento, medicamento, terapia, auto-diagnóstico o automedicación. La información está diseñada únicamente para aumentar el conocimiento y no como un sustituto de los profesionales de la salud. La información aquí incluida, no se destina a cubrir todos los usos posibles, instrucciones, precauciones, advertencias, interacciones con otros medicamentos, reacciones alérgicas o efectos secundarios, y no asumimos ninguna responsabilidad por cualquier aspecto de atención médica administrada con la ayuda de la información proporcionada.";
                        break;
                    }
                #endregion

                #region German
                // German, reached by id 4, which the device fallback sets for "DE".
                case 4:
                    {
                        AccessDenied = "Leider ist dieser Dienst für Sie nicht zugänglich.";
                        MYPage_Connection_NOK = "Bitte überprüfen Sie Ihre Internetverbindung.";
                        MYPage_Email_NOK = "Dieser Anwendung ist noch keine E-Mail-Adresse zugeordnet.";
                        // Keeps "OK", and two lines below "Update", equal to the English values.
                        MYPage_OK = "OK";
                        MYPage_Continue = "Weiter";
                        MYPage_Cancel = "Abbrechen";
                        MYPage_Update = "Update";
                        MYPage_Delete = "Löschen";
                        MYPage_Visit = "Besuch";
                        MYPage_Purchase_None = "Es wurde kein Kauf getätigt.";
                        MYPage_Purchase_OK = "Erfolgreich abonniert!";
                        MYPageTitle_Browser = "Browser";
                        MYPageTitle_BarCodeResult = "Barcode-Ergebnis";
                        MYPageTitle_QRCodeResult = "QR-Code-Ergebnis";
                        MYPageTitle_Email = "Nachricht";
                        MYPageTitle_Email_Received = "Empfangen";
                        MYPageTitle_Email_Sent = "Gesendet";
                        // Copies MYPlatform_AppName, so the German main page title is
                        // untranslated.
                        MYPageTitle_MainPage = MYPlatform_AppName;
                        MYPageTitle_HIT = "Tipps";
                        MYPageTitle_Themes = "Themen";
                        MYPageTitle_Activation = "Aktivierung";
                        MYPageTitle_Activation_Subscribe_Button = "Abonnieren";
                        MYPageTitle_Subscription = "Abonnements";
                        MYPageActivation_EnterActivationCode = "Bitte geben Sie Ihren Aktivierungscode ein";
                        MYPageActivation_InvalidActivationCode = "Entschuldigung. Bitte versuchen Sie es mit einem gültigen Aktivierungscode.";
                        MYPageTitle_Content = "Meine Tipps";
                        MYPageTitle_Quiz = "Quiz";
                        MYPageTitle_Quiz_PlayAgain_Button = "Wieder spielen";
                        MYPageTitle_Analyse = "Analysieren";
                        MYPageEmail_From = "Von";
                        MYPageEmail_To = "An";
                        MYPageEmail_Date = "Datiert";
                        MYPageContent_Global = "Weltweit";
                        MYPageContent_You = "Sie";
                        MYPageContent_CountryOrigin = "Herkunftsland";
                        MYPageContent_CountryLivingIn = "Wohngebiet";
                        MYPageContent_DateOfBirth = "Geburtsdatum";
                        MYPageContent_Gender = "Geschlecht";
                        MYPageContent_Male = "Männlich";
                        MYPageContent_Female = "Weiblich";
                        MYPageContent_Height = "Höhe";
                        MYPageContent_Weight = "Gewicht";
                        MYPageContent_LBM = "LBM: Magere Körpermasse";
                        MYPageContent_BF = "BF: Körperfett";
                        // Keeps the English abbreviation and expansion "BMI: Body Mass Index",
                        // while the two labels above translate only the expansion after the colon.
                        MYPageContent_BMI = "BMI: Body Mass Index";
                        MYPageContent_BMI_UW_Title = "Unter Gewicht";
                        MYPageContent_BMI_UW_Desc = "Untergewicht kann Ihre Gesundheit schädigen und das Immunsystem schwächen, brüchige Knochen und Energiemangel geschwächt. Es könnte aufgrund der medizinischen Ursache sein, oder die Diät liefert nicht genügende Energie.";
                        MYPageContent_BMI_NO_Title = "Normal Gewicht";
                        MYPageContent_BMI_NO_Desc = "Dieses Gewicht ist ein guter Anzeiger. Es ist wichtig, eine gesunde und ausgewogene Ernährung zu haben, um ein gesundes Gewicht zu halten. Körperliche Aktivität wird auch gut sein.";
                        MYPageContent_BMI_OW_Title = "Über Gewicht";
                        MYPageContent_BMI_OW_Desc = "Es ist über dem idealen Gewichtsbereich, das bedeutet man soll aufpassen, körperliche Bewegung regelmäßig treiben und eine ausgewogene Ernährung finden.";
                        MYPageContent_BMI_C1_Title = "Adipositas Klasse 1";
                        MYPageContent_BMI_C1_Desc = "Man kann ein moderates Risiko von Herzerkrankungen, Schlaganfall und Typ-2- Diabetes haben. Man muss die Diät ernst beachten und mindestens 6 Stunden Training pro Woche anfangen.";
                        MYPageContent_BMI_C2_Title = "Adipositas Klasse 2";
                        MYPageContent_BMI_C2_Desc = "Gewicht ist immer sehr kritisch und kann zu hohes Risiko für Herzkrankheiten, Schlaganfall und Typ-2- Diabetes führen. Man muss mindestens 60 bis 90 Minuten tägliche körperliche Aktivität treiben und das ungesunde Essen und Lebensmittel mit irgendeiner Fettsorte.";
                        MYPageContent_BMI_MO_Title = "Morbide Obesitas";
                        MYPageContent_BMI_MO_Desc = "Morbide Obesitas ist eine chronische Erkrankung und kann die Atmung und Gehen stören. Obesitas ist von Genetik, Verhalten, interne Gewichtspunkte und Ernährungsgewohnheiten bestimmt. Aufgrund dieser Faktoren , ist es empfehlenswert , Ihren Arzt aufsuchen und so , dass man nicht die Fähigkeit verliert, ihr Gewicht zu kontrollieren";
                        MYPageContent_IdealWeight = "Idealgewicht";
                        MYPageContent_BMR = "BMR: Grundumsatz";
                        MYPageContent_BMR_Unit = "Kalorien/Tag";
                        MYPageContent_BMR_CalReq = "Kalorien benötigt";
                        MYPageContent_BSA = "BSA: Körperoberfläche";
                        MYPageContent_BMR_ExerciseDuration = "Minuten Training pro Tag";
                        MYPageTitle_MedicineField = "Medinisches Fachgebiet";
                        MYPageTitle_Symptom = "Symptome";
                        MYPageTitle_Disease = "Krankheiten";
                        MYPageTitle_Medication = "Medikamente";
                        MYPageTitle_Articles = "Artikel";
                        MYPageArticle_Publisher = "Herausgegeben von";
                        MYPageArticle_ExternalSource = "Externe Quellenangabe";
                        MYPageArticle_NonMed = "Potenzieller nicht-medizinischer Ansatz";
                        MYPageArticle_Nutrition = "Verbundene Ernährung";
                        MYPageContent_Description = "Beschreibung";
                        MYPageContent_ShortDescription = "Kurzbeschreibung";
                        MYPageContent_PartOfBody = "Körperteil";
                        MYPageContent_Pharma = "Pharma-Gesellschaft";
                        MYPageContent_Generic = "Generische Bezeichnung";
                        MYPageContent_Brand = "Markenname";
                        MYPageContent_SideEffect = "Nebenwirkungen";
                        MYPageContent_Precaution = "Vorsichtsmaßnahmen";
                        MYPageTitle_Settings = "Einstellungen";
                        MYPageTitle_Settings_PickerLanguage = "Sprache auswählen";
                        // The German disclaimer starts with a heading and colon, the same shape as
                        // the English text.
                        MYPage_Disclaimer = "Haftungsausschluss: Alle Anstrengungen wurden unternommen, um sicherzustellen, dass die bereitgestellten Informationen korrekt und leicht zu verstehen ist. Die Informationen für allgemeine Zwecke zusammengestellt; Daher empfehlen wir nicht, es zu benutzen, ohne Rücksprache mit Ihrem Arzt oder Apotheker. Wir billigen nicht, noch empfehlen, eine Diagnose, Behandlung, Medikamente, Therapie, Selbstdiagnose oder Selbstmedikation. Die Informationen sollen nur das Bewusstsein und nicht als Ersatz für Kompetenz im Gesundheitswesen Tätigen zu erhöhen. Die hierin enthaltenen Informationen ist nicht beabsichtigt, alle möglichen Anwendungen abdecken, Richtungen, Vorsichtsmaßnahmen, Warnhinweise, Wechselwirkungen mit anderen Arzneimitteln, allergische Reaktionen oder Nebenwirkungen, und wir übernehmen keine Verantwortung für alle Aspekte der Gesundheitsversorgung mit Hilfe der bereitgestellten Informationen übernehmen.";
                        // Ends the German case; the next case starts only for id 5.
                        break;
                    }
                #endregion

                #region Italian  
                // Italian, reached by id 5, which the device fallback sets for "IT".
                case 5:
                    {
                        AccessDenied = "Sfortunatamente, questo servizio non è accessibile.";
                        MYPage_Connection_NOK = "Controlla la tua connettività Internet.";
                        MYPage_Email_NOK = "Non esiste ancora alcun indirizzo e-mail associato a questa applicazione.";
                        MYPage_OK = "OK";
                        MYPage_Continue = "Continua";
                        MYPage_Cancel = "Annulla";
                        MYPage_Update = "Aggiorna";
                        MYPage_Delete = "Elimina";
                        MYPage_Visit = "Visita";
                        MYPage_Purchase_None = "Nessun acquisto è stato effettuato.";
                        MYPage_Purchase_OK = "Iscrizione riuscita!";
                        MYPageTitle_Browser = "Browser";
                        MYPageTitle_BarCodeResult = "Risultato codice a barre";
                        MYPageTitle_QRCodeResult = "Risultato codice QR";
                        MYPageTitle_Email = "Messaggio";
                        MYPageTitle_Email_Received = "Ricevuto";
                        MYPageTitle_Email_Sent = "Inviato";
                        // Copies MYPlatform_AppName, leaving the main page title untranslated in
                        // Italian as well.
                        MYPageTitle_MainPage = MYPlatform_AppName;
                        MYPageTitle_HIT = "Suggerimenti";
                        MYPageTitle_Themes = "Temi";
                        MYPageTitle_Activation = "Attivazione";
                        MYPageTitle_Activation_Subscribe_Button = "Iscriviti";
                        MYPageTitle_Subscription = "Abbonamenti";
                        MYPageActivation_EnterActivationCode = "Inserisci il tuo codice di attivazione";
                        MYPageActivation_InvalidActivationCode = "Spiacenti. Prova con un codice di attivazione valido.";
                        MYPageTitle_Content = "I miei suggerimenti";
                        MYPageTitle_Quiz = "Quiz";
                        MYPageTitle_Quiz_PlayAgain_Button = "Riproduci di nuovo";
                        MYPageTitle_Analyse = "Analizza";
                        MYPageEmail_From = "Da";
                        MYPageEmail_To = "A";
                        MYPageEmail_Date = "Datato";
                        // Assigns "Mondo" to the global label; other languages use different
                        // words, so the global label has no shared value across languages.
                        MYPageContent_Global = "Mondo";
                        MYPageContent_You = "Tu";
                        MYPageContent_CountryOrigin = "Paese d'origine";
                        MYPageContent_CountryLivingIn = "Paese in cui vivo";
                        MYPageContent_DateOfBirth = "Data di nascita";
                        MYPageContent_Gender = "Genere";
                        MYPageContent_Male = "Maschio";
                        MYPageContent_Female = "Femmina";
                        MYPageContent_Height = "Altezza";
                        MYPageContent_Weight = "Peso";
                        // Uses Italian abbreviations (MCM, GC, IMC). The first two match the
                        // French letters, but the expansions are Italian.
                        MYPageContent_LBM = "MCM: Massa Corporea Magra";
                        MYPageContent_BF = "GC: Grasso Corporeo";
                        MYPageContent_BMI = "IMC: Indice di Massa Corporea";
                        MYPageContent_BMI_UW_Title = "Sotto Peso";
                        MYPageContent_BMI_UW_Desc = "Essere sottopeso può danneggiare la salute e può indebolire il sistema immunitario , portando l'infragilimmento delle ossae mancanza di eneergie.";
                        MYPageContent_BMI_NO_Title = "Normale Peso";
                        MYPageContent_BMI_NO_Desc = "Questo peso è un buon indicatoreE ' importante seguire una dieta sana ed equilibrata per mantenere un peso sano.  Aggiungere dell'attività fisica";
                        MYPageContent_BMI_OW_Title = "Più di peso";
                        MYPageContent_BMI_OW_Desc = "Si è al di sopra del range del peso normale, ciò significa che è necessario iniziare immediatamente dell'attività fisica con cadenza regolare coniugandola ad un regime alimentare ipocalorico.";
                        MYPageContent_BMI_C1_Title = "Obesità Classe 1";
                        MYPageContent_BMI_C1_Desc = "Si potrebbe correre il rischio di averee delle malattie cardiache, ictus e diabete tipo 2. La dieta deve essere eseguita in maniera corretta e seria, iniziando anche una attività fisica con almeno 6 ore di esercizio fisico alla settimana";
                        MYPageContent_BMI_C2_Title = "Obesità Classe 2";
                        MYPageContent_BMI_C2_Desc = "L'aumento di peso sta creando una situazione critica che potrebbe portare a malattie cardiache, ictus e diabete di tipo2. Bisogna innalzare il tempo dedicato all'attività fisica da 60-90 minuti di esercizio quotidiano. Bisogna inoltre cessare immediatamente di ingerire cibi grassi";
                        MYPageContent_BMI_MO_Title = "L'obesità patologica";
                        MYPageContent_BMI_MO_Desc = "L'obesità patologica è una malattia cronica che può interferire con la respirazione e la semplice attività del camminare. L'obesità è determinata anche dalla genetica, abitudini, metabolismo e abitudini alimetari. In base a questi fattori è necessario consultare il medicoche è in grado di impostarvi un regime per la perdita del peso.";
                        MYPageContent_IdealWeight = "Peso Ideale";
                        MYPageContent_BMR = "TMB: Tasso Metabolico Basale";
                        MYPageContent_BMR_Unit = "Calorie/giorno";
                        MYPageContent_BMR_CalReq = "Calorie necessarie";
                        MYPageContent_BSA = "SC: Superficie Corporea";
                        MYPageContent_BMR_ExerciseDuration = "minuti di esercizio al giorno";
                        MYPageTitle_MedicineField = "Ambito Medico";
                        MYPageTitle_Symptom = "Sintomi";
                        MYPageTitle_Disease = "Malattie";
                        MYPageTitle_Medication = "Farmaci";
                        MYPageTitle_Articles = "Articoli";
                        MYPageArticle_Publisher = "Pubblicato da";
                        MYPageArticle_ExternalSource = "Fonte Link Esterno";
                        MYPageArticle_NonMed = "Potenziale approccio Non Medico";
                        MYPageArticle_Nutrition = "Nutrizione Correlata";
                        MYPageContent_Description = "Descrizione";
                        MYPageContent_ShortDescription = "Descrizione breve";
                        MYPageContent_PartOfBody = "Parte del corpo";
                        MYPageContent_Pharma = "Azienda farmaceutica";
                        MYPageContent_Generic = "Nome generico";
                        MYPageContent_Brand = "Nome della Marca";
                        MYPageContent_SideEffect = "Effetti Collaterali";
                        MYPageContent_Precaution = "Precauzioni";
                        MYPageTitle_Settings = "Impostazioni";
                        MYPageTitle_Settings_PickerLanguage = "Seleziona lingua";
                        // The Italian disclaimer starts with a heading and colon. Like each
                        // disclaimer, it is one string with no line breaks.
                        MYPage_Disclaimer = "Esclusione di responsabilità: Tutte le informazioni date sono state fornite nella più ampia cura e descritte per un facile apprendimento di tutti i lettori. Le informazioni  sono state raccolte per poter dare degli indizi generici, per questo bisogna necessariamente rivolgersi al proprio medico o farmacista. Ci dissociamo da qualsiasi  auto diagnosi o auto terapia. Le informazzioni fornite fanno parte di un progetto che ha lo scopo di aumentare la consapevolezza e la conoscenza in qusta materia e non si vuole assolutamente sostituire al lavoro nobile di medici e operatori sanitari. Le informazioni fornite non sono inoltre in grado di riportare e citare tutte le varie possibilltà per ogni caso.";
                        break;
                    }
                #endregion

                #region Romanian
                // Romanian, reached by id 6, which the device fallback sets for "RO".
                case 6:
                    {
                        AccessDenied = "Din păcate, acest serviciu nu vă este accesibil.";
                        MYPage_Connection_NOK = "Verificați conectivitatea la internet.";
                        MYPage_Email_NOK = "Nu există încă o adresă de e-mail asociată acestei aplicații.";
                        MYPage_OK = "OK";
                        MYPage_Continue = "Continuați";
                        MYPage_Cancel = "Anulează";
                        MYPage_Update = "Actualizare";
                        MYPage_Delete = "Șterge";
                        MYPage_Visit = "Vizită";
                        MYPage_Purchase_None = "Nu a fost efectuată nicio achiziție.";
                        MYPage_Purchase_OK = "Abonat cu succes!";
                        MYPageTitle_Browser = "Browser";
                        MYPageTitle_BarCodeResult = "Rezultatul codului de bare";
                        MYPageTitle_QRCodeResult = "Rezultatul codului QR";
                        MYPageTitle_Email = "Mesaj";
                        MYPageTitle_Email_Received = "Primit";
                        MYPageTitle_Email_Sent = "Trimis";
                        // Copies MYPlatform_AppName, as in the other cases.
                        MYPageTitle_MainPage = MYPlatform_AppName;
                        MYPageTitle_HIT = "Sfaturi";
                        MYPageTitle_Themes = "Teme";
                        MYPageTitle_Activation = "Activare";
                        MYPageTitle_Activation_Subscribe_Button = "Abonare";
                        MYPageTitle_Subscription = "Abonamente";
                        MYPageActivation_EnterActivationCode = "Vă rugăm să introduceți codul de activare";
                        MYPageActivation_InvalidActivationCode = "Ne pare rău. Vă rugăm să încercați cu un cod de activare valid.";
                        MYPageTitle_Content = "Sfaturile mele";
                        MYPageTitle_Quiz = "Quiz";
                        MYPageTitle_Quiz_PlayAgain_Button = "Joacă din nou";
                        MYPageTitle_Analyse = "Analizați";
                        MYPageEmail_From = "De la";
                        MYPageEmail_To = "Către";
                        MYPageEmail_Date = "Datat";
                        MYPageContent_Global = "Mondial";
                        MYPageContent_You = "Veți";
                        MYPageContent_CountryOrigin = "Țara de origine";
                        MYPageContent_CountryLivingIn = "Țara de rezidență";
                        MYPageContent_DateOfBirth = "Data nașterii";
                        MYPageContent_Gender = "Gen";
                        MYPageContent_Male = "Barbat";
                        MYPageContent_Female = "Femeie";
                        MYPageContent_Height = "Înălțimea";
                        MYPageContent_Weight = "Greutate";
                        // Uses the Romanian abbreviation "MCS", which differs from the French and
                        // Italian "MCM" even though the BF label below also uses "GC".
                        MYPageContent_LBM = "MCS: Masa Corporală Slabă";
                        MYPageContent_BF = "GC: Grăsime Corporală";
                        MYPageContent_BMI = "IMC: Indexul de Masă Corporală";
                        MYPageContent_BMI_UW_Title = "Subponderal";
                        MYPageContent_BMI_UW_Desc = "Subponderalitatea poate deteriora sănătatea, poate slăbi sistemul imunitar și contribui la fragilitatea oaselor și lipsa de energie. Ar putea fi datorată unei cauze medicale sau dietei dumneavoastră care nu vă furnizează suficientă energie.";
                        MYPageContent_BMI_NO_Title = "Greutatea normală";
                        MYPageContent_BMI_NO_Desc = "Această greutate este un indicator bun. Este important să aveți o dietă sănătoasa și echilibrată pentru a menține controlul greutății. De asemenea, ar fi bine să faceți activitate fizică.";
                        MYPageContent_BMI_OW_Title = "Supraponderal";
                        MYPageContent_BMI_OW_Desc = "Greutatea dumneavoastră depășește sfera ideală, ceea ce înseamna că este nevoie de mai multă atenție, de începerea exercițiilor fizice în mod regulat și de adoptarea unei diete echilibrate.";
                        MYPageContent_BMI_C1_Title = "Obezitate Clasa 1";
                        MYPageContent_BMI_C1_Desc = "Risc moderat de boli de inimă, accident vascular cerebral și diabet de tip 2. Dieta trebuie să fie luată serios în calcul, precum și efectuarea a cel puțin 6 ore de exerciții fizice în fiecare săptămână.";
                        MYPageContent_BMI_C2_Title = "Obezitate Clasa 2";
                        MYPageContent_BMI_C2_Desc = "Greutatea este pe cale de a deveni foarte critică și poate duce la un risc ridicat de boli cardiace, accident vascular cerebral si diabet de tip 2. Sunt necesare cel puțin 60 pâna la 90 de minute de exerciții fizice pe zi, eliminarea produselor alimentare nesănătoase și a alimentelor care conțin orice tip de grasime.";
                        MYPageContent_BMI_MO_Title = "Obezitate morbidă";
                        MYPageContent_BMI_MO_Desc = "Obezitatea morbidă este o afecțiune cronică, care poate interfera cu respirația și mersul pe jos. Obezitatea este determinată de genetică, comportament, metabolism și de obiceiurile alimentare. Este recomandat să consultați medicul dvs. astfel încât să nu pierdeți capacitatea de a vă controla greutatea.";
                        MYPageContent_IdealWeight = "Greutatea ideală";
                        MYPageContent_BMR = "RMB: Rata Metabolică Bazală";
                        MYPageContent_BMR_Unit = "Calorii/zi";
                        MYPageContent_BMR_CalReq = "Calorii necesare";
                        MYPageContent_BSA = "SC: Suprafața Corpului";
                        MYPageContent_BMR_ExerciseDuration = "minute de exercitii pe zi";
                        MYPageTitle_MedicineField = "Domenii ale medicinei";
                        MYPageTitle_Symptom = "Simptome";
                        MYPageTitle_Disease = "Afecțiuni";
                        MYPageTitle_Medication = "Medicamente";
                        MYPageTitle_Articles = "Articole";
                        MYPageArticle_Publisher = "Publicat de";
                        MYPageArticle_ExternalSource = "Link sursă externă";
                        MYPageArticle_NonMed = "Potențială abordare non-medicală";
                        MYPageArticle_Nutrition = "Nutriție asociată";
                        MYPageContent_Description = "Descriere";
                        MYPageContent_ShortDescription = "Scurtă descriere";
                        MYPageContent_PartOfBody = "Parte a corpului";
                        MYPageContent_Pharma = "Companie farmaceutică";
                        MYPageContent_Generic = "Nume generic";
                        MYPageContent_Brand = "Nume de brand";
                        MYPageContent_SideEffect = "Efecte secundare";
                        MYPageContent_Precaution = "Măsuri de precauție";
                        MYPageTitle_Settings = "Setări";
                        MYPageTitle_Settings_PickerLanguage = "Selectați limba";
                        // The Romanian disclaimer starts with a heading and colon, matching the
                        // English shape.
                        MYPage_Disclaimer = "Exonerare de răspundere: Toate eforturile au fost făcute pentru a ne asigura că informaţiile furnizate aici sunt precise şi uşor de înţeles. Informaţiile au fost compilate pentru o utilizare generală; ca urmare, nu recomandăm folosirea lor fără consultarea medicului sau farmacistului dumneavoastră. Nu recomandăm, nici nu aprobăm niciun diagnostic, tratament, medicamentaţie, terapie, auto-diagnosticare sau automedicație. Informaţiile au fost concepute doar pentru a creşte gradul de conştientizare şi nu ca substitut al expertizei medicilor. Informaţiile incluse aici nu au scopul de a acoperi toate utilizările, recomandările, precauțiile, avertizările, interacțiunile medicamentoase, reacțiile alergice sau efectele secundare posibile. În acest sens, nu ne asumăm nicio responsabilitate pentru niciun fel de asistenţă medicală oferită cu ajutorul informaţiilor furnizate.";
                        // Ends the Romanian case.
                        break;
                    }
                #endregion

                #region Indonesian    
                // Indonesian, reached by id 7, which the device fallback sets for "ID".
                case 7:
                    {
                        AccessDenied = "Sayangnya, layanan ini tidak dapat Anda akses.";
                        MYPage_Connection_NOK = "Silakan periksa konektivitas internet Anda.";
                        MYPage_Email_NOK = "Belum ada alamat email yang diasosiasikan dengan aplikasi ini.";
                        MYPage_OK = "OK";
                        MYPage_Continue = "Lanjutkan";
                        MYPage_Cancel = "Batal";
                        MYPage_Update = "Perbarui";
                        MYPage_Delete = "Hapus";
                        MYPage_Visit = "Kunjungi";
                        MYPage_Purchase_None = "Tidak ada pembelian yang dilakukan.";
                        MYPage_Purchase_OK = "Berhasil berlangganan!";
                        MYPageTitle_Browser = "Browser";
                        MYPageTitle_BarCodeResult = "Hasil Kode Batang";
                        MYPageTitle_QRCodeResult = "Hasil Kode QR";
                        MYPageTitle_Email = "Pesan";
                        MYPageTitle_Email_Received = "Diterima";
                        MYPageTitle_Email_Sent = "Terkirim";
                        // Copies MYPlatform_AppName into the Indonesian main page title.
                        MYPageTitle_MainPage = MYPlatform_AppName;
                        MYPageTitle_HIT = "Kiat";
                        MYPageTitle_Themes = "Tema";
                        MYPageTitle_Activation = "Aktivasi";
                        MYPageTitle_Activation_Subscribe_Button = "Berlangganan";
                        MYPageTitle_Subscription = "Langganan";
                        MYPageActivation_EnterActivationCode = "Silakan masukkan Kode Aktivasi Anda";
                        MYPageActivation_InvalidActivationCode = "Maaf. Silakan coba dengan Kode Aktivasi yang valid.";
                        MYPageTitle_Content = "Tip Saya";
                        MYPageTitle_Quiz = "Kuis";
                        MYPageTitle_Quiz_PlayAgain_Button = "Mainkan Lagi";
                        MYPageTitle_Analyse = "Analisis";
                        MYPageEmail_From = "Dari";
                        MYPageEmail_To = "Ke";
                        MYPageEmail_Date = "Tanggal";
                        MYPageContent_Global = "Dunia";
                        MYPageContent_You = "Kamu";
                        MYPageContent_CountryOrigin = "Negara Asal";
                        MYPageContent_CountryLivingIn = "Negara tempat Tinggal";
                        MYPageContent_DateOfBirth = "Tanggal Lahir";
                        MYPageContent_Gender = "Jenis Kelamin";
                        MYPageContent_Male = "Pria";
                        MYPageContent_Female = "Wanita";
                        MYPageContent_Height = "Tinggi";
                        MYPageContent_Weight = "Berat";
                        MYPageContent_LBM = "LBM: Massa Tubuh Ramping";
                        MYPageContent_BF = "BF: Lemak Tubuh";
                        // Uses the Indonesian abbreviation "IMT", while the LBM and BF labels
                        // above keep the English letters with translated expansions.
                        MYPageContent_BMI = "IMT: Indeks Massa Tubuh";
                        MYPageContent_BMI_UW_Title = "Kekurangan Berat Badan";
                        MYPageContent_BMI_UW_Desc = "Memiliki berat badan yang terlalu rendah dapat merusak kesehatan Anda dan dapat melemahkan sistem kekebalan, menyebabkan tulang rapuh dan kurang tenaga. Itu dapat diakibatkan oleh pengobatan atau pola makan yang tidak memberi cukup tenaga.";
                        MYPageContent_BMI_NO_Title = "Berat Normal";
                        MYPageContent_BMI_NO_Desc = "Berat ini adalah indikator yang baik. Penting untuk memakan makanan yang seimbang dan menyehatkan untuk menjaga berat badan yang sehat. Aktivitas fisik juga bagus.";
                        MYPageContent_BMI_OW_Title = "Kelebihan Berat Badan";
                        MYPageContent_BMI_OW_Desc = "Ini melebihi kisaran yang ideal, berarti Anda harus menaruh perhatian, mulai melakukan latihan fisik secara teratur dan menemukan pola makan yang seimbang.";
                        // Uses Roman numerals for the class titles, "Kelas I" here and "Kelas II"
                        // two lines below, where the other languages write the digits 1 and 2.
                        MYPageContent_BMI_C1_Title = "Kegemukan Kelas I";
                        MYPageContent_BMI_C1_Desc = "Seseorang mungkin memiliki risiko sedang untuk menderita penyakit jantung, stroke, dan diabetes tipe 2. Pola makan harus dijaga dengan serius dan mulai melakukan latihan setidaknya selama enam jam setiap minggu.";
                        MYPageContent_BMI_C2_Title = "Kegemukan Kelas II";
                        MYPageContent_BMI_C2_Desc = "Berat badan menjadi sangat penting dan dapat menyebabkan risiko tinggi untuk menderita penyakit jantung, stroke, dan diabetes tipe 2. Seseorang harus melakukan latihan fisik harian setidaknya selama 60 hingga 90 menit dan berhenti memakan semua makanan yang tidak menyehatkan dan mengandung lemak apa pun.";
                        MYPageContent_BMI_MO_Title = "Kegemukan Morbid";
                        MYPageContent_BMI_MO_Desc = "Kegemukan morbid adalah kondisi kronis dan dapat membuat sulit bernapas dan berjalan kaki. Kegemukan ditentukan oleh faktor keturunan, perilaku, titik berat internal, dan pola makan. Karena faktor-faktor ini, Anda disarankan untuk berkonsultasi dengan dokter Anda dan tidak kehilangan kemampuan untuk mengendalikan berat badan.";
                        MYPageContent_IdealWeight = "Berat Ideal";
                        MYPageContent_BMR = "TMB: Tingkat Metabolisme Basal";
                        MYPageContent_BMR_Unit = "Kalori/Hari";
                        MYPageContent_BMR_CalReq = "Kalori yang dibutuhkan";
                        MYPageContent_BSA = "PT: Permukaan Tubuh";
                        MYPageContent_BMR_ExerciseDuration = "menit latihan per hari";
                        MYPageTitle_MedicineField = "Bidang Kedokteran";
                        MYPageTitle_Symptom = "Gejala";
                        MYPageTitle_Disease = "Penyakit";
                        MYPageTitle_Medication = "Pengobatan";
                        MYPageTitle_Articles = "Artikel";
                        MYPageArticle_Publisher = "Diterbitkan Oleh";
                        MYPageArticle_ExternalSource = "Tautan Sumber Eksternal";
                        MYPageArticle_NonMed = "Kemungkinan pendekatan Non-Medis";
                        MYPageArticle_Nutrition = "Nutrisi Terkait";
                        MYPageContent_Description = "Deskripsi";
                        MYPageContent_ShortDescription = "Deskripsi Singkat";
                        MYPageContent_PartOfBody = "Bagian Tubuh";
                        MYPageContent_Pharma = "Perusahaan farmasi";
                        MYPageContent_Generic = "Nama generik";
                        MYPageContent_Brand = "Nama merek";
                        MYPageContent_SideEffect = "Efek Samping";
                        MYPageContent_Precaution = "Pencegahan";
                        MYPageTitle_Settings = "Pengaturan";
                        MYPageTitle_Settings_PickerLanguage = "Pilih Bahasa";
                        // The Indonesian disclaimer starts with a heading and colon.
                        MYPage_Disclaimer = "Penyangkalan: Segala upaya telah dilakukan untuk memastikan bahwa informasi yang diberikan di sini akurat dan mudah untuk dimengerti. Informasi ini telah dihimpun untuk tujuan umum; oleh karena itu, kami tidak menyarankan penggunaannya tanpa berkonsultasi dengan dokter atau apoteker Anda. Kami tidak mendukung atau pun merekomendasikan diagnosis, perawatan, obat, terapi, diagnosis mandiri atau pengobatan mandiri apa pun. Informasi ini dibuat hanya untuk menambah kesadaran dan bukan sebagai pengganti keahlian praktisi kesehatan. Informasi yang ada di sini tidak bertujuan untuk mencakup semua kemungkinan penggunaan, petunjuk, pencegahan, peringatan, interaksi obat, reaksi alergi, atau efek samping, dan kami tidak bertanggung jawab atas aspek perawatan kesehatan apa pun yang diberikan dengan bantuan informasi yang tersedia.";
                        break;
                    }
                #endregion

                #region Tagalog
                // Tagalog, reached by id 8, which the device fallback sets for the code "PH".
                case 8:
                    {
                        AccessDenied = "Sa kasamaang palad, ang serbisyong ito ay hindi naa-access sa iyo.";
                        MYPage_Connection_NOK = "Mangyaring suriin ang iyong koneksyon sa internet.";
                        MYPage_Email_NOK = "Wala pang email address na nauugnay sa application na ito.";
                        MYPage_OK = "OK";
                        MYPage_Continue = "Magpatuloy";
                        MYPage_Cancel = "Pagkansela";
                        MYPage_Update = "I-update";
                        MYPage_Delete = "Tanggalin";
                        MYPage_Visit = "Bisitahin";
                        MYPage_Purchase_None = "Walang pagbili na nagawa.";
                        MYPage_Purchase_OK = "Matagumpay na naka-subscribe!";
                        MYPageTitle_Browser = "Browser";
                        MYPageTitle_BarCodeResult = "Resulta ng Bar Code";
                        MYPageTitle_QRCodeResult = "Resulta ng QR Code";
                        MYPageTitle_Email = "Mensahe";
                        MYPageTitle_Email_Received = "Natanggap";
                        MYPageTitle_Email_Sent = "Ipinadala";
                        // Copies MYPlatform_AppName into the Tagalog main page title.
                        MYPageTitle_MainPage = MYPlatform_AppName;
                        MYPageTitle_HIT = "Mga Tips";
                        MYPageTitle_Themes = "Mga Tema";
                        MYPageTitle_Activation = "Pag-activate";
                        MYPageTitle_Activation_Subscribe_Button = "Mag-subscribe";
                        MYPageTitle_Subscription = "Mga Subskripsyon";
                        MYPageActivation_EnterActivationCode = "Mangyaring ipasok ang iyong Activation Code";
                        MYPageActivation_InvalidActivationCode = "Paumanhin. Mangyaring subukan sa isang wastong Code ng Pag-aktibo.";
                        MYPageTitle_Content = "Ang Aking Mga Tips";
                        MYPageTitle_Quiz = "Pagsusulit";
                        MYPageTitle_Quiz_PlayAgain_Button = "Maglaro ulit";
                        MYPageTitle_Analyse = "Suriin";
                        MYPageEmail_From = "Mula sa";
                        // Assigns the English word "To". Like "OK" and "Browser" in this case, it
                        // matches the English value.
                        MYPageEmail_To = "To";
                        MYPageEmail_Date = "Petsa";
                        MYPageContent_Global = "Mundo";
                        MYPageContent_You = "Ikaw";
                        MYPageContent_CountryOrigin = "Pinagmulang Bansa";
                        MYPageContent_CountryLivingIn = "Tinitirahang Bansa";
                        MYPageContent_DateOfBirth = "Petsa ng Kapanganakan";
                        MYPageContent_Gender = "Kasarian";
                        MYPageContent_Male = "Lalaki";
                        MYPageContent_Female = "Babae";
                        MYPageContent_Height = "Taas";
                        MYPageContent_Weight = "Timbang";
                        // Keeps the English abbreviations, and for LBM and BMI also the English
                        // expansions. The BF label below keeps the abbreviation with a Tagalog
                        // expansion.
                        MYPageContent_LBM = "LBM: Lean Body Mass";
                        MYPageContent_BF = "BF: Taba";
                        MYPageContent_BMI = "BMI: Body Mass Index";
                        MYPageContent_BMI_UW_Title = "Mababang timbang";
                        MYPageContent_BMI_UW_Desc = "Ang pagiging kulang sa timbang ay maaaring makapinsala sa iyong kalusugan at maaaring humina immune system, babasagin buto at kakulangan ng enerhiya. Ito ay maaaring dahil sa mga medikal na dahilan o pagkain ay hindi nagbibigay ng sapat na enerhiya.";
                        MYPageContent_BMI_NO_Title = "Normal na Timbang";
                        MYPageContent_BMI_NO_Desc = "Ang timbang na ito ay mahusay na pahiwatig. Ito ay mahalaga na kumain ng isang malusog at balanseng diyeta upang mapanatili ang isang malusog na timbang. Ang pisikal na aktibidad ay mabuti din.";
                        MYPageContent_BMI_OW_Title = "Sobrang timbang";
                        MYPageContent_BMI_OW_Desc = "Ito ay mas mataas sa ideal na saklaw, ay nangangahulugan na ang isa pangangailangan upang ilagay ang pansin, simulan ang regular na ginagawa pisikal na ehersisyo at mahanap ang balanse ng pagkain.";
                        MYPageContent_BMI_C1_Title = "Katabaan Klase 1";
                        MYPageContent_BMI_C1_Desc = "Ang isa ay maaaring magkaroon ng katamtaman panganib ng sakit sa puso, stroke at i-type 2 diabetes. Diet ay kinakailangan na gawin ng pag-aalaga seryoso at simulan ang paggawa ng hindi bababa sa 6 na oras ng ehersisyo sa bawat linggo.";
                        MYPageContent_BMI_C2_Title = "Katabaan Klase 2";
                        MYPageContent_BMI_C2_Desc = "Timbang ay nagiging napaka-kritikal at maaaring humantong sa mataas na panganib ng sakit sa puso, stroke at i-type 2 diabetes. Pangangailangan na gawin ng hindi bababa sa 60 hanggang 90 minuto ng araw-araw na pisikal na ehersisyo at huminto sa pagkain ang lahat ng masama sa katawan at pagkain sa at anumang anong uri ng taba.";
                        MYPageContent_BMI_MO_Title = "Masama labis na Katabaan";
                        MYPageContent_BMI_MO_Desc = "Dahil sa sakit obesity ay isang talamak kondisyon at maaaring makagambala sa paghinga at paglakad. Labis na katabaan ay natutukoy sa pamamagitan ng genetics, pag-uugali, sa loob set puntos ng timbang, at mga gawi sa pagkain. Dahil sa mga kadahilanang ito, ito ay inirerekomenda na tingnan ang iyong doktor at na hindi loses ng kakayahan upang makontrol ang kanilang timbang.";
                        MYPageContent_IdealWeight = "Mainam na Timbang";
                        // Keeps the English BMR label unchanged, and the BSA label three lines
                        // below does the same, while the unit and calorie texts between them are
                        // Tagalog.
                        MYPageContent_BMR = "BMR: Basal Metabolic Rate";
                        MYPageContent_BMR_Unit = "Kalori/Araw";
                        MYPageContent_BMR_CalReq = "Kinakailangang calories";
                        MYPageContent_BSA = "BSA: Body Surface Area";
                        MYPageContent_BMR_ExerciseDuration = "minuto ng ehersisyo bawat araw";
                        MYPageTitle_MedicineField = "Larangan ng Medisina";
                        MYPageTitle_Symptom = "Sintomas";
                        MYPageTitle_Disease = "Karamdaman";
                        MYPageTitle_Medication = "Medikasyon";
                        MYPageTitle_Articles = "Artikulo";
                        MYPageArticle_Publisher = "Napublish sa pamamagitan ng";
                        MYPageArticle_ExternalSource = "Panlabas na Pinagmulang Link";
                        MYPageArticle_NonMed = "Potensyal na hindi Medisinang diskarte";
                        MYPageArticle_Nutrition = "Related na Nutrisyon";
                        MYPageContent_Description = "Paglalarawan";
                        MYPageContent_ShortDescription = "Maikling Paglalarawan";
                        MYPageContent_PartOfBody = "Bahagi ng Katawan";
                        MYPageContent_Pharma = "Pharmaceutical na kompanya";
                        MYPageContent_Generic = "Pangalan na Generic";
                        MYPageContent_Brand = "Pangalan ng Tatak";
                        MYPageContent_SideEffect = "Mga Epekto";
                        MYPageContent_Precaution = "Pag-iingat";
                        MYPageTitle_Settings = "Setting";
                        MYPageTitle_Settings_PickerLanguage = "Piliin ang Wika";
                        // The Tagalog disclaimer starts with a heading and colon.
                        MYPage_Disclaimer = "Nagpapahayag: Ang bawat pagsisikap ay ginawa upang matiyak na ang impormasyon na ibinigay dito ay tumpak at madaling maunawaan. Ang impormasyon ay naipon para sa mga pangkalahatang layunin; samakatuwid hindi namin inirerekumenda ang paggamit ng mga ito nang walang pagkonsulta sa iyong doktor o parmasyutiko. Kami'y hindi ini-endorso o magrekomenda ng anumang diagnose, paggamot, gamot, therapy, auto-pagsusuri o pag-gamot. Ang impormasyon ay dinisenyo lamang upang taasan ang kamalayan at hindi bilang isang kapalit sa kadalubhasaan ng mga healthcare practitioner. Ang impormasyon na nakapaloob dito ay hindi inilaan upang masakop ang lahat ng posibleng mga gumagamit, direksyon, pag-iingat, mga babala, mga pakikipag-ugnayan ng bawal na gamot, allergy reaksyon, o side effects, at hindi namin ipalagay anumang responsibilidad para sa anumang aspeto ng healthcare ibibigay sa tulong ng mga impormasyon na ibinigay.";
                        break;
                    }
                #endregion

                #region Brazilian
                // Brazilian Portuguese, reached by id 9, which the device fallback sets for "BR".
                case 9:
                    {
                        AccessDenied = "Infelizmente, este serviço não está acessível para você.";
                        MYPage_Connection_NOK = "Verifique sua conectividade com a Internet.";
                        MYPage_Email_NOK = "Ainda não existe um endereço de e-mail associado a este aplicativo.";
                        MYPage_OK = "OK";
                        MYPage_Continue = "Continuar";
                        MYPage_Cancel = "Cancelar";
                        MYPage_Update = "Atualizar";
                        MYPage_Delete = "Excluir";
                        MYPage_Visit = "Visitar";
                        MYPage_Purchase_None = "Nenhuma compra foi feita.";
                        MYPage_Purchase_OK = "Inscrito com sucesso!";
                        MYPageTitle_Browser = "Navegador";
                        MYPageTitle_BarCodeResult = "Resultado do código de barras";
                        MYPageTitle_QRCodeResult = "Resultado do código QR";
                        MYPageTitle_Email = "Mensagem";
                        MYPageTitle_Email_Received = "Recebido";
                        MYPageTitle_Email_Sent = "Enviado";
                        // Copies MYPlatform_AppName into the main page title.
                        MYPageTitle_MainPage = MYPlatform_AppName;
                        MYPageTitle_HIT = "Dicas";
                        MYPageTitle_Themes = "Temas";
                        MYPageTitle_Activation = "Ativação";
                        MYPageTitle_Activation_Subscribe_Button = "Inscrever-se";
                        MYPageTitle_Subscription = "Assinaturas";
                        MYPageActivation_EnterActivationCode = "Por favor, digite seu código de ativação";
                        MYPageActivation_InvalidActivationCode = "Desculpe. Por favor, tente com um Código de Ativação válido.";
                        MYPageTitle_Content = "Minhas dicas";
                        MYPageTitle_Quiz = "Quiz";
                        MYPageTitle_Quiz_PlayAgain_Button = "Jogue novamente";
                        MYPageTitle_Analyse = "Analisar";
                        MYPageEmail_From = "De";
                        MYPageEmail_To = "Para";
                        MYPageEmail_Date = "Datado";
                        MYPageContent_Global = "Mundial";
                        MYPageContent_You = "Vocês";
                        MYPageContent_CountryOrigin = "País de Origem";
                        MYPageContent_CountryLivingIn = "País Vive em";
                        MYPageContent_DateOfBirth = "Data de Nascimento";
                        MYPageContent_Gender = "Gênero";
                        MYPageContent_Male = "Masculino";
                        MYPageContent_Female = "Feminino";
                        MYPageContent_Height = "Altura";
                        MYPageContent_Weight = "Peso";
                        // Uses "MCE" for lean body mass, followed by "GC" and "IMC", so these
                        // prefixes differ from the English labels.
                        MYPageContent_LBM = "MCE: Massa Corporal Enxuta";
                        MYPageContent_BF = "GC: Gordura Corporal";
                        MYPageContent_BMI = "IMC: Índice de Massa Corporal";
                        MYPageContent_BMI_UW_Title = "Sob Peso";
                        MYPageContent_BMI_UW_Desc = "Estar abaixo do peso pode prejudicar a sua saúde e pode sistema imunológico enfraquecido , os ossos frágeis e falta de energia . Poderia devido a causa médica ou dieta não está fornecendo energia suficiente .";
                        MYPageContent_BMI_NO_Title = "Normal Peso";
                        MYPageContent_BMI_NO_Desc = "Este peso é bom indicador. É importante comer uma dieta saudável e equilibrada para manter um peso saudável. A atividade física vai ser bom também .";
                        MYPageContent_BMI_OW_Title = "Excesso de peso";
                        MYPageContent_BMI_OW_Desc = "Isso é acima da faixa ideal , significa que é preciso ter atenção , começar a fazer exercícios físicos regularmente e encontrar a dieta balanceada .";
                        MYPageContent_BMI_C1_Title = "Obesidade Classe 1";
                        MYPageContent_BMI_C1_Desc = "Um pode ter risco moderado de doença cardíaca, derrame e diabetes tipo 2 . Dieta deve ser tomado cuidado a sério e começar a fazer pelo menos 6 horas de exercício por semana.";
                        MYPageContent_BMI_C2_Title = "Obesidade Classe 2";
                        MYPageContent_BMI_C2_Desc = "Peso está se tornando muito importante e pode levar a um risco elevado de doenças cardíacas, derrame e diabetes tipo 2 . Um precisa fazer pelo menos 60 a 90 minutos de exercício físico diário e parar de comer tudo o que não é saudável e alimentos com qualquer tipo de gordura";
                        MYPageContent_BMI_MO_Title = "Obesidade mórbida";
                        MYPageContent_BMI_MO_Desc = "A obesidade mórbida é uma doença crônica e pode interferir com a respiração e andar. A obesidade é determinada pela genética , comportamento, defina internamente pontos de peso e hábitos alimentares . Devido a esses fatores , recomenda-se consultar o seu médico e de modo que não se perde a capacidade de controlar seu peso.";
                        MYPageContent_IdealWeight = "Peso Ideal";
                        MYPageContent_BMR = "TMB: Taxa Metabólica Basal";
                        MYPageContent_BMR_Unit = "Calorias/dia";
                        MYPageContent_BMR_CalReq = "Calorias necessárias";
                        MYPageContent_BSA = "SC: Superfície Corporal";
                        MYPageContent_BMR_ExerciseDuration = "minutos de exercício por dia";
                        MYPageTitle_MedicineField = "Campos Medicina";
                        MYPageTitle_Symptom = "Sintomas";
                        MYPageTitle_Disease = "Doenças";
                        MYPageTitle_Medication = "Medicamentos";
                        MYPageTitle_Articles = "Artigos";
                        MYPageArticle_Publisher = "Publicado por";
                        MYPageArticle_ExternalSource = "Fonte Ligação externa";
                        MYPageArticle_NonMed = "Potencial abordagem não- Medicina";
                        MYPageArticle_Nutrition = "Nutrição relacionada";
                        MYPageContent_Description = "Descrição";
                        MYPageContent_ShortDescription = "Breve descrição";
                        MYPageContent_PartOfBody = "Parte do corpo";
                        MYPageContent_Pharma = "Empresa farmacêutica";
                        MYPageContent_Generic = "Nome genérico";
                        MYPageContent_Brand = "Marca";
                        MYPageContent_SideEffect = "Efeitos colaterais";
                        MYPageContent_Precaution = "Precauções";
                        MYPageTitle_Settings = "Configurações";
                        MYPageTitle_Settings_PickerLanguage = "Selecione o idioma";
                        // The Brazilian disclaimer starts with a heading and colon, like the
                        // English text.
                        MYPage_Disclaimer = "Abdicar de direitors: Foram feitos todos os esforços para assegurar que as informações fornecidas aqui são precisas e fácil de compreensão. A informação foi compilada para propósitos gerais; portanto, não é recomendável usá-lo sem consultar com o seu médico ou farmacêutico. Nós não endossamos nem recomendar qualquer diagnóstico, tratamento, medicamentos, terapia, auto-diagnóstico e auto-medicação. A informação destina-se apenas para aumentar a consciência e não como um substituto para perícia profissionais de saúde. As informações contidas neste documento não se destina a cobrir todas as utilizações possíveis, indicações, precauções, advertências, interações medicamentosas, reacções alérgicas ou efeitos colaterais, e não assumimos qualquer responsabilidade por qualquer aspecto dos cuidados de saúde administrados com o auxílio das informações fornecidas.";
                        // Ends the Brazilian case. The Portuguese case that follows assigns the
                        // same text.
                        break;
                    }
                #endregion

                #region Portugues
                // Portuguese, reached by id 10, which the device fallback sets for "PT". Its
                // strings match case 9 line for line, so a wording change meant for both variants
                // has to be made in both blocks.
                case 10:
                    {
                        AccessDenied = "Infelizmente, este serviço não está acessível para você.";
                        MYPage_Connection_NOK = "Verifique sua conectividade com a Internet.";
                        MYPage_Email_NOK = "Ainda não existe um endereço de e-mail associado a este aplicativo.";
                        MYPage_OK = "OK";
                        MYPage_Continue = "Continuar";
                        MYPage_Cancel = "Cancelar";
                        MYPage_Update = "Atualizar";
                        MYPage_Delete = "Excluir";
                        MYPage_Visit = "Visitar";
                        MYPage_Purchase_None = "Nenhuma compra foi feita.";
                        MYPage_Purchase_OK = "Inscrito com sucesso!";
                        MYPageTitle_Browser = "Navegador";
                        MYPageTitle_BarCodeResult = "Resultado do código de barras";
                        MYPageTitle_QRCodeResult = "Resultado do código QR";
                        MYPageTitle_Email = "Mensagem";
                        MYPageTitle_Email_Received = "Recebido";
                        MYPageTitle_Email_Sent = "Enviado";
                        // Copies MYPlatform_AppName, as case 9 does.
                        MYPageTitle_MainPage = MYPlatform_AppName;
                        MYPageTitle_HIT = "Dicas";
                        MYPageTitle_Themes = "Temas";
                        MYPageTitle_Activation = "Ativação";
                        MYPageTitle_Activation_Subscribe_Button = "Inscrever-se";
                        MYPageTitle_Subscription = "Assinaturas";
                        MYPageActivation_EnterActivationCode = "Por favor, digite seu código de ativação";
                        MYPageActivation_InvalidActivationCode = "Desculpe. Por favor, tente com um Código de Ativação válido.";
                        MYPageTitle_Content = "Minhas dicas";
                        MYPageTitle_Quiz = "Quiz";
                        MYPageTitle_Quiz_PlayAgain_Button = "Jogue novamente";
                        MYPageTitle_Analyse = "Analisar";
                        MYPageEmail_From = "De";
                        MYPageEmail_To = "Para";
                        MYPageEmail_Date = "Datado";
                        MYPageContent_Global = "Mundial";
                        MYPageContent_You = "Vocês";
                        MYPageContent_CountryOrigin = "País de Origem";
                        MYPageContent_CountryLivingIn = "País Vive em";
                        MYPageContent_DateOfBirth = "Data de Nascimento";
                        MYPageContent_Gender = "Gênero";
                        MYPageContent_Male = "Masculino";
                        MYPageContent_Female = "Feminino";
                        MYPageContent_Height = "Altura";
                        MYPageContent_Weight = "Peso";
                        MYPageContent_LBM = "MCE: Massa Corporal Enxuta";
                        MYPageContent_BF = "GC: Gordura Corporal";
                        MYPageContent_BMI = "IMC: Índice de Massa Corporal";
                        MYPageContent_BMI_UW_Title = "Sob Peso";
                        MYPageContent_BMI_UW_Desc = "Estar abaixo do peso pode prejudicar a sua saúde e pode sistema imunológico enfraquecido , os ossos frágeis e falta de energia . Poderia devido a causa médica ou dieta não está fornecendo energia suficiente .";
                        MYPageContent_BMI_NO_Title = "Normal Peso";
                        MYPageContent_BMI_NO_Desc = "Este peso é bom indicador. É importante comer uma dieta saudável e equilibrada para manter um peso saudável. A atividade física vai ser bom também .";
                        MYPageContent_BMI_OW_Title = "Excesso de peso";
                        MYPageContent_BMI_OW_Desc = "Isso é acima da faixa ideal , significa que é preciso ter atenção , começar a fazer exercícios físicos regularmente e encontrar a dieta balanceada .";
                        MYPageContent_BMI_C1_Title = "Obesidade Classe 1";
                        MYPageContent_BMI_C1_Desc = "Um pode ter risco moderado de doença cardíaca, derrame e diabetes tipo 2 . Dieta deve ser tomado cuidado a sério e começar a fazer pelo menos 6 horas de exercício por semana.";
                        MYPageContent_BMI_C2_Title = "Obesidade Classe 2";
                        MYPageContent_BMI_C2_Desc = "Peso está se tornando muito importante e pode levar a um risco elevado de doenças cardíacas, derrame e diabetes tipo 2 . Um precisa fazer pelo menos 60 a 90 minutos de exercício físico diário e parar de comer tudo o que não é saudável e alimentos com qualquer tipo de gordura";
                        MYPageContent_BMI_MO_Title = "Obesidade mórbida";
                        MYPageContent_BMI_MO_Desc = "A obesidade mórbida é uma doença crônica e pode interferir com a respiração e andar. A obesidade é determinada pela genética , comportamento, defina internamente pontos de peso e hábitos alimentares . Devido a esses fatores , recomenda-se consultar o seu médico e de modo que não se perde a capacidade de controlar seu peso.";
                        MYPageContent_IdealWeight = "Peso Ideal";
                        MYPageContent_BMR = "TMB: Taxa Metabólica Basal";
                        MYPageContent_BMR_Unit = "Calorias/dia";
                        MYPageContent_BMR_CalReq = "Calorias necessárias";
                        MYPageContent_BSA = "SC: Superfície Corporal";
                        MYPageContent_BMR_ExerciseDuration = "minutos de exercício por dia";
                        MYPageTitle_MedicineField = "Campos Medicina";
                        MYPageTitle_Symptom = "Sintomas";
                        MYPageTitle_Disease = "Doenças";
                        MYPageTitle_Medication = "Medicamentos";
                        MYPageTitle_Articles = "Artigos";
                        MYPageArticle_Publisher = "Publicado por";
                        MYPageArticle_ExternalSource = "Fonte Ligação externa";
                        MYPageArticle_NonMed = "Potencial abordagem não- Medicina";
                        MYPageArticle_Nutrition = "Nutrição relacionada";
                        MYPageContent_Description = "Descrição";
                        MYPageContent_ShortDescription = "Breve descrição";
                        MYPageContent_PartOfBody = "Parte do corpo";
                        MYPageContent_Pharma = "Empresa farmacêutica";
                        MYPageContent_Generic = "Nome genérico";
                        MYPageContent_Brand = "Marca";
                        MYPageContent_SideEffect = "Efeitos colaterais";
                        MYPageContent_Precaution = "Precauções";
                        MYPageTitle_Settings = "Configurações";
                        MYPageTitle_Settings_PickerLanguage = "Selecione o idioma";
                        // Assigns the same disclaimer text as the Brazilian case.
                        MYPage_Disclaimer = "Abdicar de direitors: Foram feitos todos os esforços para assegurar que as informações fornecidas aqui são precisas e fácil de compreensão. A informação foi compilada para propósitos gerais; portanto, não é recomendável usá-lo sem consultar com o seu médico ou farmacêutico. Nós não endossamos nem recomendar qualquer diagnóstico, tratamento, medicamentos, terapia, auto-diagnóstico e auto-medicação. A informação destina-se apenas para aumentar a consciência e não como um substituto para perícia profissionais de saúde. As informações contidas neste documento não se destina a cobrir todas as utilizações possíveis, indicações, precauções, advertências, interações medicamentosas, reacções alérgicas ou efeitos colaterais, e não assumimos qualquer responsabilidade por qualquer aspecto dos cuidados de saúde administrados com o auxílio das informações fornecidas.";
                        // Ends the Portuguese case.
                        break;
                    }
                #endregion

                #region Polish
                // Polish, reached by id 11, which the device fallback sets for "PL".
                case 11:
                    {
                        AccessDenied = "Niestety ta usługa nie jest dla ciebie dostępna.";
                        MYPage_Connection_NOK = "Sprawdź połączenie internetowe.";
                        MYPage_Email_NOK = "Nie ma jeszcze adresu e-mail skojarzonego z tą aplikacją.";
                        MYPage_OK = "OK";
                        MYPage_Continue = "Kontynuuj";
                        MYPage_Cancel = "Anuluj";
                        MYPage_Update = "Aktualizuj";
                        MYPage_Delete = "Usuń";
                        MYPage_Visit = "Odwiedź";
                        MYPage_Purchase_None = "Nie dokonano żadnego zakupu.";
                        MYPage_Purchase_OK = "Zasubskrybowano pomyślnie!";
                        MYPageTitle_Browser = "Przeglądarka";
                        MYPageTitle_BarCodeResult = "Wynik kodu kreskowego";
                        MYPageTitle_QRCodeResult = "Wynik kodu QR";
                        MYPageTitle_Email = "Wiadomość";
                        MYPageTitle_Email_Received = "Otrzymano";
                        MYPageTitle_Email_Sent = "Wysłano";
                        // Copies MYPlatform_AppName into the Polish main page title.
                        MYPageTitle_MainPage = MYPlatform_AppName;
                        MYPageTitle_HIT = "Wskazówki";
                        MYPageTitle_Themes = "Motywy";
                        MYPageTitle_Activation = "Aktywacja";
                        MYPageTitle_Activation_Subscribe_Button = "Subskrybuj";
                        MYPageTitle_Subscription = "Subskrypcje";
                        MYPageActivation_EnterActivationCode = "Wprowadź swój kod aktywacyjny";
                        MYPageActivation_InvalidActivationCode = "Przepraszamy. Spróbuj z poprawnym kodem aktywacyjnym.";
                        MYPageTitle_Content = "Moje wskazówki";
                        MYPageTitle_Quiz = "Quiz";
                        MYPageTitle_Quiz_PlayAgain_Button = "Zagraj ponownie";
                        MYPageTitle_Analyse = "Analizuj";
                        MYPageEmail_From = "Od";
                        MYPageEmail_To = "Do";
                        MYPageEmail_Date = "Data";
                        MYPageContent_Global = "Światowy";
                        MYPageContent_You = "ty";
                        MYPageContent_CountryOrigin = "Kraj pochodzenia";
                        MYPageContent_CountryLivingIn = "Kraj zyje w";
                        MYPageContent_DateOfBirth = "Data urodzenia";
                        MYPageContent_Gender = "Płeć";
                        MYPageContent_Male = "Mezczyzna";
                        MYPageContent_Female = "Kobieta";
                        MYPageContent_Height = "Wysokość";
                        MYPageContent_Weight = "Waga";
                        // Uses Polish abbreviations (BMC, TC, WMC), so "BMC" here labels lean body
                        // mass, not the English "BMI".
                        MYPageContent_LBM = "BMC: Beztłuszczowa Masa Ciała";
                        MYPageContent_BF = "TC: Tłuszcz w Ciele";
                        MYPageContent_BMI = "WMC: Wskaźnik Masy Ciała";
                        MYPageContent_BMI_UW_Title = "Pod Waga";
                        MYPageContent_BMI_UW_Desc = "Niedowaga moze spowodowac uszczerbek na zdrowiu i moze oslabiony uklad odpornosciowy, lamliwosc kosci i brak energii . Moze to byc powodowane przyczyny medycznej lub dieta nie dostarcza wystarczajacej ilosci energii";
                        MYPageContent_BMI_NO_Title = "Normalna waga";
                        MYPageContent_BMI_NO_Desc = "Ta waga jest dobrym wskaznikiem . Wazne jest, aby jesc zdrowa i zrównowazona diete , aby utrzymac zdrowa wage . Aktywnosc fizyczna bedzie równiez dobra.";
                        MYPageContent_BMI_OW_Title = "Na wadze";
                        MYPageContent_BMI_OW_Desc = "To jest przede idealnym zakresie , oznacza trzeba umiescic uwage , zaczac robic cwiczenia fizyczne regularnie i znalezc diety wagi.";
                        MYPageContent_BMI_C1_Title = "Otylosc klasa 1";
                        MYPageContent_BMI_C1_Desc = "Ktos moze miec umiarkowane ryzyko chorób serca , udaru mózgu i cukrzycy typu 2 . Dieta musi byc pod opieka powaznie i zaczac robic co najmniej 6 godzin cwiczen tygodniowo .";
                        MYPageContent_BMI_C2_Title = "Otylosc klasa 2";
                        MYPageContent_BMI_C2_Desc = "Waga staje sie bardzo krytyczna i moze prowadzic do wysokiego ryzyka chorób serca, udaru mózgu i cukrzycy typu 2 . Trzeba zrobic co najmniej 60 do 90 minut codziennej aktywnosci fizycznej i przestac jesc wszystko niezdrowe i jedzenie z kazdego rodzaju tluszczu .";
                        MYPageContent_BMI_MO_Title = "Otylosci";
                        MYPageContent_BMI_MO_Desc = "Chorobliwa otylosc jest przewlekla choroba i moze kolidowac z oddychaniem i chodzeniem . Otylosc jest okreslana przez genetyka, zachowanie , wewnetrznie ustalonych punktów wagi i nawyków zywieniowych . Ze wzgledu na te czynniki , zaleca sie, aby skonsultowac sie z lekarzem i tak , ze jeden nie traci zdolnosc kontrolowania ich wagi .";
                        MYPageContent_IdealWeight = "Idealna Waga";
                        // Uses the Polish abbreviation "PPM" for the BMR label, and "PC" for body
                        // surface area three lines below.
                        MYPageContent_BMR = "PPM: Podstawowa Przemiana Materii";
                        MYPageContent_BMR_Unit = "Kalorie/dzień";
                        MYPageContent_BMR_CalReq = "wymagane kalorie";
                        MYPageContent_BSA = "PC: Powierzchnia Ciała";
                        MYPageContent_BMR_ExerciseDuration = "minuty ćwiczeń dziennie";
                        MYPageTitle_MedicineField = "Pola Medycyna";
                        MYPageTitle_Symptom = "Objawy";
                        MYPageTitle_Disease = "Choroby";
                        MYPageTitle_Medication = "Leki";
                        MYPageTitle_Articles = "Artykuły";
                        MYPageArticle_Publisher = "opublikowane przez";
                        MYPageArticle_ExternalSource = "Link do zródla zewnetrznego";
                        MYPageArticle_NonMed = "Potencjal podejscie dla Medycyna";
                        MYPageArticle_Nutrition = "zwiazane Zywienie";
                        MYPageContent_Description = "Opis";
                        MYPageContent_ShortDescription = "Krótki opis";
                        MYPageContent_PartOfBody = "Część ciała";
                        MYPageContent_Pharma = "Firma farmaceutyczna";
                        MYPageContent_Generic = "Nazwa rodzajowa";
                        MYPageContent_Brand = "Nazwa marki";
                        MYPageContent_SideEffect = "Skutki uboczne";
                        MYPageContent_Precaution = "Srodki ostroznosci";
                        MYPageTitle_Settings = "Ustawienia";
                        MYPageTitle_Settings_PickerLanguage = "Wybierz język";
                        // The Polish disclaimer starts with a heading and colon.
                        MYPage_Disclaimer = "Uwaga: Kazdy staran, aby upewnic sie, ze podane tu informacje sa dokladne i latwe do zrozumienia.Informacji zostal opracowany dla ogólnego przeznaczenia; Dlatego nie zaleca sie go uzywac bez konsultacji z lekarzem lub farmaceuta. My nie popieramy ani nie rekomenduje zadnego diagnozowania, leczenia, leków, terapii, auto-diagnozy lub samoleczenia.Informacje sa przeznaczone wylacznie do zwiekszenia swiadomosci, a nie jako substytut wiedzy pracowników sluzby zdrowia.Informacje tu zawarte nie sa przeznaczone na pokrycie wszystkich mozliwych zastosowan, kierunki, srodki ostroznosci, ostrzezenia, interakcje leków, reakcje alergiczne lub skutki uboczne, i nie ponosi zadnej odpowiedzialnosci za wszelkie aspekty opieki zdrowotnej podaje sie przy pomocy dostarczonych informacji.";
                        break;
                    }
                #endregion

                #region Russian
                // Russian, reached by id 12, which the device fallback sets for "RU".
                case 12:
                    {
                        AccessDenied = "К сожалению, эта услуга вам недоступна.";
                        MYPage_Connection_NOK = "Проверьте подключение к Интернету.";
                        MYPage_Email_NOK = "С этим приложением еще не связан адрес электронной почты.";
                        MYPage_OK = "ОК";
                        MYPage_Continue = "Продолжить";
                        MYPage_Cancel = "Отменить";
                        MYPage_Update = "Обновить";
                        MYPage_Delete = "Удалить";
                        MYPage_Visit = "Посетить";
                        MYPage_Purchase_None = "Покупок не было.";
                        MYPage_Purchase_OK = "Подписка успешно оформлена!";
                        MYPageTitle_Browser = "Браузер";
                        MYPageTitle_BarCodeResult = "Результат штрих-кода";
                        MYPageTitle_QRCodeResult = "Результат QR-кода";
                        MYPageTitle_Email = "Сообщение";
                        MYPageTitle_Email_Received = "Получено";
                        MYPageTitle_Email_Sent = "Отправлено";
                        // Copies MYPlatform_AppName into the Russian main page title.
                        MYPageTitle_MainPage = MYPlatform_AppName;
                        MYPageTitle_HIT = "Советы";
                        MYPageTitle_Themes = "Темы";
                        MYPageTitle_Activation = "Активация";
                        MYPageTitle_Activation_Subscribe_Button = "Подписаться";
                        MYPageTitle_Subscription = "Подписки";
                        MYPageActivation_EnterActivationCode = "Введите код активации";
                        MYPageActivation_InvalidActivationCode = "Извините. Попробуйте ввести действительный код активации.";
                        MYPageTitle_Content = "Мои советы";
                        MYPageTitle_Quiz = "Викторина";
                        MYPageTitle_Quiz_PlayAgain_Button = "Играть снова";
                        MYPageTitle_Analyse = "Анализировать";
                        MYPageEmail_From = "От";
                        MYPageEmail_To = "Кому";
                        MYPageEmail_Date = "Датировано";
                        MYPageContent_Global = "Глобальный";
                        MYPageContent_You = "Вы";
                        MYPageContent_CountryOrigin = "Страна рождения";
                        MYPageContent_CountryLivingIn = "Страна проживания";
                        MYPageContent_DateOfBirth = "Дата рождения";
                        MYPageContent_Gender = "Пол";
                        MYPageContent_Male = "Мужской";
                        MYPageContent_Female = "Женский";
                        MYPageContent_Height = "Высота";
                        MYPageContent_Weight = "Вес";
                        // Keeps the Latin abbreviations LBM, BF and BMI in front of Russian
                        // expansions, so the text before the colon matches English while the rest
                        // does not.
                        MYPageContent_LBM = "LBM: Безжировая масса тела";
                        MYPageContent_BF = "BF: телесный жир";
                        MYPageContent_BMI = "BMI: индекс массы тела";
                        MYPageContent_BMI_UW_Title = "Вес ниже нормы";
                        MYPageContent_BMI_UW_Desc = "Вес ниже нормы может нанести вред вашему здоровью и ослабить иммунную систему, сделать хрупкими кости и убавить энергию. Он может из-за медицинских причин или диеты не обеспечивать достаточное количество энергии.";
                        MYPageContent_BMI_NO_Title = "Нормальний вес";
                        MYPageContent_BMI_NO_Desc = "Этот вес является хорошим показателем. Важно придержиться здоровой и сбалансированой диеты, чтобы поддерживать здоровий вес. Физическая активность также будет хорошо.";
                        MYPageContent_BMI_OW_Title = "Лишний вес";
                        MYPageContent_BMI_OW_Desc = "Это выше идеального диапазона, означает, что нужно обратить внимание, начать регулярно делать физические упражнения и найти баланс диеты.";
                        MYPageContent_BMI_C1_Title = "Ожирения Категория 1";
                        MYPageContent_BMI_C1_Desc = "Первое может иметь умеренный риск болезни сердца, инсульта и диабета типа 2. К диете нужно относится серьезно и начать делать упражнения каждую неделю по крайней мере 6 часов";
                        MYPageContent_BMI_C2_Title = "Ожирения Категория 2";
                        MYPageContent_BMI_C2_Desc = "Вес становится очень большим и увеличивает риск сердечних заболеваний, инсульта и диабета типа 2. Нужно делать по крайней мере от 60 до 90 минут ежедневных физических упражнений и перестать есть все жирное.";
                        MYPageContent_BMI_MO_Title = "Патологическое ожирение";
                        MYPageContent_BMI_MO_Desc = "Патологическое ожирение является хроническим заболеванием и может помешать дыханию и ходьбе. Ожирение опредиляется генетикой, поведением, внутренными наборами точек веса и привычками в еде. В следствие этих факторов рекомендуется обратиться к врачу, чтобы ни кто не терял возможность контролировать свой вес.";
                        MYPageContent_IdealWeight = "Идеальный вес";
                        // Keeps the Latin "BMR" and, three lines below, "BSA" before Russian
                        // expansions, as with the body-measure labels above.
                        MYPageContent_BMR = "BMR: скорость базального метаболизма";
                        MYPageContent_BMR_Unit = "Калорий в день";
                        MYPageContent_BMR_CalReq = "Необходимые калории";
                        MYPageContent_BSA = "BSA: Площадь поверхности тела";
                        MYPageContent_BMR_ExerciseDuration = "минут упражнений в день";
                        MYPageTitle_MedicineField = "Области медицины";
                        MYPageTitle_Symptom = "Симптомы";
                        MYPageTitle_Disease = "Заболевания";
                        MYPageTitle_Medication = "Лекарства";
                        MYPageTitle_Articles = "Статьи";
                        MYPageArticle_Publisher = "Опубликовано";
                        MYPageArticle_ExternalSource = "Внешний источник ссылки";
                        MYPageArticle_NonMed = "Потенциал немедициского подхода";
                        MYPageArticle_Nutrition = "Связаное с питанием";
                        MYPageContent_Description = "Описание";
                        MYPageContent_ShortDescription = "Краткое описание";
                        MYPageContent_PartOfBody = "Часть тела";
                        MYPageContent_Pharma = "Фармацевтическая компания";
                        MYPageContent_Generic = "Общие название";
                        MYPageContent_Brand = "Название бренда";
                        MYPageContent_SideEffect = "Побочные эффекты";
                        MYPageContent_Precaution = "Меры предосторожности";
                        MYPageTitle_Settings = "Настройки";
                        MYPageTitle_Settings_PickerLanguage = "Выбрать язык";
                        // The Russian disclaimer starts with a heading and colon.
                        MYPage_Disclaimer = "Отказ от ответствености: Были приложены все усилия для обеспечения того, что б информация, предоставлена здесь, являлась точной и легко понятной. Информация была собрана для общего назначения; поэтому мы не рекомендуем использовать ее без консультации с врачем или фармацевтом. Мы не поддерживаем и не рекомендуем ни само диагностики, терапии, препараты, авто диагностики или самолечения. Информация предназначена только для повышения осведомленности, а не как замену практики специалистов здравоохранения. Информация не предназначена для охвата всех возможных применений, направлений, мер предосторожности, предупреждений, лекарственых взаимодействий, аллергических реакций, или побочных эффектов, и мы не несем никакой ответствености за любой аспект здравоохранения осуществляющим с помощу предоставленой информации.";
                        break;
                    }
                #endregion

                #region Arabic
                // Arabic, reached by id 13, which the device fallback sets for "AR".
                case 13:
                    {
                        AccessDenied = "للأسف ، هذه الخدمة غير متاحة لك.";
                        MYPage_Connection_NOK = "الرجاء التحقق من اتصالك بالإنترنت.";
                        MYPage_Email_NOK = "لا يوجد عنوان بريد إلكتروني مرتبط بهذا التطبيق حتى الآن.";
                        MYPage_OK = "موافق";
                        MYPage_Continue = "متابعة";
                        MYPage_Cancel = "إلغاء";
                        MYPage_Update = "تحديث";
                        MYPage_Delete = "حذف";
                        MYPage_Visit = "زيارة";
                        MYPage_Purchase_None = "لم يتم إجراء شراء.";
                        MYPage_Purchase_OK = "تم الاشتراك بنجاح!";
                        MYPageTitle_Browser = "المستعرض";
                        MYPageTitle_BarCodeResult = "نتيجة الرمز الشريطي";
                        MYPageTitle_QRCodeResult = "نتيجة رمز الاستجابة السريعة";
                        MYPageTitle_Email = "رسالة";
                        MYPageTitle_Email_Received = "مستلم";
                        MYPageTitle_Email_Sent = "مرسل";
                        // Copies MYPlatform_AppName, so the Arabic main page title is the same
                        // Latin-script value as in the other cases.
                        MYPageTitle_MainPage = MYPlatform_AppName;
                        MYPageTitle_HIT = "نصائح";
                        MYPageTitle_Themes = "السمات";
                        MYPageTitle_Activation = "تنشيط";
                        MYPageTitle_Activation_Subscribe_Button = "اشتراك";
                        MYPageTitle_Subscription = "الاشتراكات";
                        MYPageActivation_EnterActivationCode = "الرجاء إدخال رمز التنشيط الخاص بك";
                        MYPageActivation_InvalidActivationCode = "عذرًا. الرجاء المحاولة باستخدام رمز تنشيط صالح.";
                        MYPageTitle_Content = "تلميحاتي";
                        MYPageTitle_Quiz = "اختبار";
                        MYPageTitle_Quiz_PlayAgain_Button = "إعادة التشغيل";
                        MYPageTitle_Analyse = "تحليل";
                        MYPageEmail_From = "من";
                        MYPageEmail_To = "إلى";
                        MYPageEmail_Date = "مؤرخ";
                        MYPageContent_Global = "عالمي";
                        MYPageContent_You = "أنتم";
                        MYPageContent_CountryOrigin = "بلد المنشأ";
                        MYPageContent_CountryLivingIn = "بلد الإقامة";
                        MYPageContent_DateOfBirth = "تاريخ الميلاد";
                        MYPageContent_Gender = "الجنس";
                        MYPageContent_Male = "رجل";
                        MYPageContent_Female = "امرأة";
                        MYPageContent_Height = "الارتفاع";
                        MYPageContent_Weight = "الوزن";
                        // Places a Latin abbreviation and colon before Arabic text, so this label
                        // and the two after it mix scripts in one string.
                        MYPageContent_LBM = "LBM: كتلة الجسم النحيل";
                        MYPageContent_BF = "BF: دهون الجسم";
                        MYPageContent_BMI = "BMI: فهرس كتلة الجسم";
                        MYPageContent_BMI_UW_Title = "تحت وطأة";
                        MYPageContent_BMI_UW_Desc = "يمكن أن يكون نقص الوزن تؤثر على صحتك وتضعف جهاز المناعة، وإضعاف العظام وتحديد نقص الطاقة. ويمكن أن يكون راجعا إلى سبب طبي، أو إذا لم يكن النظام الغذائي توفر ما يكفي من الطاقة.";
                        MYPageContent_BMI_NO_Title = "الوزن الطبيعي";
                        MYPageContent_BMI_NO_Desc = "هذا الوزن هو مؤشر جيد. من المهم أن يكون هناك نظام غذائي صحي ومتوازن للحفاظ على وزن صحي. ويوصى أيضا ممارسة النشاط البدني.";
                        MYPageContent_BMI_OW_Title = "المزيد من الوزن";
                        MYPageContent_BMI_OW_Desc = "وهذا هو أعلى من المعدل المثال وهو ما يعني اتخاذ المزيد من الاهتمام، بدءا من ممارسة التمارين البدنية بانتظام وإيجاد نظام غذائي متوازن.";
                        MYPageContent_BMI_C1_Title = "فئة السمنة 1";
                        MYPageContent_BMI_C1_Desc = "هناك خطر معتدل من أمراض القلب والسكتة الدماغية والسكري من النوع 2. وينبغي التعامل مع النظام الغذائي على محمل الجد ويجب أن نبدأ به لا يقل عن 6 ساعات من التمارين في الأسبوع.";
                        MYPageContent_BMI_C2_Title = "فئة السمنة 2";
                        MYPageContent_BMI_C2_Desc = "أصبح الوزن حرجة للغاية ويمكن أن يؤدي إلى ارتفاع خطر الإصابة بأمراض القلب والسكتة الدماغية والسكري من النوع 2. يجب أن تكون على الأقل من 60 إلى 90 دقيقة من ممارسة الرياضة البدنية يوميا، والتوقف عن تناول جميع الأطعمة غير الصحية وأي نوع من الدهون.";
                        MYPageContent_BMI_MO_Title = "السمنة المرضية";
                        MYPageContent_BMI_MO_Desc = "السمنة المرضية هو مرض مزمن، ويمكن أن تتداخل مع التنفس والمشي. يتم تحديد البدانة والوراثة، والسلوك، والوزن الهدف وعادات تناول الطعام. وبسبب هذه العوامل، فمن المستحسن استشارة الطبيب لتجنب فقدان القدرة على التحكم في الوزن.";
                        MYPageContent_IdealWeight = "الوزن المثالي";
                        // Keeps the Latin "BMR" before Arabic text, and the BSA label three lines
                        // below does the same.
                        MYPageContent_BMR = "BMR: معدل الأيض الأساسي";
                        MYPageContent_BMR_Unit = "السعرات الحرارية/يوم";
                        MYPageContent_BMR_CalReq = "السعرات الحرارية اللازمة";
                        MYPageContent_BSA = "BSA: مساحة سطح الجسم";
                        MYPageContent_BMR_ExerciseDuration = "دقائق من التمرين في اليوم";
                        MYPageTitle_MedicineField = "مجالات الطب";
                        MYPageTitle_Symptom = "الأعراض";
                        MYPageTitle_Disease = "أمراض";
                        MYPageTitle_Medication = "أدوية";
                        MYPageTitle_Articles = "مقالات";
                        MYPageArticle_Publisher = "المنشورة من قبل";
                        MYPageArticle_ExternalSource = "رابط مصدر خارجي";
                        MYPageArticle_NonMed = "محتملة النهج غيرالطبية";
                        MYPageArticle_Nutrition = "التغذية المرتبطة";
                        MYPageContent_Description = "وصف";
                        MYPageContent_ShortDescription = "وصف قصير";
                        MYPageContent_PartOfBody = "جزء من الجسم";
                        MYPageContent_Pharma = "شركة ادوية";
                        MYPageContent_Generic = "اسم عام";
                        MYPageContent_Brand = "اسم تجاري";
                        MYPageContent_SideEffect = "آثار جانبية";
                        MYPageContent_Precaution = "الاحتياطات";
                        MYPageTitle_Settings = "إعدادات";
                        MYPageTitle_Settings_PickerLanguage = "حدد اللغة";
                        // The Arabic disclaimer has no heading before the body text, unlike the
                        // English version.
                        MYPage_Disclaimer = "وقد تم بذل كل جهد ممكن لضمان أن المعلومات المقدمة هنا هي دقيقة وسهلة الفهم. وقد تم تجميع المعلومات للاستخدام العام. وبالتالي، فإننا لا ننصح باستخدامه دون استشارة الطبيب أو الصيدلي. نحن لا نؤيد أو يوصي بأي (ه) التشخيص والعلاج والدواء والعلاج والتشخيص الذاتي أو التطبيب الذاتي. تم تصميم المعلومات فقط لرفع مستوى الوعي وليس كبديل للخبرات العاملين في مجال الصحة. وليس المقصود من المعلومات الواردة في مختلف المواد لتغطية جميع الاستخدامات، والاتجاهات، والاحتياطات والتحذيرات، وتفاعلات العقاقير، وأمراض الحساسية المحتملة أو آثار جانبية، ونحن لا نتحمل المسؤولية عن أي الرعاية الصحية تدار باستخدام المعلومات المقدمة";
                        break;
                    }
                #endregion

                #region Chinese
                // Chinese, reached by id 14, which the device fallback sets for both "CN" and
                // "ZH".
                case 14:
                    {
                        AccessDenied = "很遗憾，您无法使用此服务。";
                        MYPage_Connection_NOK = "请检查您的互联网连接。";
                        MYPage_Email_NOK = "尚无与此应用程序相关的电子邮件地址。";
                        MYPage_OK = "确定";
                        MYPage_Continue = "继续";
                        MYPage_Cancel = "取消";
                        MYPage_Update = "更新";
                        MYPage_Delete = "删除";
                        MYPage_Visit = "访问";
                        MYPage_Purchase_None = "尚未购买。";
                        MYPage_Purchase_OK = "已成功订阅！";
                        MYPageTitle_Browser = "浏览器";
                        MYPageTitle_BarCodeResult = "条形码结果";
                        MYPageTitle_QRCodeResult = "QR代码结果";
                        MYPageTitle_Email = "邮件";
                        MYPageTitle_Email_Received = "已接收";
                        MYPageTitle_Email_Sent = "已发送";
                        // Copies MYPlatform_AppName into the Chinese main page title.
                        MYPageTitle_MainPage = MYPlatform_AppName;
                        MYPageTitle_HIT = "技巧";
                        MYPageTitle_Themes = "主题";
                        MYPageTitle_Activation = "激活";
                        // Assigns the same characters as the subscriptions title on the next line,
                        // so in Chinese the subscribe button and the subscriptions page show
                        // identical text.
                        MYPageTitle_Activation_Subscribe_Button = "订阅";
                        MYPageTitle_Subscription = "订阅";
                        MYPageActivation_EnterActivationCode = "请输入您的激活码";
                        MYPageActivation_InvalidActivationCode = "对不起。请尝试输入有效的激活码。";
                        MYPageTitle_Content = "我的提示";
                        MYPageTitle_Quiz = "测验";
                        MYPageTitle_Quiz_PlayAgain_Button = "再次播放";
                        MYPageTitle_Analyse = "分析";
                        MYPageEmail_From = "发件人";
                        MYPageEmail_To = "收件人";
                        MYPageEmail_Date = "约会";
                        MYPageContent_Global = "全球";
                        MYPageContent_You = "你";
                        MYPageContent_CountryOrigin = "原产国";
                        MYPageContent_CountryLivingIn = "居住的国家";
                        MYPageContent_DateOfBirth = "出生日期";
                        MYPageContent_Gender = "性别";
                        MYPageContent_Male = "男性";
                        MYPageContent_Female = "女性";
                        MYPageContent_Height = "高度";
                        MYPageContent_Weight = "重量";
                        // Separates the Latin abbreviation from the Chinese text with a full-width
                        // colon "：" instead of ":". The BF, BMI, BMR and BSA labels in this case
                        // do the same, so splitting on an ASCII colon finds nothing in these
                        // labels.
                        MYPageContent_LBM = "LBM：瘦体重";
                        MYPageContent_BF = "BF：身体脂肪";
                        MYPageContent_BMI = "BMI：体重指数";
                        MYPageContent_BMI_UW_Title = "重量不足";
                        MYPageContent_BMI_UW_Desc = "体重不足将损害你的健康，并削弱免疫系统，导至骨骼脆弱及缺乏活力。这可能基于医疗原因或饮食不能提供足够的能量。";
                        MYPageContent_BMI_NO_Title = "正常体重";
                        MYPageContent_BMI_NO_Desc = "这重量是很好的指标。一个健康及均衡饮食对保持健康的体重是很重要的。当然，体育锻炼也是好的。";
                        MYPageContent_BMI_OW_Title = "过重";
                        MYPageContent_BMI_OW_Desc = "这超于理想范围，代表你需要关注，开始及坚持经常做运动，并进行均衡饮食。";
                        MYPageContent_BMI_C1_Title = "肥胖等级1";
                        MYPageContent_BMI_C1_Desc = "有可能患有心脏疾病、中风及和2型糖尿病。需要认真照顾饮食，并开始每周做至少6个小时的运动。";
                        MYPageContent_BMI_C2_Title = "肥胖等级2";
                        MYPageContent_BMI_C2_Desc = "已达至非常关键重量，可导致心脏疾病、中风和2型糖尿病。你需要做至少60至90分钟的运动，及停止进食所有不健康的和包含任何类型脂肪的食品。";
                        MYPageContent_BMI_MO_Title = "病态肥胖";
                        MYPageContent_BMI_MO_Desc = "病态肥胖是一种慢性疾病，它可以影响呼吸和步行。肥胖症是由遗传、行为、内部体重设置点及饮食习惯决定。由于这些因素，建议看医生，并使你不会失去控制体重的能力。";
                        MYPageContent_IdealWeight = "理想体重";
                        MYPageContent_BMR = "BMR：基础代谢率";
                        MYPageContent_BMR_Unit = "卡路里/天";
                        MYPageContent_BMR_CalReq = "所需卡路里";
                        MYPageContent_BSA = "BSA：身体表面积";
                        MYPageContent_BMR_ExerciseDuration = "每天运动的分钟数";
                        MYPageTitle_MedicineField = "医学领域";
                        MYPageTitle_Symptom = "症状";
                        MYPageTitle_Disease = "疾病";
                        MYPageTitle_Medication = "药物";
                        MYPageTitle_Articles = "文章";
                        MYPageArticle_Publisher = "出版";
                        MYPageArticle_ExternalSource = "外部源链接";
                        MYPageArticle_NonMed = "潜在非医学的方法";
                        MYPageArticle_Nutrition = "相关营养";
                        MYPageContent_Description = "描述";
                        MYPageContent_ShortDescription = "简短描述";
                        MYPageContent_PartOfBody = "身体的一部分";
                        MYPageContent_Pharma = "制药公司";
                        MYPageContent_Generic = "通用名称";
                        MYPageContent_Brand = "品牌名称";
                        MYPageContent_SideEffect = "副作用";
                        MYPageContent_Precaution = "注意事项";
                        MYPageTitle_Settings = "设置";
                        MYPageTitle_Settings_PickerLanguage = "选择语言";
                        // The Chinese disclaimer starts with a heading followed by a full-width
                        // colon.
                        MYPage_Disclaimer = "免责声明：我们已竭尽全力保证此处提供的信息正确无误并容易理解。这裡的信息只适合一般用途；因此，我们不建议使用前没有与你的医生或药剂师咨询。我们既不赞同，也不推荐任何诊断、治疗、药物、自行诊断或自行用药。这裡提供的信息旨在提高人们的认知度，而不是替代医生的专业知识。此处包含的信息不包括所有可能的用途、使用方向、注意事项、警告、药物作用、过敏反应，或副作用。我们对医生可能接收的信息不承担任何形式的责任。";
                        break;
                    }
                #endregion

                #region English - Default
                // Runs for any id other than 1 to 14. For example, it runs when GetUserDetails
                // returned normally without setting a language and the id is still 0, or when an
                // id of 15 was stored. The text matches case 1 and the field initializers.
                default:
                    {
                        AccessDenied = "Unfortunately, this service is not accessible to you.";
                        MYPage_Connection_NOK = "Please check your internet connectivity.";
                        MYPage_Email_NOK = "There is no email address associated to this application.";
                        MYPage_OK = "OK";
                        MYPage_Continue = "Continue";
                        MYPage_Cancel = "Cancel";
                        MYPage_Update = "Update";
                        MYPage_Delete = "Delete";
                        MYPage_Visit = "Visit";
                        MYPage_Purchase_None = "No purchase has been made.";
                        MYPage_Purchase_OK = "Subscribed successfully!";
                        MYPageTitle_Browser = "Browser";
                        MYPageTitle_BarCodeResult = "Bar Code Result";
                        MYPageTitle_QRCodeResult = "QR Code Result";
                        MYPageTitle_Email = "Message";
                        MYPageTitle_Email_Received = "Received";
                        MYPageTitle_Email_Sent = "Sent";
                        // Copies MYPlatform_AppName, keeping the default main page title the same
                        // as in the listed cases.
                        MYPageTitle_MainPage = MYPlatform_AppName;
                        MYPageTitle_HIT = "Tips";
                        MYPageTitle_Themes = "Themes";
                        MYPageTitle_Activation = "Activation";
                        MYPageTitle_Activation_Subscribe_Button = "Subscribe";
                        MYPageTitle_Subscription = "Subscriptions";
                        MYPageActivation_EnterActivationCode = "Please enter your Activation Code";
                        MYPageActivation_InvalidActivationCode = "Sorry. Please try with a valid Activation Code.";
                        MYPageTitle_Content = "My Tips";
                        MYPageTitle_Quiz = "Quiz";
                        MYPageTitle_Quiz_PlayAgain_Button = "Play Again";
                        MYPageTitle_Analyse = "Analyse";
                        MYPageEmail_From = "From";
                        MYPageEmail_To = "To";
                        MYPageEmail_Date = "Dated";
                        MYPageContent_Global = "Global";
                        MYPageContent_You = "You";
                        MYPageContent_CountryOrigin = "Country of Origin";
                        MYPageContent_CountryLivingIn = "Country Living In";
                        MYPageContent_DateOfBirth = "Date of Birth";
                        MYPageContent_Gender = "Gender";
                        MYPageContent_Male = "Male";
                        MYPageContent_Female = "Female";
                        MYPageContent_Height = "Height";
                        MYPageContent_Weight = "Weight";
                        MYPageContent_LBM = "LBM: Lean Body Mass";
                        MYPageContent_BF = "BF: Body Fat";
                        MYPageContent_BMI = "BMI: Body Mass Index";
                        MYPageContent_BMI_UW_Title = "Under Weight";
                        MYPageContent_BMI_UW_Desc = "Being underweight can damage your health and can weakened immune system, fragile bones and lack of energy. It could due to medical cause or diet is not providing enough energy.";
                        MYPageContent_BMI_NO_Title = "Normal Weight";
                        MYPageContent_BMI_NO_Desc = "This weight is good indicator. It is important to eat a healthy and balanced diet to maintain a healthy weight. Physical activity will be good also.";
                        MYPageContent_BMI_OW_Title = "Over Weight";
                        MYPageContent_BMI_OW_Desc = "This is above the ideal range, means one needs to put attention, start doing physical exercise regularly and find the balance diet.";
                        MYPageContent_BMI_C1_Title = "Obesity Class 1";
                        MYPageContent_BMI_C1_Desc = "One may have moderate risk of heart disease, stroke and type 2 diabetes. Diet needs to be taken care seriously and start doing at least 6 hours of exercise every week.";
                        MYPageContent_BMI_C2_Title = "Obesity Class 2";
                        MYPageContent_BMI_C2_Desc = "Weight is becoming very critical and can lead to high risk of heart diseases, stroke and type 2 diabetes. One needs to do at least 60 to 90 minutes of daily physical exercise and stop eating all unhealthy and food with any kind of fat.";
                        MYPageContent_BMI_MO_Title = "Morbid Obesity";
                        MYPageContent_BMI_MO_Desc = "Morbid obesity is a chronic condition and can interfere with breathing and walking. Obesity is determined by genetics, behavior, internally set points of weight, and eating habits. Because of these factors, it is recommended to see your doctor and so that one does not loses the ability to control their weight.";
                        MYPageContent_IdealWeight = "Ideal Weight";
                        MYPageContent_BMR = "BMR: Basal Metabolic Rate";
                        MYPageContent_BMR_Unit = "Calories/day";
                        // Keeps the trailing colon of the English CalReq value, as in case 1 and
                        // the initializer.
                        MYPageContent_BMR_CalReq = "Calories Required:";
                        MYPageContent_BSA = "BSA: Body Surface Area";
                        MYPageContent_BMR_ExerciseDuration = "minutes of exercise per day";
                        MYPageTitle_MedicineField = "Medicine Fields";
                        MYPageTitle_Symptom = "Symptoms";
                        MYPageTitle_Disease = "Diseases";
                        MYPageTitle_Medication = "Medications";
                        MYPageTitle_Articles = "Articles";
                        MYPageArticle_Publisher = "Published By";
                        MYPageArticle_ExternalSource = "External Source Link";
                        MYPageArticle_NonMed = "Potential Non-Medicine approach";
                        MYPageArticle_Nutrition = "Related Nutrition";
                        MYPageContent_Description = "Description";
                        MYPageContent_ShortDescription = "Short Description";
                        MYPageContent_PartOfBody = "Part of Body";
                        MYPageContent_Pharma = "Pharmaceutical Company";
                        MYPageContent_Generic = "Generic Name";
                        MYPageContent_Brand = "Brand Name";
                        MYPageContent_SideEffect = "Side Effects";
                        MYPageContent_Precaution = "Precautions";
                        MYPageTitle_Settings = "Settings";
                        MYPageTitle_Settings_PickerLanguage = "Select Language";
                        // Assigns the English disclaimer, the same text as case 1.
                        MYPage_Disclaimer = "Disclaimer: Every effort has been made to ensure that the information provided here is accurate and easy to understand. The information has been compiled for general-purpose; therefore we do not recommend using it without consulting with your doctor or pharmacist. We neither endorse nor recommend any diagnose, treatment, drugs, therapy, auto-diagnosis or self-medication. The information is designed only to increase awareness and not as a substitute to healthcare practitioners’ expertise. The information contained herein is not intended to cover all possible uses, directions, precautions, warnings, drug interactions, allergic reactions, or side effects, and we do not assume any responsibility for any aspect of healthcare administered with the aid of the information provided.";
                        // Ends the default case and so the language switch; after this the method
                        // returns with every field holding the chosen language's text.
                        break;
                    }
                #endregion
            }

            #endregion
        }
    }
}
