using System;
using System.Collections.Generic;
using System.Threading;
using wManager.Events;
using wManager.Wow.Enums;
using robotManager.Helpful;
using robotManager.Products;
using Timer = robotManager.Helpful.Timer;

namespace wManager.Wow.Helpers
{
    public partial class EventsLua
    {
        /// <summary>
        /// Guards _listPendingAttachedEvents and _watchingThreadEventsLua.
        /// </summary>
        private static readonly object _lockEventsLua = new object();
        private static Timer _nextWatcherEventsLuaCheck = new Timer(-1);
        /// <summary>
        /// Keys are lower-case LuaEventsId names. Counts only grow, adding up over every refresh.
        /// </summary>
        private static Dictionary<string, int> _usedEventsLuaCount = new Dictionary<string, int>();
        /// <summary>
        /// Chosen once per process and substituted into every watcher script run.
        /// </summary>
        private static readonly string _eventsWatcherName = Others.GetRandomString(Others.Random(10, 15));

        static List<PendingAttachedEvent> _listPendingAttachedEvents = new List<PendingAttachedEvent>();

        static Thread _watchingThreadEventsLua;

        /// <summary>
        ///     Reads events defined in memory and concatenates them in a string. Useful for debugging events.
        /// </summary>
        /// <returns>string containing event identifiers and their in-game definition index</returns>
        public static string DumpEventsId()
        {
            string result = "";

            // The table holds 16-byte entries. The first field of each entry points to an event
            // name.
            uint eventBaseAddress = Memory.WowMemory.Memory.ReadUInt32(0x8EEF68, true);
            int amountEvents = Memory.WowMemory.Memory.ReadInt32(0x8EEF64, true);

            // i is uint and the bound is int, so they compare as long. A count of 0 or less runs
            // no iteration.
            for (uint i = 0; i <= amountEvents - 1; i++)
            {
                uint baseAddress = eventBaseAddress + i*16;
                if (baseAddress > 0x0)
                {
                    var address = Memory.WowMemory.Memory.ReadUInt32(baseAddress);
                    if (address > 0x0)
                    {
                        string value = Memory.WowMemory.Memory.ReadStringUTF8(address, 256);
                        if (!string.IsNullOrWhiteSpace(value) && !(Environment.NewLine + result).Contains(Environment.NewLine + value + ","))
                            result += string.Format("{0}, index in code={1}{2}", value, i, Environment.NewLine);
                    }
                }
            }
            return result;
        }

        /// <summary>
        ///     How many times eventId was used, used for individual attached events in AttachEventLua().
        /// </summary>
        /// <param name="idString">the name of eventId, with no spaces or special characters</param>
        /// <returns></returns>
        public static int UsedCountByStringId(string idString)
        {
            if (string.IsNullOrWhiteSpace(idString))
                return 0;

            // Refreshes counts at most once per timer period. Each event name the script returns
            // adds one to its count.
            if (_nextWatcherEventsLuaCheck.IsReady)
            {
                try
                {
                    // A fresh name on each run. It is used for the script and for reading back its
                    // result.
                    string watcherEventsLuaName = Others.GetRandomString(Others.Random(10, 15));
                    foreach (string name in
                        Lua.LuaDoString<string[]>(
                            _luaBuildEventsWatcher.Replace("wManager", watcherEventsLuaName)
                                .Replace("wWatcherWoW", _eventsWatcherName), watcherEventsLuaName))
                    {
                        wManager.Wow.Enums.LuaEventsId luaEventsId;
                        // Names that are not LuaEventsId values are ignored. Names are matched
                        // case-insensitively.
                        if (!string.IsNullOrWhiteSpace(name) && Enum.TryParse(name, true, out luaEventsId))
                        {
                            string key = luaEventsId.ToString().ToLower();
                            lock (_usedEventsLuaCount)
                            {
                                if (_usedEventsLuaCount.ContainsKey(key))
                                {
                                    _usedEventsLuaCount[key]++;
                                }
                                else
                                {
                                    _usedEventsLuaCount.Add(key, 1);
                                }
                            }
                        }
                    }
                }
                catch
                {
                }
                // Re-armed even when the script throws, so a failing script is retried only on the
                // next period.
                _nextWatcherEventsLuaCheck = new Timer(30);
            }
            // Lower-cased to match the keys built above. Unknown or blank ids give 0.
            string eventString = idString.ToLower();
            lock (_usedEventsLuaCount)
            {
                if (_usedEventsLuaCount.ContainsKey(eventString))
                {
                    return _usedEventsLuaCount[eventString];
                }
            }
            return 0;
        }

        /// <summary>
        ///     How many times eventId was used, used for individual attached events in AttachEventLua().
        /// </summary>
        /// <param name="id">eventId</param>
        /// <returns></returns>
        public static int UsedCountByLuaEventsId(wManager.Wow.Enums.LuaEventsId id)
        {
            return UsedCountByStringId(id.ToString());
        }

        /// <summary>
        ///     How many times eventId was used, used for individual attached events in AttachEventLua().
        /// </summary>
        /// <param name="id">eventId index in the game defined in clientdata\wow.exe structure</param>
        /// <returns></returns>
        public static int UsedCountById(int id)
        {
            // An int with no LuaEventsId name turns into its digits and is looked up under that
            // key.
            return UsedCountByLuaEventsId((wManager.Wow.Enums.LuaEventsId) id);
        }


        /// <summary>
        ///     You prepare a handler for an eventId which usercode would react to. It relies on wManager (analyzing states
        ///     each so and so seconds). Eg if your usercode needs to react to GOSSIP_SHOW event.
        /// </summary>
        /// <param name="id">eventId name, just as written in the game with no spaces nor special symbols</param>
        /// <param name="method">The method or delegate that will handle the results of the reaction</param>
        public static void AttachEventLua(wManager.Wow.Enums.LuaEventsId id, MethodDelegate method)
        {
            try
            {
                lock (_lockEventsLua)
                {
                    // Attachments made while the product is stopped are dropped silently.
                    if (!Conditions.ProductIsStarted)
                        return;
                    // The baseline is the current count, so only occurrences after attaching
                    // trigger the handler.
                    _listPendingAttachedEvents.Add(new PendingAttachedEvent(method, id, UsedCountByLuaEventsId(id)));
                    // A single watcher thread serves all attachments. It is started on the first
                    // attach after each stop.
                    if (_watchingThreadEventsLua == null)
                    {
                        _watchingThreadEventsLua = new Thread(WatcherEventsLua) {Name = "WatcherEventsLua"};
                        _watchingThreadEventsLua.Start();
                    }
                }
            }
            catch (Exception e)
            {
                Logging.WriteError("AttachEvent: " + e, true);
            }
        }

        private static void WatcherEventsLua()
        {
            try
            {
                while (Conditions.ProductIsStarted)
                {
                    lock (_lockEventsLua)
                    {
                        try
                        {
                            if (!Conditions.InGameAndConnected)
                            {
                                // Sleeps while holding the lock, so AttachEventLua waits until the
                                // game is connected again.
                                Thread.Sleep(200);
                                continue;
                            }

                            foreach (PendingAttachedEvent pendingAttachedEvent in _listPendingAttachedEvents)
                            {
                                try
                                {
                                    // The baseline moves up by one per pass. Three occurrences
                                    // between checks fire three handler threads over three passes.
                                    if (pendingAttachedEvent._idUsedCount < UsedCountByLuaEventsId(pendingAttachedEvent._id))
                                    {
                                        // Each trigger runs on its own thread, so a slow handler
                                        // never delays the watcher or other handlers.
                                        new Thread(pendingAttachedEvent.RunMethodOnEventIdTriggered)
                                        {
                                            Name = "FightBgAttachEvent" + pendingAttachedEvent._id
                                        }.Start();
                                        pendingAttachedEvent._idUsedCount++;
                                    }
                                }
                                catch (Exception e)
                                {
                                    Logging.WriteError("FightBG Thread-WatcherEvent: " + e, true);
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            Logging.WriteError("FightBG Thread WatcherEvent: " + e, true);
                        }
                    }
                    Thread.Sleep(150);
                }
            }
            catch
            {
            }
            finally
            {
                // When the product stops, every attached handler is discarded. Handlers must be
                // attached again after the next start.
                lock (_lockEventsLua)
                {
                    _listPendingAttachedEvents = new List<PendingAttachedEvent>();
                    _watchingThreadEventsLua = null;
                }
            }
        }

        public delegate void MethodDelegate(object context);

        private class PendingAttachedEvent
        {
            public MethodDelegate _methodDelegate;
            public wManager.Wow.Enums.LuaEventsId _id;
            public int _idUsedCount = -1;

            public PendingAttachedEvent(MethodDelegate methodDelegate, wManager.Wow.Enums.LuaEventsId id, int idUsedLastCount)
            {
                _methodDelegate = methodDelegate;
                _id = id;
                _idUsedCount = idUsedLastCount;
            }

            /// <summary>
            /// The handler always receives a null context. Any exception it throws is swallowed.
            /// </summary>
            public void RunMethodOnEventIdTriggered()
            {
                try
                {
                    _methodDelegate(null);
                }
                catch
                {
                }
            }
        }
    }
}
