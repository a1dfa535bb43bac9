/*
 * Tests run the script through Program.Main and the stubs' static events, then read the outcome
 * back from PlayerPrefs keys.
 */
using Prime31;
using UnityEngine;
using Xunit;

public class AndroidInAppsTests
{
	const string noAds = "com.world.tag.team.revolution.noads";

	/// <summary>
	/// PlayerPrefs and the owned list are static and shared by every test, so each test empties
	/// them first.
	/// </summary>
	public AndroidInAppsTests()
	{
		PlayerPrefs.DeleteAll();
		GoogleIAB.owned.Clear();
	}

	[Fact]
	public void StartRestoresOwnedProducts()
	{
		GoogleIAB.owned.Add( "com.world.tag.team.revolution.unlocklevels" );
		Program.Main();
		Assert.Equal( 20, PlayerPrefs.GetInt( "TotalUnlockedLevels" ) );
		Assert.Equal( 0, PlayerPrefs.GetInt( "NoAdsBuy" ) );
	}

	[Fact]
	public void PurchaseSucceededGrantsItsProduct()
	{
		Program.Main();
		GoogleIABManager.purchaseSucceededEvent( new GooglePurchase { productId = noAds } );
		Assert.Equal( 1, PlayerPrefs.GetInt( "NoAdsBuy" ) );
		Assert.Equal( 0, PlayerPrefs.GetInt( "TotalUnlockedLevels" ) );
	}

	[Fact]
	public void PurchaseFailedQueriesInventoryAgain()
	{
		Program.Main();
		// Added after Start, so only an inventory query made after the failure can report it.
		GoogleIAB.owned.Add( noAds );
		GoogleIABManager.purchaseFailedEvent( "failed", 1 );
		Assert.Equal( 1, PlayerPrefs.GetInt( "NoAdsBuy" ) );
	}
}
