/*
 * Initializes Google Play billing through Prime31 on Start, subscribes to purchase and inventory
 * events, then queries both SKUs. A successful purchase and each owned item from an inventory
 * query set the same PlayerPrefs values: NoAdsBuy to 1, TotalUnlockedLevels to 20. A failed
 * purchase re-runs the inventory query.
 */
using UnityEngine;
using System.Collections.Generic;
using Prime31;

public class AndroidInApps : MonoBehaviour
{
	/// <summary>
	/// Assigned in Start, so it stays null until this component has started.
	/// </summary>
	public static AndroidInApps obj;
	
	public AndroidInApps()
	{
		
	}


	void Start()
	{
		AndroidInApps.obj = this;
		string key = "YOUR_GOOGLE_PLAY_PUBLIC_KEY";
		GoogleIAB.init(key);

		// Listen for purchase events
		GoogleIABManager.purchaseSucceededEvent += purchaseSucceededEvent;

		// Listen for failure events
		GoogleIABManager.purchaseFailedEvent += purchaseFailedEvent;

		// Listen for inventory events
		GoogleIABManager.queryInventorySucceededEvent += queryInventorySucceededEvent;
		GoogleIABManager.queryInventoryFailedEvent += queryInventoryFailedEvent;

		// The startup query reapplies items bought in earlier sessions.
		string[] skus = new string[] { "com.world.tag.team.revolution.noads","com.world.tag.team.revolution.unlocklevels" };
		GoogleIAB.queryInventory(skus);
	
	}

	void purchaseSucceededEvent( GooglePurchase purchase )
	{
		
	if( purchase.productId == "com.world.tag.team.revolution.noads" ) {
			PlayerPrefs.SetInt("NoAdsBuy",1);
		}

		if( purchase.productId == "com.world.tag.team.revolution.unlocklevels" ) {
			// Assigns 20 rather than adding, so repeated events leave the same value.
			PlayerPrefs.SetInt("TotalUnlockedLevels",20);
		}

	}

	void purchaseFailedEvent( string error, int errorCode )
	{
		string[] skus = new string[] { "com.world.tag.team.revolution.noads","com.world.tag.team.revolution.unlocklevels" };
		// Lets queryInventorySucceededEvent apply any SKU the account already owns.
		GoogleIAB.queryInventory(skus);
	}

	void queryInventoryFailedEvent( string error )
	{
	
	}

	void queryInventorySucceededEvent( List<GooglePurchase> purchases, List<GoogleSkuInfo> skus )
	{
		Debug.Log( string.Format( "queryInventorySucceededEvent. total purchases: {0}, total skus: {1}", purchases.Count, skus.Count ) );
		Prime31.Utils.logObject( purchases );
		Prime31.Utils.logObject( skus );

		// Product ids other than these two are ignored.
		foreach (GooglePurchase item in purchases) {
			if( item.productId == "com.world.tag.team.revolution.noads" ) {
				PlayerPrefs.SetInt("NoAdsBuy",1);
			}

			if( item.productId == "com.world.tag.team.revolution.unlocklevels" ) {
				PlayerPrefs.SetInt("TotalUnlockedLevels",20);
			}
		}
	}


}
