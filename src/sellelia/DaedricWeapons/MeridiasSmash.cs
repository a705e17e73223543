/*
 * MeridiasCurse plays its curse sound at its parent's position the first time it is enabled, and
 * the sound follows the parent. MeridiasSmash plays its smash sound when its Beacon collider
 * strikes a sosig's first link.
 */
using BepInEx;
using BepInEx.Configuration;
using FistVR;
using OtherLoader;
using System.Security.Permissions;
using System.Security;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace sellelia.DaedricWeapons
{
    public partial class MeridiasCurse : MonoBehaviour {

        public AudioEvent Curse;
        /// <summary>
        /// Stays true for this instance, so disabling and re-enabling never replays the sound.
        /// </summary>
        private bool _wasCursed;

        public MeridiasCurse() => _wasCursed = false;

        public void OnEnable() {

            if (!_wasCursed) {

                FVRPooledAudioSource source = SM.PlayCoreSound(FVRPooledAudioType.ExplosionDistant, Curse, transform.parent.position);
                source.FollowThisTransform(transform.parent);
                _wasCursed = true;
            }
        }
    }

    public partial class MeridiasSmash : MonoBehaviour {
        public Collider Beacon;
        public AudioEvent Smash;

        public void OnCollisionEnter(Collision col) {

            bool beaconHit = false;
            for (int i = 0; i < col.contacts.Length; i++) {

                // Only contacts made by the Beacon collider count, so other colliders on this body
                // cannot trigger the sound.
                if (col.contacts[i].thisCollider == Beacon) {

                    beaconHit = true;
                    break;

                }

            }

            if (beaconHit && col.collider.transform.parent != null) {

                SosigLink link = col.collider.transform.parent.gameObject.GetComponent<SosigLink>();
                // Comparing with Links[0] means hits on the sosig's other links stay silent.
                if (link != null && link == link.S.Links[0]) {

                    FVRPooledAudioSource source = SM.PlayCoreSound(FVRPooledAudioType.Generic, Smash, transform.position);
                    source.FollowThisTransform(transform);
                }
            }
        }
    }
}
