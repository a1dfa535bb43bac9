// Stands in for Prime31's Google Play billing plugin; it answers unpaid.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Prime31
{
	public class GooglePurchase
	{
		public string productId { get; set; }
	}

	public class GoogleSkuInfo
	{
	}

	public static class GoogleIABManager
	{
		public static Action<GooglePurchase> purchaseSucceededEvent;
		public static Action<string, int> purchaseFailedEvent;
		public static Action<List<GooglePurchase>, List<GoogleSkuInfo>> queryInventorySucceededEvent;
		public static Action<string> queryInventoryFailedEvent;
	}

	public static class GoogleIAB
	{
		// Products bought; only a test adds to it.
		public static readonly List<string> owned = new List<string>();

		public static void init( string key )
		{
		}

		/// <summary>
		/// Answers at once from owned, with blank sku info; the plugin asks Google Play and answers
		/// later.
		/// </summary>
		public static void queryInventory( string[] skus ) => GoogleIABManager.queryInventorySucceededEvent(
			owned.Select( id => new GooglePurchase { productId = id } ).ToList(), skus.Select( sku => new GoogleSkuInfo() ).ToList() );
	}

	public static class Utils
	{
		public static void logObject( object obj ) => Console.WriteLine( System.Text.Json.JsonSerializer.Serialize( obj ) );
	}
}
