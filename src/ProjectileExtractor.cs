/*
 * Spawns a round's ballistic projectile when none is assigned, then instantiates its extra display
 * and every submunition prefab as separate objects.
 */
using FistVR;
using UnityEngine;

public partial class ProjectileExtractor : MonoBehaviour
{
    public FVRFireArmRound Round;
    public BallisticProjectile Projectile;

    public void Extract() {

    	if (Round != null && Projectile == null) {

    		// Created once, so later calls reuse this projectile.
    		Projectile = Instantiate(Round.BallisticProjectilePrefab).GetComponent<BallisticProjectile>();

    	}

    	if(Projectile.ExtraDisplay != null) {

    		Instantiate(Projectile.ExtraDisplay);

    	}

    	foreach (BallisticProjectile.Submunition s in Projectile.Submunitions) {

    		foreach (GameObject g in s.Prefabs) {

    			Instantiate(g);

    		}

    	}

    }
}
