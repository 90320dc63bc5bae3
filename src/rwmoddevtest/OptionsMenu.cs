/*
 * Sets up an in-game options menu with two integer "pips" settings and two key bindings, each
 * saved through the mod's config with a default. The constructor binds the values, and Initialize
 * then builds a single tab whose sliders and key binders edit those bound values.
 */
using Menu.Remix.MixedUI;
using UnityEngine;
using thelost;

namespace rwmoddevtest
{
  public class OptionsMenu : OptionInterface
  {
    public readonly Configurable<int> shockpips;
    public readonly Configurable<KeyCode> shockbind;
    public readonly Configurable<int> deerpips;
    public readonly Configurable<KeyCode> deerbind;

    private UIelement[] UIArrPlayerOptions;

    public OptionsMenu(Plugin plugin)
    {
        //Binds you some configuration stuff yeah
        this.shockpips = this.config.Bind<int>("shockpips", 2);
        this.shockbind = this.config.Bind<KeyCode>("shockbind", KeyCode.S);
        this.deerpips = this.config.Bind<int>("deerpips", 1);
        this.deerbind = this.config.Bind<KeyCode>("deerbind", KeyCode.D);
    }

    public override void Initialize()
    {
      OpTab opTab = new OpTab(this, "Options");
      // Only one tab exists, so every element below goes on opTab.
      this.Tabs = new OpTab[1]
      {
        opTab
      };

      // Elements are stacked top-down, 30 units apart from y = 550. The array order matters: the
      // slider casts below rely on the sliders sitting at indices 2 and 6.
      this.UIArrPlayerOptions = new UIelement[]
      {
        new OpLabel(10f, 550f, "Options", true),
        new OpLabel(10f, 520f, "Pips used for shocking"),
        new OpSlider(this.shockpips, new Vector2(10f, 490f), 5),
        new OpLabel(10f, 460f, "Bind for shocking"),
        new OpKeyBinder(this.shockbind, new Vector2(10f, 430f), new Vector2(30f, 30f), true),
        new OpLabel(10f, 400f, "Pips used for deercalling"),
        new OpSlider(this.deerpips, new Vector2(10f, 370f), 5),
        new OpLabel(10f, 340f, "Bind for deercalling"),
        new OpKeyBinder(this.deerbind, new Vector2(10f, 310f), new Vector2(30f, 30f), true),
      };
      //Put each of the above sliders' max values.
      ((OpSlider)this.UIArrPlayerOptions[2]).max = 6;
      ((OpSlider)this.UIArrPlayerOptions[6]).max = 6;
      // The max values must be set before this call, so both sliders are added with their limits
      // in place.
      opTab.AddItems(this.UIArrPlayerOptions);

    }

  }
}
