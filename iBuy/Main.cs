/*
 * Hooks the bot's state machine so that whenever it runs a state, the character's food, drink and
 * ammo counts are checked against thresholds read from iBuySettings.CurrentSetting. For each
 * supply at or below its threshold, Start repeatedly walks to the nearest eligible vendor from the
 * settings' vendor list, clicks a gossip option, adds the item to the bot's do-not-sell list and
 * buys a set amount. It stops when the count rises above the threshold, no eligible vendor
 * remains, or the character enters combat or dies. Initialize loads settings and subscribes Start,
 * and Dispose clears the shared running flag and unsubscribes. Start works synchronously, so
 * travel and sleeps hold up the thread that raised the event.
 */
using robotManager.Events;
using robotManager.FiniteStateMachine;
using robotManager.Helpful;
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using wManager;
using wManager.Plugin;
using wManager.Wow.Bot.Tasks;
using wManager.Wow.Class;
using wManager.Wow.Helpers;
using wManager.Wow.ObjectManager;
using iBuy;

public class Main : IPlugin
{
    /// <summary>
    /// Static switch set by Initialize and cleared by Dispose; Start returns at once while it is
    /// false.
    /// </summary>
    static bool isRunning;
    static bool ranOnce;
    /// <summary>
    /// Limits each vendor visit to one BuyItem call; it is set before buying and reset after the
    /// five-second wait.
    /// </summary>
    bool buyOnce = false;

	public void Initialize()
    {
        iBuySettings.Load();
        // Start is called on each state run from here on; Dispose removes this same handler.
        FiniteStateMachineEvents.OnRunState += Start;
        isRunning = true;
        Logging.Write("[iBuy] Loaded.");
	}

    public void Start(Engine engine, State state, CancelEventArgs cancelable)
    {

        // Skips all buying when the state has no display name, the character is flagged in combat
        // or not alive, or the plugin has been disposed.
        if (state == null || string.IsNullOrWhiteSpace(state.DisplayName) || ObjectManager.Me.InCombatFlagOnly || !ObjectManager.Me.IsAlive || ObjectManager.Me.IsDead || !isRunning)
        {
            return;
        }

        // The threshold is inclusive: with FoodCount 20, holding exactly 20 items starts buying
        // and holding 21 does not.
        if (ItemsManager.GetItemCountByNameLUA(iBuySettings.CurrentSetting.FoodName) <= iBuySettings.CurrentSetting.FoodCount)
        {
            // Re-evaluated on every pass: the list must have a vendor whose vendorItem equals
            // FoodName exactly and whose minLevel is not above the level (minLevel 10 rules a
            // vendor out at level 9 but allows it at level 10), the count must still be at or
            // below the threshold, and the character must be out of combat and alive.
            while (iBuySettings.CurrentSetting._vendors.Count > 0 && iBuySettings.CurrentSetting._vendors.Where(v => v.vendorItem == iBuySettings.CurrentSetting.FoodName && !(v.minLevel > ObjectManager.Me.Level)).Count() > 0 && (ItemsManager.GetItemCountByNameLUA(iBuySettings.CurrentSetting.FoodName) <= iBuySettings.CurrentSetting.FoodCount && (!ObjectManager.Me.InCombat && ObjectManager.Me.IsAlive)))
            {
                // Picks the nearest vendor stocking this item at or below the character's level, by
                // straight-line distance from the current position.
                var vendor = iBuySettings.CurrentSetting._vendors.Where(v => v.vendorItem == iBuySettings.CurrentSetting.FoodName && !(v.minLevel > ObjectManager.Me.Level)).OrderBy(v => ObjectManager.Me.Position.DistanceTo(new Vector3(v.npcX, v.npcY, v.npcZ))).FirstOrDefault();
                // FirstOrDefault gives null only when no vendor matches, and then this pass does
                // nothing and the loop condition is checked again.
                if (vendor != null)
                {
                    var gotoSpot = new Vector3(vendor.npcX, vendor.npcY, vendor.npcZ);
                    var npcId = vendor.npcId;
                    // Only a successful move and interaction leads to buying; on failure the loop
                    // picks the nearest vendor again on the next pass.
                    if (GoToTask.ToPositionAndIntecractWithNpc(gotoSpot, npcId))
                    {
                        // Clicks the first gossip title button when the reported client version is
                        // 5875 and the second otherwise.
                        if (Usefuls.WowVersion == 5875)
                            Lua.LuaDoString("GossipTitleButton1:Click()", false);
                        else
                            Lua.LuaDoString("GossipTitleButton2:Click()", false);
                        // Gives the client time to react to the click before the item list is
                        // touched.
                        Thread.Sleep(3000);
                        // The Contains check keeps the name from being added twice and avoids
                        // saving the bot's settings again on later visits.
                        if (!wManagerSetting.CurrentSetting.DoNotSellList.Contains(iBuySettings.CurrentSetting.FoodName))
                        {
                            wManagerSetting.CurrentSetting.DoNotSellList.Add(iBuySettings.CurrentSetting.FoodName);
                            wManagerSetting.CurrentSetting.Save();
                        }

                        if (!buyOnce)
                        {
                            buyOnce = true;
                            Vendor.BuyItem(iBuySettings.CurrentSetting.FoodName, iBuySettings.CurrentSetting.FoodBuyCount);
                        }


                        // After the wait buyOnce is cleared, so if the count is still at or below
                        // the threshold the next pass buys again.
                        Thread.Sleep(5000);
                        buyOnce = false;
                    }
                }
                
            }

            // Short pause before the drink check, which follows the same steps with the drink
            // settings.
            Thread.Sleep(500);
        }

        if (ItemsManager.GetItemCountByNameLUA(iBuySettings.CurrentSetting.DrinkName) <= iBuySettings.CurrentSetting.DrinkCount)
        {
            // Same conditions as the food loop, matched against DrinkName and DrinkCount.
            while (iBuySettings.CurrentSetting._vendors.Count > 0 && iBuySettings.CurrentSetting._vendors.Where(v => v.vendorItem == iBuySettings.CurrentSetting.DrinkName && !(v.minLevel > ObjectManager.Me.Level)).Count() > 0 && (ItemsManager.GetItemCountByNameLUA(iBuySettings.CurrentSetting.DrinkName) <= iBuySettings.CurrentSetting.DrinkCount && (!ObjectManager.Me.InCombat && ObjectManager.Me.IsAlive)))
            {
                var vendor = iBuySettings.CurrentSetting._vendors.Where(v => v.vendorItem == iBuySettings.CurrentSetting.DrinkName && !(v.minLevel > ObjectManager.Me.Level)).OrderBy(v => ObjectManager.Me.Position.DistanceTo(new Vector3(v.npcX, v.npcY, v.npcZ))).FirstOrDefault();
                if (vendor != null)
                {
                    var gotoSpot = new Vector3(vendor.npcX, vendor.npcY, vendor.npcZ);
                    var npcId = vendor.npcId;
                    if (GoToTask.ToPositionAndIntecractWithNpc(gotoSpot, npcId))
                    {
                        if (Usefuls.WowVersion == 5875)
                            Lua.LuaDoString("GossipTitleButton1:Click()", false);
                        else
                            Lua.LuaDoString("GossipTitleButton2:Click()", false);
                        Thread.Sleep(3000);
                        if (!wManagerSetting.CurrentSetting.DoNotSellList.Contains(iBuySettings.CurrentSetting.DrinkName))
                        {
                            wManagerSetting.CurrentSetting.DoNotSellList.Add(iBuySettings.CurrentSetting.DrinkName);
                            wManagerSetting.CurrentSetting.Save();
                        }
                        if (!buyOnce)
                        {
                            buyOnce = true;
                            Vendor.BuyItem(iBuySettings.CurrentSetting.DrinkName, iBuySettings.CurrentSetting.DrinkBuyCount);
                        }
                        Thread.Sleep(5000);
                        buyOnce = false;
                    }
                }
                
            }

            Thread.Sleep(500);
        }

        // Same threshold test and buying steps as food and drink, using the ammo name, threshold
        // and buy count.
        if (ItemsManager.GetItemCountByNameLUA(iBuySettings.CurrentSetting.AmmoName) <= iBuySettings.CurrentSetting.AmmoCount)
        {
            while (iBuySettings.CurrentSetting._vendors.Count > 0 && iBuySettings.CurrentSetting._vendors.Where(v => v.vendorItem == iBuySettings.CurrentSetting.AmmoName && !(v.minLevel > ObjectManager.Me.Level)).Count() > 0 && (ItemsManager.GetItemCountByNameLUA(iBuySettings.CurrentSetting.AmmoName) <= iBuySettings.CurrentSetting.AmmoCount && (!ObjectManager.Me.InCombat && ObjectManager.Me.IsAlive)))
            {
                var vendor = iBuySettings.CurrentSetting._vendors.Where(v => v.vendorItem == iBuySettings.CurrentSetting.AmmoName && !(v.minLevel > ObjectManager.Me.Level)).OrderBy(v => ObjectManager.Me.Position.DistanceTo(new Vector3(v.npcX, v.npcY, v.npcZ))).FirstOrDefault();
                if (vendor != null)
                {
                    var gotoSpot = new Vector3(vendor.npcX, vendor.npcY, vendor.npcZ);
                    var npcId = vendor.npcId;
                    if (GoToTask.ToPositionAndIntecractWithNpc(gotoSpot, npcId))
                    {
                        if (Usefuls.WowVersion == 5875)
                            Lua.LuaDoString("GossipTitleButton1:Click()", false);
                        else
                            Lua.LuaDoString("GossipTitleButton2:Click()", false);
                        Thread.Sleep(3000);
                        if (!wManagerSetting.CurrentSetting.DoNotSellList.Contains(iBuySettings.CurrentSetting.AmmoName))
                        {
                            wManagerSetting.CurrentSetting.DoNotSellList.Add(iBuySettings.CurrentSetting.AmmoName);
                            wManagerSetting.CurrentSetting.Save();
                        }
                        if (!buyOnce)
                        {
                            buyOnce = true;
                            Logging.Write("Buy Ammo");
                            Vendor.BuyItem(iBuySettings.CurrentSetting.AmmoName, iBuySettings.CurrentSetting.AmmoBuyCount);
                        }
                        Thread.Sleep(5000);
                        buyOnce = false;
                    }
                }
                
            }

            Thread.Sleep(500);
        }

    }

    /// <summary>
    /// Clears the flag before unsubscribing, so a Start call that is already queued returns at
    /// once; any error is logged, not thrown.
    /// </summary>
    public void Dispose()
	{
        try
        {
            isRunning = false;
            FiniteStateMachineEvents.OnRunState -= Start;
        }
        catch (Exception ex)
        {
            Logging.WriteError("[iBuy] Dispose: " + ex, true);
        }
	}


	/// <summary>
	/// Reloads settings first so the form opens with the stored values; Show returns immediately,
	/// so this message is logged when the form opens, not when it saves.
	/// </summary>
	public void Settings()
    {
        iBuySettings.Load();
        MainForm f1 = new MainForm();
        f1.Show();
        Logging.Write("[iBuy] Settings saved.");
	}
}
