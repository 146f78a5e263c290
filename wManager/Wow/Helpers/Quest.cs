/*
 * Keeps the running profile's quest classes and quest-giving NPCs, and wraps the game's Lua quest
 * calls that read the quest log, check turned-in quests and objectives, and drive the gossip and
 * quest windows. Each call runs one Lua chunk through Lua.LuaDoString. The log, completion and
 * objective queries log any error and return an empty list or false. The LogIds prefix builds the
 * log's quest id table for both log-based queries.
 */
using System;
using System.Collections.Generic;
using robotManager.Helpful;
using wManager.Wow.Class;

namespace wManager.Wow.Helpers
{
    /// <summary>The quest classes and quest givers of the running profile, and the game's quest log, gossip and quest window.</summary>
    public static class Quest
    {
        public static Dictionary<string, QuestClass> QuestsClasses = new Dictionary<string, QuestClass>();
        public static List<NPCQuest> NPCList = new List<NPCQuest>();

        public class PlayerQuest
        {
            public int ID { get; set; }
        }

        /// <summary>
        /// A Lua prefix that leaves a table ids of the log's quest ids, skipping header rows.
        /// Callers append code that reads ids, and the trailing space keeps the two chunks apart.
        /// </summary>
        private const string LogIds = "local ids = {} for i = 1, GetNumQuestLogEntries() do local _, _, _, header, _, _, id = GetQuestLogTitle(i) " +
                                      "if not header then ids[#ids + 1] = id end end ";

        /// <summary>The quests in the player's quest log.</summary>
        public static List<PlayerQuest> GetLogQuestId()
        {
            var quests = new List<PlayerQuest>();
            try
            {
                // Each id in the Lua table becomes one PlayerQuest, in the order the table lists
                // them.
                foreach (int id in Lua.LuaDoString<List<int>>(LogIds + "return ids"))
                    quests.Add(new PlayerQuest { ID = id });
            }
            catch (Exception e)
            {
                Logging.WriteError("Quest > GetLogQuestId(): " + e, true);
            }
            // If the Lua call throws, the list is returned empty.
            return quests;
        }

        /// <summary>True when any of the quests has been turned in.</summary>
        public static bool GetQuestCompleted(List<int> questIds)
        {
            try
            {
                // The ids are joined into a Lua table literal, e.g. [123, 456] becomes {123,456},
                // and each is looked up in the GetQuestsCompleted table. An empty list gives {}
                // and so false.
                return Lua.LuaDoString<bool>("local done = GetQuestsCompleted() for _, id in ipairs({" + string.Join(",", questIds) + "}) do " +
                                             "if done[id] then return true end end return false");
            }
            catch (Exception e)
            {
                Logging.WriteError("Quest > GetQuestCompleted(List<int>): " + e, true);
                return false;
            }
        }

        public static bool GetQuestCompleted(int questId)
        {
            return GetQuestCompleted(new List<int> { questId });
        }

        /// <summary>Whether objective objectiveIndex (from 1) of that quest in the log is done.</summary>
        public static bool IsObjectiveComplete(int objectiveIndex, int questId)
        {
            try
            {
                // If questId is found in ids, that entry is selected and objective objectiveIndex
                // is read, and a non-nil finished counts as done. A quest not in the log gives
                // false.
                return Lua.LuaDoString<bool>(LogIds + "for i, id in ipairs(ids) do if id == " + questId + " then SelectQuestLogEntry(i) " +
                                             "local _, _, finished = GetQuestLogLeaderBoard(" + objectiveIndex + ") return finished ~= nil end end return false");
            }
            catch (Exception e)
            {
                Logging.WriteError("Quest > IsObjectiveComplete(): " + e, true);
                return false;
            }
        }

        public static void AcceptQuest()
        {
            Lua.LuaDoString("AcceptQuest()");
        }

        /// <summary>Hands the quest in and takes reward gossipOption.</summary>
        public static void CompleteQuest(int gossipOption)
        {
            // CompleteQuest and GetQuestReward run in the same chunk, and gossipOption is passed
            // as the reward index.
            Lua.LuaDoString("CompleteQuest() GetQuestReward(" + gossipOption + ")");
        }

        public static int GetNumGossipAvailableQuests()
        {
            return Lua.LuaDoString<int>("return GetNumGossipAvailableQuests()");
        }

        public static void SelectGossipAvailableQuest(int index)
        {
            Lua.LuaDoString("SelectGossipAvailableQuest(" + index + ")");
        }

        public static int GetNumGossipActiveQuests()
        {
            return Lua.LuaDoString<int>("return GetNumGossipActiveQuests()");
        }

        public static void SelectGossipActiveQuest(int index)
        {
            Lua.LuaDoString("SelectGossipActiveQuest(" + index + ")");
        }

        public static void CloseQuestWindow()
        {
            Lua.LuaDoString("CloseQuest()");
        }
    }
}
