/*
 * Holds the purchase-type identifiers the app shares as static strings: a no-purchase marker, a
 * free-code value, an activation code, store subscription and one-time markers, and a billing
 * endpoint address. The fields are public and not readonly, so any code can reassign them.
 */
using Plugin.InAppBilling;

namespace obviZa
{
    class MYGlobalSKUs
    {
        /// <summary>
        /// Does nothing; every member is static and is read without an instance.
        /// </summary>
        public MYGlobalSKUs()
        {
        }

        //.......................................................
        // SKUs defined in Insights3 system 
        //.......................................................
        public static string MYPurchase_None = "NONE";
        public static string MYPurchase_StdFreeCode = "FXX00ABCDE";
        public static string MYPurchase_ActivationCode = "ACTIVATION_CODE";
        public static string MYPurchase_Google_Subscription = "GOOGLE_SUB";
        public static string MYPurchase_Google_OneTime = "GOOGLE_OTP";
        //.......................................................
        // Fortumo SKUs defined in Insights3 system 
        //.......................................................
        public static string MYPurchase_Fortumo_OneTime = "FORTUMO_OTP";
        /// <summary>
        /// This holds a web address rather than a purchase-type marker like the fields above.
        /// </summary>
        public static string MYPurchase_Fortumo_BillingLink = "https://billing.example/api/WV_Fortumo_OTP.aspx";
    }
}
