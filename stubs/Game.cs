// Stands in for the Unity engine, the game's FistVR classes, the BepInEx loader and the OtherLoader mod,
// none of which runs here: only the members that src/ and the example call.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		// Places no copy in a scene.
		public static T Instantiate<T>(T original) where T : Object
		{
			Console.WriteLine("Instantiated " + original.name);
			// Hands back the original object itself, where Unity returns a new clone, so any edit
			// to the result also changes the prefab.
			return original;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
	}

	public class MonoBehaviour : Component { }

	public class Collider : Component { }

	public class Transform : Component
	{
		public Transform parent;
		public Vector3 position;
	}

	public struct Vector3 { public float x, y, z; }

	public class Collision
	{
		public Collider collider;
		public ContactPoint[] contacts;
	}

	public struct ContactPoint { public Collider thisCollider; }

	public class GameObject : Object
	{
		public Transform transform;
		private readonly List<Component> components = new();

		public GameObject(string name)
		{
			this.name = name;
			// This transform is never added to components, so GetComponent<Transform>() gives null
			// here, unlike Unity.
			transform = new Transform { gameObject = this };
		}

		// Attaches a new component and runs its private Awake where it has one, as the engine does.
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			// Unlike Unity, this does not call OnEnable afterwards.
			typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
			return component;
		}

		public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);
	}
}

namespace UnityEngine.SceneManagement
{
	public class SceneManager { }
}

namespace FistVR
{
	public enum FVRPooledAudioType { Generic, ExplosionDistant }

	public class AudioEvent { }

	public class FVRPooledAudioSource
	{
		public void FollowThisTransform(Transform followed) => Console.WriteLine("Following " + followed.gameObject.name);
	}

	public static class SM
	{
		public static FVRPooledAudioSource PlayCoreSound(FVRPooledAudioType type, AudioEvent audioEvent, Vector3 position)
		{
			Console.WriteLine($"{type} sound at ({position.x}, {position.y}, {position.z})");
			return new FVRPooledAudioSource();
		}
	}

	public class Sosig : MonoBehaviour
	{
		public List<SosigLink> Links = new();
	}

	public class SosigLink : MonoBehaviour
	{
		public Sosig S;
	}

	public class FVRFireArmRound : MonoBehaviour
	{
		public GameObject BallisticProjectilePrefab;
	}

	public class BallisticProjectile : MonoBehaviour
	{
		public GameObject ExtraDisplay;
		public List<Submunition> Submunitions = new();

		public class Submunition
		{
			public List<GameObject> Prefabs = new();
		}
	}
}

namespace BepInEx
{
	public class BepInPlugin : Attribute
	{
		public BepInPlugin(string guid, string name, string version) { }
	}

	public class BepInDependency : Attribute
	{
		public BepInDependency(string guid) { }
	}

	public class BaseUnityPlugin : MonoBehaviour
	{
		protected Logging.ManualLogSource Logger = new();
	}
}

namespace BepInEx.Logging
{
	public class ManualLogSource { }
}

namespace BepInEx.Configuration
{
	public class ConfigFile { }
}

namespace OtherLoader
{
	public static class OtherLoader
	{
		public static void RegisterDirectLoad(string folder, string guid, string dependencies, string loadFirst, string loadAny, string loadLast) =>
			Console.WriteLine($"Registered bundle {loadAny} for {guid} from {folder}");
	}
}
