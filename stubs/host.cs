// A plain stand-in for the host (the game, BepInEx and Unity): only what the mod calls and the host reads back.
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The original-method callback passed to the hook does nothing here, where the game's own mod
/// initialisation would run after a hook calls it.
/// </summary>
public class RainWorld
{
	public void OnModsInit() => On.RainWorld.OnModsInit?.Invoke(self => { }, this);
}

namespace On
{
	public static class RainWorld
	{
		public delegate void orig_OnModsInit(global::RainWorld self);
		public delegate void hook_OnModsInit(orig_OnModsInit orig, global::RainWorld self);
		public static hook_OnModsInit OnModsInit;
	}
}

namespace BepInEx
{
	public class BaseUnityPlugin { }

	public class BepInPlugin : Attribute
	{
		public readonly string GUID;
		/// <summary>
		/// Name and Version are ignored in this stub, whereas BepInEx's attribute keeps all three
		/// values.
		/// </summary>
		public BepInPlugin(string GUID, string Name, string Version) => this.GUID = GUID;
	}
}

namespace UnityEngine
{
	public enum KeyCode { D, S }

	public struct Vector2
	{
		/// <summary>
		/// The x and y arguments are dropped in this stub, unlike Unity's Vector2, which stores
		/// them.
		/// </summary>
		public Vector2(float x, float y) { }
	}
}

namespace Menu.Remix.MixedUI
{
	public static class MachineConnector
	{
		public static readonly Dictionary<string, OptionInterface> registeredOIs = new Dictionary<string, OptionInterface>();
		public static void SetRegisteredOI(string modID, OptionInterface oi) => registeredOIs[modID] = oi;
	}

	public class Configurable<T>
	{
		public readonly string key;
		public T Value;
		public Configurable(string key, T defaultValue) { this.key = key; Value = defaultValue; }
	}

	public class OptionInterface
	{
		public readonly ConfigHolder config = new ConfigHolder();
		public OpTab[] Tabs;
		public virtual void Initialize() { }

		public class ConfigHolder
		{
			public Configurable<T> Bind<T>(string key, T defaultValue) => new Configurable<T>(key, defaultValue);
		}
	}

	public class OpTab
	{
		public readonly string name;
		public readonly List<UIelement> items = new List<UIelement>();
		public OpTab(OptionInterface owner, string name) => this.name = name;
		public void AddItems(params UIelement[] elements) => items.AddRange(elements);
	}

	public class UIelement { }

	public class OpLabel : UIelement
	{
		public readonly string text;
		public OpLabel(float x, float y, string text, bool bigText = false) => this.text = text;
	}

	public class OpSlider : UIelement
	{
		public readonly Configurable<int> cfg;
		public int max;
		public OpSlider(Configurable<int> config, Vector2 pos, int length) => cfg = config;
	}

	public class OpKeyBinder : UIelement
	{
		public readonly Configurable<KeyCode> cfg;
		public OpKeyBinder(Configurable<KeyCode> config, Vector2 pos, Vector2 size, bool collisionCheck) => cfg = config;
	}
}
