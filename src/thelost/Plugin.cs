/*
 * Loads the mod through BepInEx and hooks the game's mod initialisation so that an OptionsMenu is
 * registered under the plugin's GUID.
 */
using BepInEx;
using Menu.Remix.MixedUI;
using rwmoddevtest;
using System.Security.Permissions;
using UnityEngine;

// Allows access to private members
#pragma warning disable CS0618
[assembly: SecurityPermission(SecurityAction.RequestMinimum, SkipVerification = true)]
#pragma warning restore CS0618

namespace thelost;
[BepInPlugin(PluginInfo.PLUGIN_GUID, PluginInfo.PLUGIN_NAME, PluginInfo.PLUGIN_VERSION)]
public class Plugin : BaseUnityPlugin
{
	public void OnEnable()
	{
		On.RainWorld.OnModsInit += (orig, self) =>
		{
			// The original initialisation runs first, and only then is the options interface
			// registered.
			orig(self);
			MachineConnector.SetRegisteredOI(PluginInfo.PLUGIN_GUID, new OptionsMenu(this));
		};
	}
}
class babyscavs
{
	public babyscavs() {}
	
}
public static class PluginInfo
{
	/// <summary>
	/// This GUID also keys the options registration above.
	/// </summary>
	public const string PLUGIN_GUID    = "thelost";
	public const string PLUGIN_NAME    = "thelost";
	public const string PLUGIN_VERSION = "1.0.0";
}
