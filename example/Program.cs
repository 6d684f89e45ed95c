// Plays the engine's part and the store plug-in's: sends the engine's messages, reads the catalogue.
using System;
using Soomla.Store;
using Soomla.Store.Example;
using UnityEngine;

// The rock's GameObject keeps the default tag "Untagged", so the loop below touches the coin once
// as a non-player and then as the player.
Collider playerCollider = new GameObject { tag = "Player" }.AddComponent<Collider>();
Collider rockCollider = new GameObject().AddComponent<Collider>();

GameObject coin = new GameObject();
AudioSource coinSound = coin.AddComponent<AudioSource>();
coin.AddComponent<CaChing>();
foreach (Collider other in new [] {rockCollider, playerCollider}) {
	// Reflection finds OnTriggerEnter on each of the coin's components, private or not, and passes
	// the collider as its argument. Components without that method are skipped.
	coin.SendMessage("OnTriggerEnter", other);
	// caChing is read from the class because it is static. destroyedAfter stays null until Destroy
	// runs, and ?? then prints "never".
	Console.WriteLine("coin touched by " + other.gameObject.tag + ": sound played " + coinSound.isPlaying + ", CaChing.caChing " + CaChing.caChing + ", destroyed after " + (coin.destroyedAfter?.ToString() ?? "never"));
}

GameObject enemy = new GameObject();
Animator animator = enemy.AddComponent<Animator>();
enemy.AddComponent<AudioSource>();
Entity entity = enemy.AddComponent<Entity>();
entity.health = 10;
entity.killTrig = enemy.AddComponent<Collider>();
entity.kaboom = new GameObject { activeSelf = false };
entity.coins = new GameObject { activeSelf = false };
entity.coin2 = new GameObject { activeSelf = false };
// Start is sent only after every field is set. The other components have no Start and are skipped.
enemy.SendMessage("Start");
// The two hits total 10, the health set above. GetBool reads false for a name that was never set.
foreach (float damage in new [] {4f, 6f}) {
	entity.TakeDamage(damage);
	Console.WriteLine("enemy hit for " + damage + ": health " + entity.health + ", Dead " + animator.GetBool("Dead") + ", kaboom " + entity.kaboom.activeSelf + ", coins " + entity.coins.activeSelf + ", coin2 " + entity.coin2.activeSelf);
}
Console.WriteLine("killTrig destroyed after " + entity.killTrig.destroyedAfter + ", enemy destroyed after " + enemy.destroyedAfter);

GameObject store = new GameObject();
store.AddComponent<BANStoreInfo>();
store.SendMessage("Start");
Console.WriteLine("BANStoreInfo started");

IStoreAssets assets = new BANStoreInventory();
Console.WriteLine("store version " + assets.GetVersion());
foreach (VirtualGood good in assets.GetGoods())
	Console.WriteLine(good.ItemId + ": " + good.Name + ", " + good.Description + ", " + good.PurchaseType.ProductId + " for " + good.PurchaseType.Price);
Console.WriteLine(assets.GetCurrencies().Length + " currencies, " + assets.GetCurrencyPacks().Length + " currency packs, " + assets.GetCategories().Length + " categories");
