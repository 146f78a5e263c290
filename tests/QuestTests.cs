/*
 * Drives quest classes and QuestsSorted steps through a scripted world: an Elder who gives and
 * takes quests, a Mottled Boar one Moonfire can kill, a Wanted Poster object and a Torn Letter in
 * the bags. Start fills the LOG and GIVER placeholders and sets Quest.NPCList, which pick-up and
 * turn-in rely on to find who gives and takes each quest. Tests then walk quests through pick-up,
 * progress and turn-in and check the log and the completion flags.
 */
using System.Collections.Generic;
using robotManager.Helpful;
using wManager.Wow.Class;
using wManager.Wow.Enums;
using wManager.Wow.Helpers;
using Xunit;

namespace Tests
{
    public class QuestTests
    {
        /// <summary>
        /// Quest 104 has its first objective at 2 of 2 and nothing on the second, and 100 is
        /// already completed; Start replaces LOG and GIVER.
        /// </summary>
        private const string World = @"return {
    latency = 0,
    player = { guid = 16, name = 'Tester', class = 'DRUID', level = 20, x = 0, y = 0, z = 0,
        spells = { { id = 8921, name = 'Moonfire', range = 30, damage = 100 } },
        bags = { [0] = { slots = 16, items = { [1] = { id = 5000, name = 'Torn Letter' } } } } },
    units = { { guid = 256, entry = 500, name = 'Elder', level = 30, reaction = 'Friendly', x = 3, y = 0, z = 0 },
              { guid = 257, entry = 3098, name = 'Mottled Boar', level = 19, health = 50, reaction = 'Hostile', x = 10, y = 0, z = 0 } },
    objects = { { guid = 768, entry = 900, name = 'Wanted Poster', x = 0, y = 3, z = 0 } },
    quests = {
        { id = 101, name = 'Boar Trouble', level = 18, givers = { 500 }, turnIn = { 500 }, objectives = { { kill = 'Mottled Boar', count = 1 } } },
        { id = 102, name = 'Wanted', level = 20, givers = { 900 }, turnIn = { 500 } },
        { id = 103, name = 'Letter', level = 20, item = 5000, turnIn = { 500 } },
        { id = 104, name = 'Herbs', level = 20, minLevel = 15, givers = { GIVER }, turnIn = { 500 },
          objectives = { { kill = 'Mottled Boar', count = 2, done = 2 }, { kill = 'Vile Familiar', count = 1 } } },
        log = { LOG }, completed = { 100 } } }";

        /// <summary>
        /// log is a comma list of quest ids already in the log; giver104 is 104's giver entry,
        /// where 0 matches nobody in the world and 500 is the Elder.
        /// </summary>
        private static void Start(string log = "", int giver104 = 0)
        {
            GameCoreTests.StartWorld(World.Replace("LOG", log).Replace("GIVER", giver104.ToString()));
            // The Elder gives 101 and 104 and takes all four; the poster gives 102 and takes none.
            Quest.NPCList = new List<NPCQuest>
            {
                new NPCQuest(500, new Vector3(3, 0, 0), new List<int> { 101, 104 }, new List<int> { 101, 102, 103, 104 }, false, "Elder"),
                new NPCQuest(900, new Vector3(0, 3, 0), new List<int> { 102 }, new List<int>(), true, "Wanted Poster")
            };
        }

        /// <summary>
        /// A quest class named after the id that tracks just that quest.
        /// </summary>
        private static T Class<T>(int id) where T : QuestClass, new()
        {
            var q = new T { Name = "Quest " + id };
            q.QuestId.Add(id);
            return q;
        }

        private class BoarQuest : QuestClass
        {
            public BoarQuest()
            {
                // Marks objective 1 for auto-detection, the same flag
                // IsCompleteByStepsAndIsCompletedByRules sets.
                StepAutoDetect[0] = true;
            }

            public override bool Pulse()
            {
                // Moonfire's 100 damage exceeds the boar's 50 health, so one pulse kills it and
                // meets the one-kill objective.
                Lua.LuaDoString("TargetByName('Mottled Boar') CastSpellByName('Moonfire')");
                return true;
            }
        }

        private static List<int> Log()
        {
            return Quest.GetLogQuestId().ConvertAll(q => q.ID);
        }

        [Fact]
        public void QuestsSortedNeedToRunAndRunEachAction()
        {
            Start();
            Quest.QuestsClasses = new Dictionary<string, QuestClass> { { "Boar", Class<BoarQuest>(101) } };
            QuestsSorted Step(QuestAction a) => new QuestsSorted { NameClass = "Boar", Action = a };
            // A step whose class isn't in QuestsClasses never needs to run.
            Assert.False(new QuestsSorted { NameClass = "Unknown", Action = QuestAction.Reset }.NeedToRun());
            Assert.False(Step(QuestAction.None).NeedToRun() || Step(QuestAction.None).Run());
            // Reset needs to run, but its Run returns false.
            Assert.True(Step(QuestAction.Reset).NeedToRun() && !Step(QuestAction.Reset).Run());
            Assert.False(Step(QuestAction.Pulse).NeedToRun() || Step(QuestAction.TurnIn).NeedToRun());
            // Before pick-up only PickUp and PulseAllInOne are due.
            Assert.True(Step(QuestAction.PickUp).NeedToRun() && Step(QuestAction.PulseAllInOne).NeedToRun());
            // Run returns false here even though the quest lands in the log.
            Assert.False(Step(QuestAction.PickUp).Run());
            Assert.Equal(new List<int> { 101 }, Log());
            Assert.False(Step(QuestAction.PickUp).NeedToRun());
            Assert.True(Step(QuestAction.Pulse).NeedToRun());
            // The pulse kills the boar; afterwards TurnIn is due and Pulse no longer is.
            Assert.False(Step(QuestAction.Pulse).Run());
            Assert.True(Step(QuestAction.TurnIn).NeedToRun() && !Step(QuestAction.Pulse).NeedToRun());
            Assert.True(Step(QuestAction.TurnIn).Run());
            Assert.True(Quest.GetQuestCompleted(101) && Log().Count == 0);
            Assert.False(Step(QuestAction.TurnIn).NeedToRun() || Step(QuestAction.PulseAllInOne).NeedToRun());
            // With 101 completed PulseAllInOne isn't due, yet its Run returns true.
            Assert.True(Step(QuestAction.PulseAllInOne).Run());
        }

        [Fact]
        public void PickUpFromNpcGameObjectItemAndGossip()
        {
            Start();
            // 101 comes from the Elder, 102 from the poster and 103 from the letter in bag slot 1.
            Assert.True(Class<QuestEmptyClass>(101).PickUp());
            Assert.True(Class<QuestEmptyClass>(102).PickUp());
            var letter = Class<QuestEmptyClass>(103);
            letter.PickUpQuestOnItem = true;
            letter.PickUpQuestOnItemID = 5000;
            Assert.True(letter.PickUp());
            Assert.Equal(new List<int> { 101, 102, 103 }, Log());
            // Quest 105 is not in the world.
            Assert.False(Class<QuestEmptyClass>(105).PickUp());

            // Restarting with 500 as 104's giver lets the Elder give it.
            Start("", 500);
            Assert.True(Class<QuestEmptyClass>(104).PickUp());
            Assert.Equal(new List<int> { 104 }, Log());
        }

        [Fact]
        public void TurnInThroughGossipAndFailsWhenTheNpcIsMissing()
        {
            Start("102, 103");
            Assert.True(Class<QuestEmptyClass>(103).TurnIn());
            Assert.Equal(new List<int> { 102 }, Log());
            // True when any listed quest is completed: 103 is, 99 isn't.
            Assert.True(Quest.GetQuestCompleted(new List<int> { 99, 103 }));

            // With the Elder's id changed, no NPC in the list matches, so the turn-in fails and
            // the log is unchanged.
            Quest.NPCList[0].Id = 501;
            Assert.False(Class<QuestEmptyClass>(102).TurnIn());
            Assert.Equal(new List<int> { 102 }, Log());
        }

        [Fact]
        public void PulseAllInOnePicksUpPulsesAndTurnsIn()
        {
            Start();
            var boar = Class<BoarQuest>(101);
            // Each call does one stage: pick up, pulse until complete, turn in; a fourth call has
            // nothing left to do.
            Assert.True(boar.PulseAllInOne());
            Assert.True(boar.HasQuest() && !boar.IsComplete());
            Assert.True(boar.PulseAllInOne());
            Assert.True(boar.IsComplete() && !boar.IsCompleted());
            Assert.True(boar.PulseAllInOne());
            Assert.True(boar.IsCompleted() && !boar.HasQuest());
            Assert.False(boar.PulseAllInOne());
        }

        [Fact]
        public void IsCompleteByStepsAndIsCompletedByRules()
        {
            Start("104");
            var q = Class<QuestEmptyClass>(104);
            // With no steps set, 104 counts as complete.
            Assert.True(q.IsComplete());
            q.Step = new List<int> { 1 };
            Assert.True(q.IsComplete());
            // The expected results follow the world: objective 1 is done and objective 2 is not.
            q.Step = new List<int> { 0, 1 };
            Assert.False(q.IsComplete());
            q.Step = new List<int>();
            // Auto-detecting only objective 1 makes 104 complete, only objective 2 does not, and
            // 101, not in the log, is never complete.
            q.StepAutoDetect = new[] { true, false, false, false };
            Assert.True(q.IsComplete() && Quest.IsObjectiveComplete(1, 104));
            q.StepAutoDetect = new[] { false, true, false, false };
            Assert.False(q.IsComplete() || Quest.IsObjectiveComplete(2, 104) || Class<QuestEmptyClass>(101).IsComplete());

            // IsCompleted also holds for quests this player can't take: 21 is above and 19 below
            // the player's level 20, and Mage isn't the player's Druid class.
            Assert.False(q.IsCompleted());
            Assert.True(Class<QuestEmptyClass>(100).IsCompleted());
            Assert.True(new QuestEmptyClass { MinLevel = 21 }.IsCompleted() && new QuestEmptyClass { MaxLevel = 19 }.IsCompleted());
            Assert.True(new QuestEmptyClass { WoWClass = WoWClass.Mage }.IsCompleted());
            // A Druid quest whose required 100 is done stays open, while one needing the
            // unfinished 101 counts as completed.
            Assert.False(new QuestEmptyClass { WoWClass = WoWClass.Druid, RequiredQuest = 100 }.IsCompleted());
            Assert.True(new QuestEmptyClass { RequiredQuest = 101 }.IsCompleted());
        }
    }
}
