/*
 * Plugin entry point that stores its logger and registers the folder holding its own assembly with
 * OtherLoader for direct asset loading when Unity wakes it.
 */
using BepInEx;
using BepInEx.Logging;
using System.Reflection;
using System.IO;

namespace sellelia.DaedricWeapons
{
    [BepInDependency("dll.sellelia.OtherLoader")]
    [BepInPlugin("sh.sellelia.FistVR.DaedricWeapons", "DaedricWeapons", "1.0.0")]
    public partial class DaedricWeaponsPlugin : BaseUnityPlugin
    {
        public static string BasePath;
        internal new static ManualLogSource Logger;

        /// <summary>
        /// Set in the static constructor, so it is ready before Awake calls LoadAssets.
        /// </summary>
        static DaedricWeaponsPlugin() => BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

		private void Awake()
		{
			Logger = base.Logger;
			LoadAssets();
		}

		private void LoadAssets()
		{
			OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "sellelia.DaedricWeapons", "", "", "daedricweapons", "");
		}
	}
}
