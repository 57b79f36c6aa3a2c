// Stand-in for the Plugin.InAppBilling package: the phone's app store billing. It answers
// unpaid: a purchase throws InAppBillingPurchaseException unless a test's own call has marked
// that product paid with MarkPaid. Only the members the app calls are here.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Plugin.InAppBilling
{
    public enum ItemType { InAppPurchase, Subscription }

    public enum PurchaseState { Purchased, Restored, Deferred, Pending }

    public class InAppBillingPurchase
    {
        public string Id { get; set; }
        public DateTime TransactionDateUtc { get; set; }
        public string ProductId { get; set; }
        public string Payload { get; set; }
        public string PurchaseToken { get; set; }
        public PurchaseState State { get; set; }
        public string ConsumptionState { get; set; }
        public bool AutoRenewing { get; set; }
    }

    public class InAppBillingPurchaseException : Exception
    {
        public InAppBillingPurchaseException(string message) : base(message) { }
    }

    public class InAppBilling
    {
        readonly HashSet<string> paid = new HashSet<string>();

        // Only a test calls this; nothing in the app or the stand-in phone does.
        public void MarkPaid(string productId) => paid.Add(productId);

        public Task<bool> ConnectAsync() => Task.FromResult(true);

        public Task DisconnectAsync() => Task.CompletedTask;

        public Task<InAppBillingPurchase> PurchaseAsync(string productId, ItemType itemType)
        {
            if (!paid.Contains(productId))
                throw new InAppBillingPurchaseException("No payment was made for " + productId + ".");
            return Task.FromResult(new InAppBillingPurchase
            {
                Id = Guid.NewGuid().ToString("N"),
                TransactionDateUtc = DateTime.UtcNow,
                ProductId = productId,
                Payload = "",
                PurchaseToken = Guid.NewGuid().ToString("N"),
                State = PurchaseState.Purchased,
                ConsumptionState = "NotConsumed",
                AutoRenewing = itemType == ItemType.Subscription
            });
        }
    }

    public static class CrossInAppBilling
    {
        public static InAppBilling Current { get; } = new InAppBilling();
    }
}
