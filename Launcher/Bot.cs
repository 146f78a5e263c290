/*
 * Starts and stops the bot. Start marks the product as started and not paused, loads the fight
 * class and the plugins, then builds an engine with a fight state and an idle state and starts it.
 * Stop clears the started flag, stops the engine if Start ever built one, and disposes the fight
 * class and the plugins. The two states differ only in their conditions and in what Run does.
 */
using robotManager.FiniteStateMachine;
using robotManager.Helpful;
using robotManager.Products;
using wManager.Plugin;
using wManager.Wow.Helpers;
using wManager.Wow.ObjectManager;

namespace Launcher
{
    /// <summary>
    /// The running bot: the fight class, the enabled plugins and the state engine.
    /// </summary>
    public static class Bot
    {
        /// <summary>
        /// Null until Start first runs, which is why Stop checks it before stopping.
        /// </summary>
        private static Engine _engine;

        public static void Start()
        {
            // The flags are set before the fight class, the plugins and the engine are loaded.
            // Stop clears IsStarted but leaves InPause unchanged.
            Products.IsStarted = true;
            Products.InPause = false;
            CustomClass.LoadCustomClass();
            PluginsManager.LoadPlugins();
            _engine = new Engine();
            // FightState sets Priority 10. IdleState keeps the default and needs only to be in
            // game and connected.
            _engine.AddState(new FightState());
            _engine.AddState(new IdleState());
            _engine.StartEngine(10);
            Logging.Write("Bot started.");
        }

        public static void Stop()
        {
            Products.IsStarted = false;
            if (_engine != null)
                _engine.StopEngine();
            CustomClass.DisposeCustomClass();
            PluginsManager.DisposeAllPlugins();
            Logging.Write("Bot stopped.");
        }
    }

    /// <summary>
    /// Fights the nearest unit that attacks the character.
    /// </summary>
    public class FightState : State
    {
        public FightState()
        {
            DisplayName = "Fight";
            Priority = 10;
        }

        public override bool NeedToRun
        {
            get
            {
                // Runs only while at least one unit in GetUnitAttackPlayer is attacking.
                return Conditions.InGameAndConnectedAndAliveAndProductStartedNotInPause &&
                       ObjectManager.GetUnitAttackPlayer().Count > 0;
            }
        }

        public override void Run()
        {
            // Run asks for the attackers again rather than reusing the list that NeedToRun saw.
            // FightBG receives only the chosen unit's Guid.
            WoWUnit attacker = ObjectManager.GetNearestWoWUnit(ObjectManager.GetUnitAttackPlayer(), true);
            Logging.Write("Fight: " + attacker.Name);
            FightBG.StartFight(attacker.Guid);
        }
    }

    /// <summary>
    /// Out of combat: nothing to do but let the plugins act.
    /// </summary>
    public class IdleState : State
    {
        public IdleState()
        {
            DisplayName = "Idle";
        }

        public override bool NeedToRun
        {
            get { return Conditions.InGameAndConnected; }
        }

        public override void Run()
        {
            // Only the status text changes; this state does nothing else.
            Logging.Status = "Idle";
        }
    }
}
