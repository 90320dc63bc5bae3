// Plays the host: loads the plugin as BepInEx and Unity do, runs the mod init and opens its options tab.
#:project ../src/thelost.csproj
using System.Reflection;
using BepInEx;
using Menu.Remix.MixedUI;

var guid = typeof(thelost.Plugin).GetCustomAttribute<BepInPlugin>()!.GUID;
new thelost.Plugin().OnEnable();
new RainWorld().OnModsInit();
var oi = MachineConnector.registeredOIs[guid];
oi.Initialize();
foreach (var tab in oi.Tabs)
	foreach (var item in tab.items)
		Console.WriteLine(item switch
		{
			OpLabel label => label.text,
			OpSlider slider => $"{slider.cfg.key} = {slider.cfg.Value}, max {slider.max}",
			OpKeyBinder binder => $"{binder.cfg.key} = {binder.cfg.Value}",
			_ => item.ToString(),
		});
