/*
 * Xunit tests that build GameObjects through the stub engine, call the example scripts and check
 * what they leave behind: sounds, animator flags, activation, Destroy delays, console text and the
 * store catalogue. The constructor points the console at a fresh StringWriter, since xunit makes a
 * new instance for each test.
 */
using System;
using System.IO;
using System.Linq;
using Soomla.Store;
using Soomla.Store.Example;
using UnityEngine;
using Xunit;

// One class, so that the tests run one at a time around the shared console and CaChing.caChing.
public class JobTests {
	StringWriter log = new StringWriter();

	public JobTests () {
		Console.SetOut(log);
	}

	[Fact]
	public void CoinIsPickedUpByThePlayerOnly () {
		GameObject coin = new GameObject();
		AudioSource sound = coin.AddComponent<AudioSource>();
		coin.AddComponent<CaChing>();

		// The Enemy collider must change nothing. This assumes the static caChing is still false
		// in this process.
		coin.SendMessage("OnTriggerEnter", new GameObject { tag = "Enemy" }.AddComponent<Collider>());
		Assert.False(sound.isPlaying);
		Assert.False(CaChing.caChing);
		Assert.Null(coin.destroyedAfter);

		coin.SendMessage("OnTriggerEnter", new GameObject { tag = "Player" }.AddComponent<Collider>());
		Assert.True(sound.isPlaying);
		Assert.True(CaChing.caChing);
		Assert.Equal(0.2f, coin.destroyedAfter);
		// Trim drops the newline that Console.WriteLine adds, so the whole log must be exactly
		// this one line.
		Assert.Equal("CaChing", log.ToString().Trim());
	}

	[Fact]
	public void EnemySurvivesAHitAndDiesOfTheNext () {
		GameObject enemy = new GameObject();
		Animator animator = enemy.AddComponent<Animator>();
		AudioSource sound = enemy.AddComponent<AudioSource>();
		Entity entity = enemy.AddComponent<Entity>();
		entity.health = 10;
		entity.killTrig = enemy.AddComponent<Collider>();
		entity.kaboom = new GameObject { activeSelf = false };
		entity.coins = new GameObject { activeSelf = false };
		entity.coin2 = new GameObject { activeSelf = false };
		enemy.SendMessage("Start");

		// A hit of 4 leaves 6 of the 10 health, so no sign of death may appear yet.
		entity.TakeDamage(4);
		Assert.Equal(6, entity.health);
		Assert.False(animator.GetBool("Dead"));
		Assert.False(sound.isPlaying || entity.kaboom.activeSelf || entity.coins.activeSelf);
		Assert.Null(enemy.destroyedAfter);

		// The second hit brings the total damage to 10, equal to the health, so every death effect
		// is expected.
		entity.TakeDamage(6);
		Assert.True(animator.GetBool("Dead"));
		Assert.Equal("Dead", log.ToString().Trim());
		Assert.True(sound.isPlaying);
		Assert.Equal(0f, entity.killTrig.destroyedAfter);
		Assert.True(entity.kaboom.activeSelf);
		Assert.Equal(3f, enemy.destroyedAfter);
		Assert.True(entity.coins.activeSelf);
		Assert.True(entity.coin2.activeSelf);
	}

	[Fact]
	public void StoreCatalogueHoldsThreeLifetimeGoodsBoughtThroughTheMarket () {
		IStoreAssets assets = new BANStoreInventory();
		Assert.Equal(0, assets.GetVersion());
		// Each good's fields are joined with spaces in catalogue order, so Assert.Equal checks
		// order and values together.
		Assert.Equal(new [] {
			"disblostunt_vehicle_scrap_ID scrap bike black red dirt bike disblostunt_vehicle_scrap 0.99",
			"redoctober_vehicle_scrap_ID scrap bike red quad redoctober_vehicle_scrap 0.99",
			"smokingspider_vehicle_dangerdave_ID danger dave bike bobber smokingspider_vehicle_dangerdave 0.99",
		}, assets.GetGoods().Select(good => good.ItemId + " " + good.Name + " " + good.Description + " " + good.PurchaseType.ProductId + " " + good.PurchaseType.Price));
		Assert.All(assets.GetGoods(), good => Assert.IsType<LifetimeVG>(good));
		Assert.Empty(assets.GetCurrencies());
		Assert.Empty(assets.GetCurrencyPacks());
		Assert.Empty(assets.GetCategories());
	}

	[Fact]
	public void StoreInfoAttachesAndDoesNothing () {
		GameObject store = new GameObject();
		BANStoreInfo info = store.AddComponent<BANStoreInfo>();
		// Start is sent only to check that it completes. The store object must stay active and
		// undestroyed.
		store.SendMessage("Start");
		Assert.Same(info, store.GetComponent<BANStoreInfo>());
		Assert.True(store.activeSelf);
		Assert.Null(store.destroyedAfter);
	}
}
