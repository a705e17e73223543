// Plays the host's part: loads the plugin and drives each component as the game does.
using FistVR;
using sellelia.DaedricWeapons;
using UnityEngine;

// Builds a few stub objects and calls the plugin's components directly, as the game would. The
// plugin comes first. A weapon then gets a child curse and a smash that strikes both links of a
// sosig. Last, a projectile prefab is handed to an extractor through a round.
new GameObject("Plugin").AddComponent<DaedricWeaponsPlugin>();

var weapon = new GameObject("Weapon");
weapon.transform.position = new Vector3 { x = 1, y = 2, z = 3 };
var curse = new GameObject("Cursed").AddComponent<MeridiasCurse>();
curse.transform.parent = weapon.transform;
curse.OnEnable();
curse.OnEnable();

var smash = weapon.AddComponent<MeridiasSmash>();
smash.Beacon = weapon.AddComponent<Collider>();
// A second collider on the same weapon, so each contact's thisCollider names either the handle or
// the Beacon.
var handle = weapon.AddComponent<Collider>();
var sosig = new GameObject("Sosig").AddComponent<Sosig>();
foreach (string name in new[] { "Head", "Torso" })
	sosig.Links.Add(new GameObject(name).AddComponent<SosigLink>());
foreach (var link in sosig.Links)
{
	link.S = sosig;
	var part = new GameObject("Part").AddComponent<Collider>();
	part.transform.parent = link.transform;
	foreach (var hitter in new[] { handle, smash.Beacon }) // the handle's hits stay silent
		smash.OnCollisionEnter(new Collision { collider = part, contacts = new[] { new ContactPoint { thisCollider = hitter } } });
	// Runs after both hits on a link, so the first link's hits see x = 1 and the second's see x =
	// 2. It compiles only because position is a field here.
	weapon.transform.position.x++; // tells the links apart
}

var ballistic = new GameObject("Projectile").AddComponent<BallisticProjectile>();
ballistic.ExtraDisplay = new GameObject("Display");
ballistic.Submunitions.Add(new BallisticProjectile.Submunition { Prefabs = { new GameObject("Shard A"), new GameObject("Shard B") } });
var extractor = new GameObject("Extractor").AddComponent<ProjectileExtractor>();
extractor.Round = new FVRFireArmRound { BallisticProjectilePrefab = ballistic.gameObject };
extractor.Extract();
