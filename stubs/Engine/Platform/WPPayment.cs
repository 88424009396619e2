// Stand-in for the WPPayment in-app billing SDK (no store here): it answers unpaid.
// Purchases are refused through onIAPError; only a test's call to Payment.TestReportPurchase
// makes it report a purchase, whose receipt stays unfulfilled until FulfillProduct.
using System;
using System.Collections.Generic;

namespace WPPayment
{
	public class IAPProductListing
	{
		public string ProductId { get; set; }
		public string Name { get; set; }
		public string Description { get; set; }
		public string FormattedPrice { get; set; }
	}

	public class Payment
	{
		public delegate void ListingInfoHandler(List<IAPProductListing> listings);
		public delegate void IAPErrorHandler(Exception e);
		public delegate void UnFulfillReceiptHandler(List<string> receipts);

		public ListingInfoHandler onListingInfo;
		public IAPErrorHandler onIAPError;
		public UnFulfillReceiptHandler onUnFulfillReceipt;

		private static Payment current;
		// productId -> receipt of a purchase not yet fulfilled
		private static readonly Dictionary<string, string> unfulfilled = new Dictionary<string, string>();

		public void Init()
		{
			current = this;
		}

		// The call names no product ids and no store is configured here, so the listing is empty.
		public void LoadProductListingsByProductIds()
		{
			onListingInfo?.Invoke(new List<IAPProductListing>());
		}

		public void PurchaseProduct(string productId)
		{
			Console.WriteLine("[pay] purchase " + productId + ": refused, nothing paid");
			onIAPError?.Invoke(new InvalidOperationException("Purchase of " + productId + " cancelled: no store is available here."));
		}

		public void FulfillProduct(string productId)
		{
			unfulfilled.Remove(productId);
		}

		public void CheckReceipts()
		{
			onUnFulfillReceipt?.Invoke(new List<string>(unfulfilled.Values));
		}

		// For tests only: the store reports a purchase of productId with this receipt.
		public static void TestReportPurchase(string productId, string receipt)
		{
			unfulfilled[productId] = receipt;
			current?.CheckReceipts();
		}
	}
}
