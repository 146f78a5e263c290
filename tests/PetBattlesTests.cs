/*
 * Checks the PetBattles helpers against a scripted world that Start builds as a Lua table. The
 * world holds a Hunter with Revive Battle Pets and Battle!, three loadout pets, three dead extra
 * journal pets, four abilities and an optional pet battle. Each test starts its own world, then
 * calls the helpers and asserts on what they read back or change. The static settings the tests
 * touch, FightBattlePet.AbilitiesBlackListed and ReviveOne, are restored in finally blocks so
 * other tests see their previous values.
 */
using System.Collections.Generic;
using System.Threading;
using wManager.Wow.Helpers;
using wManager.Wow.ObjectManager;
using Xunit;
using static wManager.Wow.Helpers.PetBattles;

namespace Tests
{
    public class PetBattlesTests
    {
        /// <summary>
        /// An enemy Rat at 100 of 300 health whose only ability is 11, Scratch.
        /// </summary>
        private const string Rat = "{ species = 70, name = 'Rat', type = 'Critter', level = 3, health = 100, maxHealth = 300, quality = 2, power = 8, speed = 9, abilities = { 11 } }";

        /// <summary>
        /// pets is spliced into the pets table before loadout, so it must end with a comma, and a
        /// null battle leaves out petBattle so no battle is running. Abilities 1, 2 and 3 are Burn,
        /// Arcane Blast and Bite, and journal pets d, e and f have 0 health.
        /// </summary>
        private static void Start(string battle, string pets = "")
        {
            GameCoreTests.StartWorld(@"return { latency = 0,
    player = { guid = 16, name = 'Tamer', class = 'HUNTER', level = 20, spells = { { id = 125439, name = 'Revive Battle Pets', cooldown = 480 },
        { id = 119467, name = 'Battle!' } } },
    pets = { " + pets + @" loadout = { 'BattlePet-a', 'BattlePet-b', 'BattlePet-c' },
        abilities = { { name = 'Burn', type = 'Elemental', damage = 30 }, { name = 'Arcane Blast', type = 'Magic', damage = 30 },
                      { name = 'Bite', type = 'Beast', damage = 30, cooldown = 2 }, [11] = { name = 'Scratch', type = 'Critter', damage = 10 } },
        journal = { { id = 'BattlePet-a', species = 1, name = 'Squire', type = 'Humanoid', level = 5, health = 200, abilities = { 1, 2, 3 } },
                    { id = 'BattlePet-b', species = 2, name = 'Cub', type = 'Beast', level = 3, health = 150, maxHealth = 180, abilities = { 1, 2, 3 } },
                    { id = 'BattlePet-c', species = 3, name = 'Ghoul', type = 'Undead', level = 4, health = 160, abilities = { 1, 2, 3 } },
                    { id = 'BattlePet-d', species = 4, name = 'Bolt', type = 'Mechanical', health = 0, maxHealth = 120 },
                    { id = 'BattlePet-e', species = 5, name = 'Moth', type = 'Flying', health = 0, maxHealth = 90 },
                    { id = 'BattlePet-f', species = 6, name = 'Toad', type = 'Aquatic', health = 0, maxHealth = 110 } } },
    " + (battle == null ? "" : "petBattle = { " + battle + " },") + " }");
        }

        [Fact]
        public void InBattleStateFollowsTheRounds()
        {
            // With opponentDelay set, the round stays open after UseAbility, so the selected and
            // waiting states can be read as true.
            Start("opponentDelay = 2, enemies = { { species = 70, name = 'Rat', type = 'Critter', health = 40, abilities = { 11 } } }");
            Assert.True(IsInBattle && !ActionSelected() && !IsWaitingOnOpponent());
            UseAbility(3);
            Assert.True(IsInBattle && ActionSelected() && IsWaitingOnOpponent());
            var timeOut = new robotManager.Helpful.Timer(15000);
            // Waits up to 15 seconds for the battle to end; the assertion after it fails if it
            // never does.
            while (!timeOut.IsReady && (IsInBattle || ActionSelected() || ObjectManager.Me.IsInPetBattle))
                Thread.Sleep(50);
            Assert.False(IsInBattle || ActionSelected() || ObjectManager.Me.IsInPetBattle);
        }

        [Fact]
        public void PetAndAbilityReads()
        {
            Start("enemies = { " + Rat + " }");
            Assert.Equal(new[] { 1, 1 }, new[] { GetActivePet(PetFaction.Ally), GetActivePet(PetFaction.Enemy) });
            // These enemy reads come back as strings, the health reads below as ints.
            Assert.Equal(new[] { "Rat", "3", "8", "9" }, new[] { GetName(PetFaction.Enemy, 1), GetLevel(PetFaction.Enemy, 1), GetPower(PetFaction.Enemy, 1), GetSpeed(PetFaction.Enemy, 1) });
            Assert.Equal(new[] { 100, 300, 70 }, new[] { GetHealth(PetFaction.Enemy, 1), GetMaxHealth(PetFaction.Enemy, 1), GetPetSpeciesID(PetFaction.Enemy, 1) });
            Assert.Equal(PetType.Critter, GetPetType(PetFaction.Enemy, 1));
            // Rat's quality 2 is expected to read as Common.
            Assert.Equal(PetQuality.Common, GetBreedQuality(PetFaction.Enemy, 1));
            // The enemy team has a single pet, so its slot 2 reads as dead, while ally slot 2,
            // Cub, has health.
            Assert.True(IsDeadPet(PetFaction.Enemy, 2) && !IsDeadPet(PetFaction.Ally, 2));
            AbilityInfo bite = GetAbilityInfo(PetFaction.Ally, 1, 3);
            Assert.Equal(3, bite.ID);
            Assert.Equal("Bite", bite.Name);
            Assert.Equal(PetType.Beast, bite.AbilityPetType);
            Assert.Equal(2, bite.MaxCooldown);
            Assert.True(GetAbilityState(PetFaction.Ally, 1, 3));
            // All three of the Squire's abilities are usable at this point.
            Assert.Equal(3, GetNumberUsableAbility());
        }

        [Fact]
        public void BestAbilityAndBestPetAreChosenByType()
        {
            Start("enemies = { " + Rat + " }");
            // Against the Critter Rat, Bite (3) is expected to be best; with Bite blacklisted,
            // Arcane Blast (2) comes next.
            Assert.Equal(3, GetBestAbility());
            FightBattlePet.AbilitiesBlackListed.Add("Bite");
            try
            {
                Assert.Equal(2, GetBestAbility());
            }
            finally
            {
                FightBattlePet.AbilitiesBlackListed.Remove("Bite");
            }
            UseBestAbility();
            // The Rat drops from 100 to 55, 45 damage from Bite's 30.
            Assert.Equal(55, GetHealth(PetFaction.Enemy, 1));
            // Bite is now on its cooldown of 2, so it is unusable and the best ability falls back
            // to 2.
            Assert.False(GetAbilityState(PetFaction.Ally, 1, 3));
            int health = GetHealth(PetFaction.Ally, 1);
            // Skipping lets the Rat attack, lowering the active pet's health.
            SkipTurn();
            Assert.True(GetHealth(PetFaction.Ally, 1) < health);
            Assert.Equal(2, GetBestAbility());
            // Ghoul in slot 3 is expected as the best pet against the Rat.
            Assert.Equal(3, GetBestPet());
            ChangeToBestPet();
            Assert.Equal(3, GetActivePet(PetFaction.Ally));
        }

        [Fact]
        public void TrapCatchesTheWeakenedWildPet()
        {
            // The Rat at a third of its health is the first enemy; the Moth behind it becomes
            // active once the Rat is caught.
            Start("wild = true, enemies = { " + Rat + ", { species = 71, name = 'Moth', type = 'Flying', abilities = { 11 } } }");
            Assert.False(PetJournalHavePet(70));
            Assert.True(IsTrapAvailable());
            UseTrap();
            Assert.True(PetJournalHavePet(70));
            Assert.False(IsTrapAvailable());
            Assert.Equal(2, GetActivePet(PetFaction.Enemy));
        }

        [Fact]
        public void ReviveBattlePetsHealsTheTeam()
        {
            Start(null);
            // Slot 2 now holds the dead Bolt, so only slots 1 and 3 are listed.
            PetJournalSetPetLoadOutInfo(2, "BattlePet-d");
            Assert.Equal(new List<int> { 1, 3 }, PetJournalGetExistPetActiveId());
            // Revive's 480-second cooldown makes it unusable right after use, and a second call
            // returns false.
            Assert.True(ReviveBattlePetsIsUsable && ReviveBattlePets());
            Assert.Equal(new List<int> { 1, 2, 3 }, PetJournalGetExistPetActiveId());
            Assert.False(ReviveBattlePetsIsUsable || ReviveBattlePets());
        }

        [Fact]
        public void DeadTeamPetsAskForResurrection()
        {
            Start(null);
            PetJournalSetPetLoadOutInfo(2, "BattlePet-d");
            Assert.Equal(2, NumberPetAlive());
            Assert.False(AllPetDead() || ConditionResurrectBattlePets);
            // With ReviveOne set, one dead pet is enough to ask for resurrection.
            ReviveOne = true;
            try
            {
                Assert.True(ConditionResurrectBattlePets);
            }
            finally
            {
                ReviveOne = false;
            }
            PetJournalSetPetLoadOutInfo(1, "BattlePet-e");
            PetJournalSetPetLoadOutInfo(3, "BattlePet-f");
            // A team whose pets are all dead still counts as a team.
            Assert.True(HasPetTeam(true) && CanBattlePet);
            Assert.True(AllPetDead() && ConditionResurrectBattlePets);
            Assert.True(ReviveBattlePets());
            Assert.Equal(3, NumberPetAlive());
            Assert.False(ConditionResurrectBattlePets);
        }

        [Fact]
        public void QueuedMatchIsAccepted()
        {
            Start(null, "teamsLocked = false, queued = true,");
            // Wraps the accept function so it counts its calls before handing on to the original.
            Lua.LuaDoString("accepts = 0 local accept = C_PetBattles.AcceptQueuedPVPMatch " +
                            "function C_PetBattles.AcceptQueuedPVPMatch() accepts = accepts + 1 accept() end");
            PvpQueueAndAccept();
            // Exactly one accept is expected.
            Assert.Equal(1, Lua.LuaDoString<int>("return accepts"));
        }

        [Fact]
        public void JournalReads()
        {
            Start(null);
            Assert.True(HasPetTeam(true) && CanBattlePet);
            Assert.Equal(new List<string> { "BattlePet-a", "BattlePet-b", "BattlePet-c" }, PetJournalPetLoadOutGuid());
            // There is no fourth loadout slot, so its guid is empty.
            Assert.Equal("", GetPetGuid(4));
            Assert.Equal(new[] { 150, 180, 3 }, new[] { PetJournalGetHealth(2), PetJournalGetMaxHealth(2), PetJournalGetLevel(2) });
            // The argument is a species id: 4 is Bolt in the journal, and no pet has 9.
            Assert.True(PetJournalHavePet(4) && !PetJournalHavePet(9));
            // Orders by ascending level: Cub 3, Ghoul 4, Squire 5.
            AutoOrderPetInJournalByLevel();
            Assert.Equal(new List<string> { "BattlePet-b", "BattlePet-c", "BattlePet-a" }, PetJournalPetLoadOutGuid());
            PetJournalSetPetLoadOutInfo(1, "BattlePet-d");
            PetJournalSetPetLoadOutInfo(2, "BattlePet-a");
            AutoOrderPetInJournalByLevel();
            // Bolt, which has no level in the journal, stays first; Ghoul (4) then comes before
            // Squire (5).
            Assert.Equal(new List<string> { "BattlePet-d", "BattlePet-c", "BattlePet-a" }, PetJournalPetLoadOutGuid());
        }
    }
}
