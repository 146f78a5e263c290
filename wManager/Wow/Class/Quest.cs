using System;
using System.Collections.Generic;
using System.Threading;
using robotManager.Helpful;
using System.Xml.Serialization;
using wManager.Wow.Bot.Tasks;
using wManager.Wow.Helpers;
using wManager.Wow.Enums;
using wManager.Wow.ObjectManager;

namespace wManager.Wow.Class
{
    /// <summary>
    /// One entry in an ordered quest list. It pairs an action with a quest class looked up by name.
    /// </summary>
    [Serializable]
    public class QuestsSorted
    {
        public QuestsSorted()
        {
            NameClass = "";
            Action = QuestAction.None;
        }

        public override string ToString()
        {
            return Action + " -- " + NameClass;
        }

        [XmlAttribute("Action")]
        public QuestAction Action { get; set; }

        [XmlAttribute("NameClass")]
        public string NameClass { get; set; }

        [XmlIgnore]
        public QuestClass QuestClassInstance
        {
            // An unknown name gives null, and then NeedToRun and Run both return false.
            get { return Quest.QuestsClasses.ContainsKey(NameClass) ? Quest.QuestsClasses[NameClass] : null; }
        }

        /// <summary>
        /// False when there is no class or it has no quest ids. Reset is always due.
        /// </summary>
        public bool NeedToRun()
        {
            if (QuestClassInstance == null) return false;
            if (QuestClassInstance.QuestId.Count == 0) return false;
            switch (Action)
            {
                case QuestAction.None:
                    return false;
                case QuestAction.Pulse:
                    // Pulse runs while the quest is in the log and its objectives are not done.
                    return (QuestClassInstance.HasQuest() && !QuestClassInstance.IsComplete());
                case QuestAction.TurnIn:
                    // TurnIn runs when the objectives are done but IsCompleted is still false.
                    return (QuestClassInstance.HasQuest() && QuestClassInstance.IsComplete() && !QuestClassInstance.IsCompleted());
                case QuestAction.PickUp:
                    // PickUp runs only when the quest is not in the log, not completed, and
                    // CanConditions allows it.
                    return (!QuestClassInstance.HasQuest() && !QuestClassInstance.IsCompleted() && QuestClassInstance.CanConditions());
                case QuestAction.PulseAllInOne:
                    return (!QuestClassInstance.IsCompleted() && QuestClassInstance.CanConditions());
                case QuestAction.Reset:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the negation of the class method for Pulse, PickUp, PulseAllInOne and Reset.
        /// TurnIn's result is passed through unchanged.
        /// </summary>
        public bool Run()
        {
            if (QuestClassInstance == null) return false;
            if (QuestClassInstance.QuestId.Count == 0) return false;
            switch (Action)
            {
                case QuestAction.None:
                    return false;
                case QuestAction.Pulse:
                    return !QuestClassInstance.Pulse();
                case QuestAction.TurnIn:
                    return QuestClassInstance.TurnIn();
                case QuestAction.PickUp:
                    return !QuestClassInstance.PickUp();
                case QuestAction.PulseAllInOne:
                    return !QuestClassInstance.PulseAllInOne();
                case QuestAction.Reset:
                    return !QuestClassInstance.Reset();
            }
            return false;
        }
    }

    /// <summary>
    /// Base for a scripted quest. QuestId may hold several ids, and a match on any one of them
    /// counts.
    /// </summary>
    public abstract class QuestClass
    {
        private List<int> _questId = new List<int>();
        public virtual List<int> QuestId
        {
            get { return _questId; }
            set { _questId = value; }
        }

        /// <summary>
        /// Index i corresponds to objective i+1. A positive entry means that objective must be
        /// complete.
        /// </summary>
        private List<int> _step = new List<int>();
        public virtual List<int> Step
        {
            get { return _step; }
            set { _step = value; }
        }

        /// <summary>
        /// Four flags for objectives 1 to 4. A set flag requires that objective whatever Step
        /// holds.
        /// </summary>
        private bool[] _stepAutoDetect = new bool[4];
        public virtual bool[] StepAutoDetect
        {
            get { return _stepAutoDetect; }
            set { _stepAutoDetect = value; }
        }

        public string Name = "";

        /// <summary>
        /// First entry in Quest.NPCList that offers any of the ids, so list order decides. Any
        /// exception gives null.
        /// </summary>
        public virtual NPCQuest NpcPickUp
        {
            get
            {
                try
                {
                    foreach (NPCQuest npcQuest in Quest.NPCList)
                    {
                        foreach (int questidRequired in _questId)
                        {
                            if (npcQuest.PickUpQuests.Contains(questidRequired))
                            {
                                return npcQuest;
                            }
                        }
                    }
                }
                catch {}
                return null;
            }
        }

        public virtual NPCQuest NpcTurnIn
        {
            get
            {
                try
                {
                    foreach (NPCQuest npcQuest in Quest.NPCList)
                    {
                        foreach (int questidRequired in _questId)
                        {
                            if (npcQuest.TurnInQuests.Contains(questidRequired))
                            {
                                return npcQuest;
                            }
                        }
                    }
                }
                catch { }
                return null;
            }
        }

        /// <summary>
        /// When set, PickUp uses this item instead of visiting a character.
        /// </summary>
        public bool PickUpQuestOnItem = false;
        public int PickUpQuestOnItemID = 0;

        /// <summary>
        /// Passed to Quest.CompleteQuest inside the turn-in loops. The first completion call always
        /// uses 1.
        /// </summary>
        private int _gossipOptionItem = 1;
        public virtual int GossipOptionItem
        {
            get { return _gossipOptionItem; }
            set { _gossipOptionItem = value; }
        }

        public WoWClass WoWClass = WoWClass.None;
        
        /// <summary>
        /// Inclusive level range. Outside it, IsCompleted reports true.
        /// </summary>
        public int MinLevel = 0;
        public int MaxLevel = 100;

        public int RequiredQuest = 0;

        /// <summary>
        /// True when the quest is done or this character cannot take it: wrong level, wrong class,
        /// or the required quest is not done.
        /// </summary>
        public virtual bool IsCompleted()
        {
            return
                (
                    Quest.GetQuestCompleted(QuestId) ||
                    MinLevel > ObjectManager.ObjectManager.Me.Level ||
                    MaxLevel < ObjectManager.ObjectManager.Me.Level ||
                    (WoWClass != WoWClass.None && WoWClass != ObjectManager.ObjectManager.Me.WowClass) ||
                    (RequiredQuest > 0 && !Quest.GetQuestCompleted(RequiredQuest))
                );
        }

        public virtual bool CanConditions()
        {
            return true;
        }

        public virtual bool HasQuest()
        {
            List<Quest.PlayerQuest> quests = Quest.GetLogQuestId();
            foreach (int id in QuestId)
            {
                foreach (Quest.PlayerQuest q in quests)
                {
                    if (q.ID == id)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// IsCompleted wins first. A quest missing from the log is never complete.
        /// </summary>
        public virtual bool IsComplete()
        {
            if (IsCompleted())
                return true;
            if (!HasQuest())
                return false;
            bool isComplete = true;
            for (int i = 0; i <= Step.Count - 1 && isComplete; i++)
            {
                foreach (Quest.PlayerQuest quest in Quest.GetLogQuestId())
                {
                    if (QuestId.Contains(quest.ID) && Step[i] > 0 && !Quest.IsObjectiveComplete(i + 1, quest.ID))
                    {
                        isComplete = false;
                        // This break leaves only the log scan. The outer loop stops through its
                        // isComplete condition.
                        break;
                    }
                }
            }
            if (isComplete)
            {
                for (int i = 0; i <= StepAutoDetect.Length - 1; i++)
                {
                    if (StepAutoDetect[i])
                    {
                        foreach (Quest.PlayerQuest quest in Quest.GetLogQuestId())
                        {
                            if (QuestId.Contains(quest.ID) && !Quest.IsObjectiveComplete(i + 1, quest.ID))
                            {
                                isComplete = false;
                                // This break leaves only the log scan. Later flags are still
                                // visited, but isComplete stays false.
                                break;
                            }
                        }
                    }
                }
            }

            return isComplete;
        }

        public virtual bool PickUp()
        {
            // The item path returns true without checking the quest log.
            if (PickUpQuestOnItem)
            {
                ItemsManager.UseItem((uint)PickUpQuestOnItemID);
                Quest.AcceptQuest();
                return true;
            }

            if (NpcPickUp == null || NpcPickUp.Id <= 0)
            {
                Logging.WriteError("No NPC available for Quest Pickup, can't pickup " + Name, true);
                return false;
            }

            // Go to quest giver
            Logging.Status = "Picking up " + Name + " at " + NpcPickUp.Name;
            bool returnValue = NpcPickUp.GameObject
                ? GoToTask.ToPositionAndIntecractWithGameObject(NpcPickUp.Position, NpcPickUp.Id)
                : GoToTask.ToPositionAndIntecractWithNpc(NpcPickUp.Position, NpcPickUp.Id);

            if (returnValue)
            {
                // Accept at once. If that puts the quest in the log, both loops below are skipped.
                Quest.AcceptQuest();
                int numberAvailableQuests = Quest.GetNumGossipAvailableQuests();

                // Tries gossip entries from the highest number down to 1, interacting again each
                // time, until the quest appears. With 50 ms latency, each try waits 4 × 1050 ms.
                while (numberAvailableQuests >= 1 && !HasQuest() && returnValue)
                {
                    // Gives up during unavoidable combat or death. The caller decides whether to
                    // retry.
                    if (Conditions.IsAttackedAndCannotIgnore || ObjectManager.ObjectManager.Me.IsDead)
                    {
                        return false;
                    }
                    returnValue = NpcPickUp.GameObject
                                    ? GoToTask.ToPositionAndIntecractWithGameObject(NpcPickUp.Position, NpcPickUp.Id)
                                    : GoToTask.ToPositionAndIntecractWithNpc(NpcPickUp.Position, NpcPickUp.Id);
                    Thread.Sleep(Usefuls.Latency + 1000);
                    Quest.SelectGossipAvailableQuest(numberAvailableQuests);
                    Thread.Sleep(Usefuls.Latency + 1000);
                    Quest.AcceptQuest();
                    Thread.Sleep(Usefuls.Latency + 1000);
                    Quest.CloseQuestWindow();
                    Thread.Sleep(Usefuls.Latency + 1000);
                    numberAvailableQuests--;
                }

                // Check Incompleted Quests
                if (!HasQuest())
                {
                    // Fallback that tries active-quest slots 1 to 15.
                    int i = 1;
                    while (i <= 15 && !HasQuest() && returnValue)
                    {
                        if (Conditions.IsAttackedAndCannotIgnore || ObjectManager.ObjectManager.Me.IsDead)
                        {
                            return false;
                        }
                        returnValue = NpcPickUp.GameObject
                                    ? GoToTask.ToPositionAndIntecractWithGameObject(NpcPickUp.Position, NpcPickUp.Id)
                                    : GoToTask.ToPositionAndIntecractWithNpc(NpcPickUp.Position, NpcPickUp.Id);
                        Thread.Sleep(Usefuls.Latency + 1000);
                        Lua.LuaDoString("SelectGossipActiveQuest(" + i + ")");
                        Thread.Sleep(Usefuls.Latency + 1000);
                        Quest.AcceptQuest();
                        Thread.Sleep(Usefuls.Latency + 1000);
                        Quest.CloseQuestWindow();
                        Thread.Sleep(Usefuls.Latency + 1000);
                        i++;
                    }
                }
                // Success is judged only by the quest log.
                return HasQuest();
            }
            return false;
        }

        public virtual bool TurnIn()
        {
            if (NpcTurnIn == null || NpcTurnIn.Id <= 0)
            {
                Logging.WriteError("No NPC available for Quest TurnIn, can't turn in " + Name, true);
                return false;
            }

            // Go to quest giver
            Logging.Status = "Turning In " + Name + " at " + NpcTurnIn.Name;
            bool returnValue = NpcTurnIn.GameObject
                ? GoToTask.ToPositionAndIntecractWithGameObject(NpcTurnIn.Position, NpcTurnIn.Id)
                : GoToTask.ToPositionAndIntecractWithNpc(NpcTurnIn.Position, NpcTurnIn.Id);

            if (returnValue)
            {
                // Try completing with option 1 first. If the quest leaves the log, the loops are
                // skipped.
                Quest.CompleteQuest(1);
                int numberActiveQuests = Quest.GetNumGossipActiveQuests();

                while (numberActiveQuests >= 1 && HasQuest() && returnValue)
                {
                    if (numberActiveQuests <= 0)
                        numberActiveQuests = 1;
                    if (Conditions.IsAttackedAndCannotIgnore || ObjectManager.ObjectManager.Me.IsDead)
                    {
                        return false;
                    }

                    returnValue = NpcTurnIn.GameObject
                        ? GoToTask.ToPositionAndIntecractWithGameObject(NpcTurnIn.Position, NpcTurnIn.Id)
                        : GoToTask.ToPositionAndIntecractWithNpc(NpcTurnIn.Position, NpcTurnIn.Id);
                    // Waits here are latency plus 200 ms, shorter than in PickUp.
                    Thread.Sleep(Usefuls.Latency + 200);
                    Quest.SelectGossipActiveQuest(numberActiveQuests);
                    Thread.Sleep(Usefuls.Latency + 200);
                    Quest.CompleteQuest(GossipOptionItem);
                    Thread.Sleep(Usefuls.Latency + 200);
                    Quest.CloseQuestWindow();
                    Thread.Sleep(Usefuls.Latency + 200);
                    numberActiveQuests--;
                }

                // Check Incompleted Quests
                if (HasQuest())
                {
                    int i = 1;
                    while (i <= 15 && HasQuest() && returnValue)
                    {
                        if (Conditions.IsAttackedAndCannotIgnore || ObjectManager.ObjectManager.Me.IsDead)
                        {
                            return false;
                        }
                        returnValue = NpcTurnIn.GameObject
                                    ? GoToTask.ToPositionAndIntecractWithGameObject(NpcTurnIn.Position, NpcTurnIn.Id)
                                    : GoToTask.ToPositionAndIntecractWithNpc(NpcTurnIn.Position, NpcTurnIn.Id);
                        Thread.Sleep(Usefuls.Latency + 200);
                        Lua.LuaDoString("SelectGossipActiveQuest(" + i + ")");
                        Thread.Sleep(Usefuls.Latency + 200);
                        Quest.CompleteQuest(GossipOptionItem);
                        Thread.Sleep(Usefuls.Latency + 200);
                        Quest.CloseQuestWindow();
                        Thread.Sleep(Usefuls.Latency + 200);
                        i++;
                    }
                }
                // True once no quest id remains in the log.
                return !HasQuest();
            }
            return false;
        }

        /// <summary>
        /// Does one stage per call: pick up, work on, or turn in. The stage results are ignored,
        /// and it returns false only once IsCompleted is true.
        /// </summary>
        public virtual bool PulseAllInOne()
        {
            if (!IsCompleted())
            {
                if (!HasQuest())
                {
                    PickUp();
                    return true;
                }
                if (!IsComplete())
                {
                    Pulse();
                    return true;
                }
                if (IsComplete())
                {
                    TurnIn();
                    return true;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Derived classes override this. With this default, Run for Pulse returns false.
        /// </summary>
        public virtual bool Pulse()
        {
            return true;
        }

        public virtual bool Reset()
        {
            return true;
        }
    }

    /// <summary>
    /// A concrete class with every default, usable where an instance is needed but no script
    /// exists.
    /// </summary>
    public sealed class QuestEmptyClass : QuestClass
    {
    }
}
