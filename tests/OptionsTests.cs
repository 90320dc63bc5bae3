/*
 * Checks the mod's options against the stub host: calling OnEnable and then OnModsInit registers
 * an OptionsMenu under "thelost", the four configurables start at their defaults, and Initialize
 * builds one nine-item "Options" tab whose two sliders reach 6.
 */
using Menu.Remix.MixedUI;
using rwmoddevtest;
using thelost;
using UnityEngine;
using Xunit;

public class OptionsTests
{
	[Fact]
	public void PluginRegistersOptionsOnModsInit()
	{
		new Plugin().OnEnable();
		new RainWorld().OnModsInit();
		Assert.IsType<OptionsMenu>(MachineConnector.registeredOIs["thelost"]);
	}

	[Fact]
	public void BindsKeysWithDefaults()
	{
		var menu = new OptionsMenu(new Plugin());
		Assert.Equal(("shockpips", 2), (menu.shockpips.key, menu.shockpips.Value));
		Assert.Equal(("shockbind", KeyCode.S), (menu.shockbind.key, menu.shockbind.Value));
		Assert.Equal(("deerpips", 1), (menu.deerpips.key, menu.deerpips.Value));
		Assert.Equal(("deerbind", KeyCode.D), (menu.deerbind.key, menu.deerbind.Value));
	}

	[Fact]
	public void InitializeBuildsOneOptionsTab()
	{
		var menu = new OptionsMenu(new Plugin());
		menu.Initialize();
		var tab = Assert.Single(menu.Tabs);
		Assert.Equal(("Options", 9), (tab.name, tab.items.Count));
		// The fixed indexes tie the test to the order in which Initialize adds items, so moving an
		// item makes these casts throw.
		var shock = (OpSlider)tab.items[2];
		var deer = (OpSlider)tab.items[6];
		Assert.Equal((menu.shockpips, 6), (shock.cfg, shock.max));
		Assert.Equal((menu.deerpips, 6), (deer.cfg, deer.max));
	}
}
