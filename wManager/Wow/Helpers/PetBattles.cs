using System;
using System.Collections.Generic;
using System.Linq;
using wManager.Wow.Class;
using wManager.Wow.ObjectManager;

namespace wManager.Wow.Helpers
{
    /// <summary>
    ///     Tool to help wrobot for pet battles
    /// </summary>
    public static class PetBattles
    {
        #region Constantes

        /// <summary> The maximum number of battle pet abilities for a pet. </summary>
        public const int NUM_BATTLE_PET_ABILITIES = 3;

        /// <summary> The number of battle pets a player can battle with. </summary>
        public const int NUM_BATTLE_PETS_IN_BATTLE = 3;

        /// <summary> The number of battle pets in the loadout. </summary>
        public const int MAX_ACTIVE_PETS = 3;

        #endregion

        #region Enum

        /// <summary>
        /// Enumeration used to denote which party of pets is being interacted with
        /// </summary>
        public enum PetFaction
        {
            /// <summary>
            /// Values are passed as the owner number to the C_PetBattles calls, so Ally must stay 1
            /// and Enemy 2.
            /// </summary>
            Ally = 1,
            Enemy
        }

        /// <summary>
        /// Enumeration used to denote pet quality information
        /// </summary>
        public enum PetQuality
        {
            /// <summary>
            /// Values start at 1 because the Lua quality number is cast straight to this enum; a
            /// value outside 1..6 gives an unnamed PetQuality.
            /// </summary>
            Poor = 1,
            Common,
            Uncommon,
            Rare,
            Epic,
            Legendary
        }

        /// <summary>
        /// Enumeration used to denote pet type information
        /// </summary>
        public enum PetType
        {
            /// <summary>
            /// Pet and ability type numbers from the scripting interface are cast straight to this
            /// enum, so the order and the start at 1 must be kept. A 0 matches no member, and
            /// neither matchup table has a row for it.
            /// </summary>
            Humanoid = 1,
            Dragonkin,
            Flying,
            Undead,
            Critter,
            Magic,
            Elemental,
            Beast,
            Aquatic,
            Mechanical
        }

        /// <summary>
        /// Filled by GetAbilityInfo from eight '#'-separated fields in declaration order. A default
        /// value (ID 0, null strings, AbilityPetType 0) means the lookup failed or returned a
        /// different field count.
        /// </summary>
        public struct AbilityInfo
        {
            /// <summary>
            /// ID of the ability
            /// </summary>
            public int ID;
            /// <summary>
            /// Name of the ability
            /// </summary>
            public string Name;
            /// <summary>
            /// File path to the ability's texture
            /// </summary>
            public string Icon;
            /// <summary>
            /// Maximum number of turns until the ability will be off cooldown again
            /// </summary>
            public int MaxCooldown;
            /// <summary>
            /// Ability description
            /// </summary>
            public string Description;
            /// <summary>
            /// Number of turns the ability lasts for (i.e. Focus)
            /// </summary>
            public int NumTurns;
            /// <summary>
            /// Type of the ability (Different from the pet types that are used to modify abilities)
            /// </summary>
            public PetType AbilityPetType;
            /// <summary>
            /// Returns "no-strong-hints" if ability is neither Strong nor Weak versus the given opposing type. Random.
            /// </summary>
            public string NoStrongWeakHints;
        }

        #endregion

        #region Class

        /// <summary>
        /// One row of a matchup table: for a given Type, the opposing type it is favoured against
        /// (Strong) and disfavoured against (Weak). Every field defaults to Humanoid.
        /// </summary>
        public class ModiferEffects
        {
            /// <summary>
            /// Type
            /// </summary>
            public PetType Type = PetType.Humanoid;
            /// <summary>
            /// Strong
            /// </summary>
            public PetType Strong = PetType.Humanoid;
            /// <summary>
            /// Weak
            /// </summary>
            public PetType Weak = PetType.Humanoid;
        }

        #endregion

        #region Variables

        /// <summary>
        /// Keyed by the ability's own type and read by GetBestAbility. For example, a Humanoid
        /// ability facing a Dragonkin enemy counts as strong, and facing a Beast it counts as weak.
        /// Find returns the first match, so each Type must appear once.
        /// </summary>
        public static List<ModiferEffects> AbilityModifer = new List<ModiferEffects>
        {
            new ModiferEffects {Type = PetType.Humanoid, Strong = PetType.Dragonkin, Weak = PetType.Beast},
            new ModiferEffects {Type = PetType.Dragonkin, Strong = PetType.Magic, Weak = PetType.Undead},
            new ModiferEffects {Type = PetType.Flying, Strong = PetType.Aquatic, Weak = PetType.Dragonkin},
            new ModiferEffects {Type = PetType.Undead, Strong = PetType.Humanoid, Weak = PetType.Aquatic},
            new ModiferEffects {Type = PetType.Critter, Strong = PetType.Undead, Weak = PetType.Humanoid},
            new ModiferEffects {Type = PetType.Magic, Strong = PetType.Flying, Weak = PetType.Mechanical},
            new ModiferEffects {Type = PetType.Elemental, Strong = PetType.Mechanical, Weak = PetType.Critter},
            new ModiferEffects {Type = PetType.Beast, Strong = PetType.Critter, Weak = PetType.Flying},
            new ModiferEffects {Type = PetType.Aquatic, Strong = PetType.Elemental, Weak = PetType.Magic},
            new ModiferEffects {Type = PetType.Mechanical, Strong = PetType.Beast, Weak = PetType.Elemental}
        };

        /// <summary>
        /// Keyed by the ally pet's own type and read by GetBestPet. For example, a Humanoid pet is
        /// preferred against an Undead enemy and avoided against a Critter. This table is not the
        /// same as AbilityModifer, so the two must not be swapped.
        /// </summary>
        public static List<ModiferEffects> TypeEffects = new List<ModiferEffects>
        {
            new ModiferEffects {Type = PetType.Humanoid, Strong = PetType.Undead, Weak = PetType.Critter},
            new ModiferEffects {Type = PetType.Dragonkin, Strong = PetType.Humanoid, Weak = PetType.Flying},
            new ModiferEffects {Type = PetType.Flying, Strong = PetType.Magic, Weak = PetType.Beast},
            new ModiferEffects {Type = PetType.Undead, Strong = PetType.Critter, Weak = PetType.Dragonkin},
            new ModiferEffects {Type = PetType.Critter, Strong = PetType.Beast, Weak = PetType.Elemental},
            new ModiferEffects {Type = PetType.Magic, Strong = PetType.Dragonkin, Weak = PetType.Aquatic},
            new ModiferEffects {Type = PetType.Elemental, Strong = PetType.Aquatic, Weak = PetType.Mechanical},
            new ModiferEffects {Type = PetType.Beast, Strong = PetType.Mechanical, Weak = PetType.Humanoid},
            new ModiferEffects {Type = PetType.Aquatic, Strong = PetType.Flying, Weak = PetType.Undead},
            new ModiferEffects {Type = PetType.Mechanical, Strong = PetType.Elemental, Weak = PetType.Magic}
        };

        #endregion

        #region Properties

        /// <summary>
        /// Returns True if pets are fighting
        /// </summary>
        public static bool IsInBattle
        {
            get
            {
                try
                {
                    // Any exception is logged and reported as not in battle.
                    return ObjectManager.ObjectManager.Me.IsInPetBattle;
                }
                catch (Exception e)
                {
                    robotManager.Helpful.Logging.WriteError("IsInBattle(): " + e, true);
                    return false;
                }
            }
        }

        /// <summary>
        /// Resurrect Battle Pets if conditions are met
        /// </summary>
        public static bool ConditionResurrectBattlePets
        {
            get
            {
                try
                {
                    // Without the battle spell or a team, resurrection is never requested.
                    if (!CanBattlePet)
                        return false;
                    // True when no pet is alive, or when ReviveOne is set and the loadout holds
                    // more pets than NumberPetAlive() returns.
                    if ((AllPetDead() || (ReviveOne && PetJournalPetLoadOutGuid().Count > NumberPetAlive())) &&
                        (AllPetDead() || ReviveOne && PetJournalPetLoadOutGuid().Count > NumberPetAlive()))
                        return true;
                }
                catch (Exception e)
                {
                    robotManager.Helpful.Logging.WriteError("ConditionResurrectBattlePets: " + e, true);
                }
                return false;
            }
        }

        /// <summary>
        /// Spell Resurrect Battle Pets
        /// </summary>
        private static Spell _reviveBattlePetsSpell;

        /// <summary>
        /// Resurrect battle pets is usable
        /// </summary>
        public static bool ReviveBattlePetsIsUsable
        {
            get
            {
                try
                {
                    // The spell object is created once and cached; ReviveBattlePets shares this
                    // same field.
                    if (_reviveBattlePetsSpell == null)
                        _reviveBattlePetsSpell = new Spell("Revive Battle Pets");

                    // Both conditions are required: the spell must be known and currently usable.
                    return _reviveBattlePetsSpell.IsSpellUsable && _reviveBattlePetsSpell.KnownSpell;
                }
                catch (Exception e)
                {
                    robotManager.Helpful.Logging.WriteError("NeedRessurectBattlePets: " + e, true);
                }
                return false;
            }
        }

        /// <summary>
        /// Return if wrobot have a pet team loaded
        /// </summary>
        /// <param name="forceResetTimerCheck">Force the update of the boolean</param>
        /// <returns></returns>
        public static bool HasPetTeam(bool forceResetTimerCheck = false)
        {
            try
            {
                // The result is refreshed at most once per 1000 timer period unless
                // forceResetTimerCheck is set. Between refreshes the cached _hasPetTeam is
                // returned.
                if (forceResetTimerCheck || _hasPetTeamTimer.IsReady)
                {
                    // Every slot holding a pet is counted, so a loadout whose pets are all dead
                    // still reads as a team.
                    _hasPetTeam = PetJournalPetLoadOutGuid().Count > 0;
                    // A new timer is started only after a refresh, so the cache period runs from
                    // the last real check.
                    _hasPetTeamTimer = new robotManager.Helpful.Timer(1000);
                }

                return _hasPetTeam;
            }
            catch (Exception e)
            {
                robotManager.Helpful.Logging.WriteError("HasPetTeam: " + e, true);
            }
            return false;
        }


        /// <summary>
        /// Built with -1 before any check has run; HasPetTeam replaces it with a 1000 timer after
        /// each refresh.
        /// </summary>
        private static robotManager.Helpful.Timer _hasPetTeamTimer = new robotManager.Helpful.Timer(-1);

        /// <summary>
        /// Revive the pets as soon as one pet of the team is dead
        /// </summary>
        public static bool ReviveOne = false;
        private static bool _hasPetTeam;


        /// <summary>
        /// Test if wrobot have pet Battle skill and if he have a team loaded
        /// </summary>
        private static Spell _battleSpell;
        public static bool CanBattlePet
        {
            get
            {
                try
                {
                    if (_battleSpell == null)
                        _battleSpell = new Spell("Battle!");

                    // HasPetTeam is cached, so this getter is cheap to call every tick.
                    return _battleSpell.KnownSpell && HasPetTeam();
                }
                catch (Exception e)
                {
                    robotManager.Helpful.Logging.WriteError("CanBattlePet: " + e, true);
                }
                return false;
            }
        }


        #endregion

        #region Combat Action

        /// <summary>
        /// Get active pet by Faction
        /// </summary>
        /// <param name="petFaction"></param>
        /// <returns>Active Pet id (1, 2 or 3)</returns>
        public static int GetActivePet(PetFaction petFaction)
        {
            // function activePetId = C_PetBattles.GetActivePet(petOwner)
            try
            {
                // Returns 0 on failure, and callers pass it on unchanged as a pet index.
                return Lua.LuaDoString<int>("return C_PetBattles.GetActivePet(" + (int)petFaction + ");", "");
            }
            catch (Exception e)
            {
                robotManager.Helpful.Logging.WriteError("GetActivePet: " + e, true);
                return 0;
            }
        }

        /// <summary>
        /// Get Pet type
        /// </summary>
        /// <param name="petFaction"></param>
        /// <param name="petId"></param>
        /// <returns></returns>
        public static PetType GetPetType(PetFaction petFaction, int petId)
        {
            // function type = C_PetBattles.GetPetType(petOwner, petIndex)
            try
            {
                // On error the result is Humanoid, so a failed read of the enemy looks like a
                // Humanoid pet to the matchup logic.
                return (PetType)Lua.LuaDoString<int>("return C_PetBattles.GetPetType(" + (int)petFaction + ", " + petId + ");", "");
            }
            catch (Exception e)
            {
                robotManager.Helpful.Logging.WriteError("GetPetType: " + e, true);
                return PetType.Humanoid;
            }
        }

        /// <summary>
        /// Get power of a pet
        /// </summary>
        /// <param name="petFaction"></param>
        /// <param name="petId"></param>
        /// <returns></returns>
        public static string GetPower(PetFaction petFaction, int petId)
        {
            // function power = C_PetBattles.GetPower(petOwner, petIndex)
            try
            {
                // The raw Lua value is returned as a string, with "" on failure; callers must
                // parse it themselves.
                return Lua.LuaDoString<string>("return C_PetBattles.GetPower(" + (int)petFaction + ", " + petId + ");", "");
            }
            catch (Exception e)
            {
                robotManager.Helpful.Logging.WriteError("GetPower: " + e, true);
                return "";
            }
        }

        /// <summary>
        /// Get speed of a pet
        /// </summary>
        /// <param name="petFaction"></param>
        /// <param name="petId"></param>
        /// <returns></returns>
        public static string GetSpeed(PetFaction petFaction, int petId)
        {
            // function speed = C_PetBattles.GetSpeed(petOwner, petIndex)
            try
            {
                return Lua.LuaDoString<string>("return C_PetBattles.GetSpeed(" + (int)petFaction + ", " + petId + ");", "");
            }
            catch (Exception e)
            {
                robotManager.Helpful.Logging.WriteError("GetSpeed: " + e, true);
                return "";
            }
        }

        /// <summary>
        /// Get name of a pet
        /// </summary>
        /// <param name="petFaction"></param>
        /// <param name="petId"></param>
        /// <returns></returns>
        public static string GetName(PetFaction petFaction, int petId)
        {
            // function displayName = C_PetBattles.GetName(petOwner, petIndex)
            try
            {
                return Lua.LuaDoString<string>("return C_PetBattles.GetName(" + (int)petFaction + ", " + petId + ");", "");
            }
            catch (Exception e)
            {
                robotManager.Helpful.Logging.WriteError("GetName: " + e, true);
                return "";
            }
        }

        /// <summary>
        /// Get level of a pet
        /// </summary>
        /// <param name="petFaction"></param>
        /// <param name="petId"></param>
        /// <returns></returns>
        public static string GetLevel(PetFaction petFaction, int petId)
        {
            // function level = C_PetBattles.GetLevel(petOwner, petIndex)
            try
            {
                return Lua.LuaDoString<string>("return C_PetBattles.GetLevel(" + (int)petFaction + ", " + petId + ");", "");
            }
            catch (Exception e)
            {
                robotManager.Helpful.Logging.WriteError("GetLevel: " + e, true);
                return "";
            }
        }

        /// <summary>
        /// Get pet quality
        /// </summary>
        /// <param name="petFaction"></param>
        /// <param name="petId"></param>
        /// <returns></returns>
        public static PetQuality GetBreedQuality(PetFaction petFaction, int petId)
        {
            // function breedQuality = C_PetBattles.GetBreedQuality(petOwner, petIndex)
            try
            {
                // Returns Poor on error, which cannot be told apart from a real Poor pet.
                return (PetQuality)Lua.LuaDoString<int>("return C_PetBattles.GetBreedQuality(" + (int)petFaction + ", " + petId + ");", "");
            }
            catch (Exception e)
            {
                robotManager.Helpful.Logging.WriteError("GetBreedQuality: " + e, true);
                return PetQuality.Poor;
            }
        }

        /// <summary>
        /// Return current health of a pet
        /// </summary>
        /// <param name="petFaction"></param>
        /// <param name="petId"></param>
        /// <returns></returns>
        public static int GetHealth(PetFaction petFaction, int petId)
        {
            // function currHealth = C_PetBattles.GetHealth(petOwner, petIndex)
            try
            {
                // Returns 0 on error, which IsDeadPet then treats as dead.
                return Lua.LuaDoString<int>("return C_PetBattles.GetHealth(" + (int)petFaction + ", " + petId + ");", "");
            }
            catch (Exception e)
            {
                robotManager.Helpful.Logging.WriteError("GetHealth: " + e, true);
                return 0;
            }
        }

        /// <summary>
        /// Test if the pet is dead (health &lt;= 0)
        /// </summary>
        /// <param name="petFaction"></param>
        /// <param name="petId"></param>
        /// <returns></returns>
        public static bool IsDeadPet(PetFaction petFaction, int petId)
        {
            try
            {
                // Zero or negative health counts as dead, and so does a failed read, because
                // GetHealth returns 0 on error.
                return GetHealth(petFaction, petId) <= 0;
            }
            catch (Exception e)
            {
                robotManager.Helpful.Logging.WriteError("IsDeadPet: " + e, true);
                // When health cannot be decided, the pet is treated as dead so that it is not
                // chosen.
                return true;
            }
        }

        /// <summary>
        /// Get maximum health of a pet
        /// </summary>
        /// <param name="petFaction"></param>
        /// <param name="petId"></param>
        /// <returns></returns>
        public static int GetMaxHealth(PetFaction petFaction, int petId)
        {
            // function maxHealth = C_PetBattles.GetMaxHealth(petOwner, petIndex)
            try
            {
                return Lua.LuaDoString<int>("return C_PetBattles.GetMaxHealth(" + (int)petFaction + ", " + petId + ");", "");
            }
            catch (Exception e)
            {
                robotManager.Helpful.Logging.WriteError("GetMaxHealth: " + e, true);
                return 0;
            }
        }

        /// <summary>
        /// Get pet specie id
        /// </summary>
        /// <param name="petFaction"></param>
        /// <param name="petId"></param>
        /// <returns></returns>
        public static int GetPetSpeciesID(PetFaction petFaction, int petId)
        {
            // function speciesId = C_PetBattles.GetPetSpeciesID(petOwner, petIndex)
            try
            {
                return Lua.LuaDoString<int>("return C_PetBattles.GetPetSpeciesID(" + (int)petFaction + ", " + petId + ");", "");
            }
            catch (Exception e)
            {
                robotManager.Helpful.Logging.WriteError("GetPetSpeciesID: " + e, true);
                return 0;
            }
        }

        /// <summary>
        /// Return if the trap is available
        /// </summary>
        /// <returns></returns>
        public static bool IsTrapAvailable()
        {
            try
            {
                // Returns false on error, so the trap is not used when state is unknown.
                return Lua.LuaDoString<bool>("return C_PetBattles.IsTrapAvailable();", "");
            }
            catch (Exception e)
            {
                robotManager.Helpful.Logging.WriteError("IsTrapAvailable: " + e, true);
                return false;
            }
        }

        /// <summary>
        /// Use trap
        /// </summary>
        /// <returns></returns>
        public static void UseTrap()
        {
            try
            {
                robotManager.Helpful.Logging.WriteFight("Use Trap");
                Lua.LuaDoString("C_PetBattles.UseTrap()", false);
            }
            catch (Exception e)
            {
                robotManager.Helpful.Logging.WriteError("UseTrap: " + e, true);
            }
        }

        /// <summary>
        /// Change pet
        /// </summary>
        public static void ChangePet(int petId)
        {
            try
            {
                // GetActivePet returns 0 on error, which never equals a slot 1..3, so the change
                // is still sent in that case.
                if (petId != GetActivePet(PetFaction.Ally))
                {
                    robotManager.Helpful.Logging.WriteFight("Change Pet For: " + GetName(PetFaction.Ally, petId));
                    // The caller blocks for Usefuls.Latency + 100 before the change and
                    // Usefuls.Latency + 500 after it.
                    System.Threading.Thread.Sleep(Usefuls.Latency + 100);
                    Lua.LuaDoString("C_PetBattles.ChangePet(" + petId + ");", false);
                    System.Threading.Thread.Sleep(Usefuls.Latency + 500);
                }
            }
            catch (Exception e)
            {
                robotManager.Helpful.Logging.WriteError("ChangePet: " + e, true);
            }
        }

        /// <summary>
        /// Skip turn
        /// </summary>
        public static void SkipTurn()
        {
            try
            {
                robotManager.Helpful.Logging.WriteFight("Skip Turn");
                Lua.LuaDoString("C_PetBattles.SkipTurn();", false);
            }
            catch (Exception e)
            {
                robotManager.Helpful.Logging.WriteError("SkipTurn: " + e, true);
            }
        }

        /// <summary>
        /// Use ability
        /// </summary>
        /// <param name="abilityIndex"></param>
        public static void UseAbility(int abilityIndex)
        {
            try
            {
                // This lookup only feeds the log line below; if it fails, the name is null and the
                // ability is still used.
                AbilityInfo abilityInfo = GetAbilityInfo(PetFaction.Ally, GetActivePet(PetFaction.Ally), abilityIndex);
                robotManager.Helpful.Logging.WriteFight("Use Ability: " + abilityInfo.Name);
                Lua.LuaDoString("C_PetBattles.UseAbility(" + abilityIndex + ");", false);
            }
            catch (Exception e)
            {
                robotManager.Helpful.Logging.WriteError("UseAbility: " + e, true);
            }
        }

        /// <summary>
        /// Get ability state (true = can be used; false = CD)
        /// </summary>
        /// <param name="petFaction"></param>
        /// <param name="petId"></param>
        /// <param name="abilityIndex"></param>
        public static bool GetAbilityState(PetFaction petFaction, int petId, int abilityIndex)
        {
            try
            {
                // True means usable; false means unavailable or a failed read.
                return Lua.LuaDoString<bool>("return C_PetBattles.GetAbilityState(" + (int)petFaction + ", " + petId + ", " + abilityIndex + ");", "");
            }
            catch (Exception e)
            {
                robotManager.Helpful.Logging.WriteError("GetAbilityState: " + e, true);
                return false;
            }
        }

        /// <summary>
        /// Get Ability Info
        /// </summary>
        /// <param name="petFaction"></param>
        /// <param name="petId"></param>
        /// <param name="abilityIndex"></param>
        /// <returns></returns>
        public static AbilityInfo GetAbilityInfo(PetFaction petFaction, int petId, int abilityIndex)
        {
            try
            {
                // The Lua result is expected as one string with its values joined by '#'.
                string[] dataArray =
                    Lua.LuaDoString<string>(
                        "return C_PetBattles.GetAbilityInfo(" + (int)petFaction + ", " + petId + ", " + abilityIndex + ");", "").Split(
                        '#');
                // Exactly eight fields are accepted. Any other count, including a '#' inside the
                // name or description, yields a default AbilityInfo.
                if (dataArray.Length == 8)
                    return new AbilityInfo
                    {
                        ID = robotManager.Helpful.Others.ParseInt(dataArray[0]),
                        Name = dataArray[1],
                        Icon = dataArray[2],
                        MaxCooldown = robotManager.Helpful.Others.ParseInt(dataArray[3]),
                        Description = dataArray[4],
                        NumTurns = robotManager.Helpful.Others.ParseInt(dataArray[5]),
                        AbilityPetType = (PetType)robotManager.Helpful.Others.ParseInt(dataArray[6]),
                        NoStrongWeakHints = dataArray[7]
                    };
                return new AbilityInfo();
            }
            catch (Exception e)
            {
                robotManager.Helpful.Logging.WriteError("GetAbilityInfo: " + e, true);
                return new AbilityInfo();
            }
        }

        /// <summary>
        /// Get if action is already selected
        /// </summary>
        /// <returns></returns>
        public static bool ActionSelected()
        {
            try
            {
                // Returns false on error, so callers may try to act again.
                return Lua.LuaDoString<bool>("return C_PetBattles.ActionSelected(); ", "");
            }
            catch (Exception e)
            {
                robotManager.Helpful.Logging.WriteError("ActionSelected: " + e, true);
                return false;
            }
        }

        /// <summary>
        /// Test if wrobot is waiting or his turn
        /// </summary>
        /// <returns></returns>
        public static bool IsWaitingOnOpponent()
        {
            try
            {
                // Returns false on error.
                return Lua.LuaDoString<bool>("return C_PetBattles.IsWaitingOnOpponent();", "");
            }
            catch (Exception e)
            {
                robotManager.Helpful.Logging.WriteError("IsWaitingOnOpponent: " + e, true);
                return false;
            }
        }

        /// <summary>
        /// Return the best ability comparing the pet type
        /// </summary>
        /// <returns>Ability id in the order (1,2,3)</returns>
        public static int GetBestAbility()
        {
            try
            {
                int activePetAlly = GetActivePet(PetFaction.Ally);
                int activePetEnemy = GetActivePet(PetFaction.Enemy);
                PetType enemyPetType = GetPetType(PetFaction.Enemy, activePetEnemy);
                List<int> strongAbility = new List<int>();
                List<int> weakAbility = new List<int>();
                List<int> neutralAbility = new List<int>();

                // Ability slots are 1-based, from 1 to NUM_BATTLE_PET_ABILITIES.
                for (int index = 1; NUM_BATTLE_PET_ABILITIES >= index; index++)
                {
                    // Abilities that are not currently usable are never candidates.
                    if (!GetAbilityState(PetFaction.Ally, activePetAlly, index))
                        continue;
                    AbilityInfo abilityInfo = GetAbilityInfo(PetFaction.Ally, activePetAlly, index);
                    // Names listed in FightBattlePet.AbilitiesBlackListed are excluded; the match
                    // is on the name text.
                    if (FightBattlePet.AbilitiesBlackListed.Contains(abilityInfo.Name))
                        continue;
                    ModiferEffects petTypeAbility =
                        AbilityModifer.Find(effects => effects.Type == abilityInfo.AbilityPetType);
                    // An ability type with no table row, such as a default 0 from a failed lookup,
                    // is skipped.
                    if (petTypeAbility == null)
                        continue;

                    if (petTypeAbility.Strong == enemyPetType)
                        strongAbility.Add(index);
                    if (petTypeAbility.Weak == enemyPetType)
                        weakAbility.Add(index);
                    else
                        neutralAbility.Add(index);
                }

                // This fallback applies when no slot qualified. It is a random slot in
                // 1..NUM_BATTLE_PET_ABILITIES and may be unusable.
                int abilityId = robotManager.Helpful.Others.Random(1, NUM_BATTLE_PET_ABILITIES);
                // Priority order is strong, then neutral, then weak, with a random pick inside the
                // chosen tier.
                if (strongAbility.Count > 0)
                    abilityId = strongAbility[robotManager.Helpful.Others.Random(0, strongAbility.Count - 1)];
                else if (neutralAbility.Count > 0)
                    abilityId = neutralAbility[robotManager.Helpful.Others.Random(0, neutralAbility.Count - 1)];
                else if (weakAbility.Count > 0)
                    abilityId = weakAbility[robotManager.Helpful.Others.Random(0, weakAbility.Count - 1)];

                return abilityId;
            }
            catch (Exception e)
            {
                robotManager.Helpful.Logging.WriteError("GetBestAbility: " + e, true);
                // On error slot 1 is returned.
                return 1;
            }
        }

        /// <summary>
        /// Get number of ability usable
        /// </summary>
        /// <returns></returns>
        public static int GetNumberUsableAbility()
        {
            try
            {
                int usableAbility = 0;

                int activePetAlly = GetActivePet(PetFaction.Ally);
                // Counts usable slots of the active ally pet, so the result is
                // 0..NUM_BATTLE_PET_ABILITIES.
                for (int index = 1; NUM_BATTLE_PET_ABILITIES >= index; index++)
                {
                    if (GetAbilityState(PetFaction.Ally, activePetAlly, index))
                        usableAbility++;
                }

                return usableAbility;
            }
            catch (Exception e)
            {
                robotManager.Helpful.Logging.WriteError("GetNumberUsableAbility: " + e, true);
            }
            // Returns 0 on error, the same as when nothing is usable.
            return 0;
        }

        /// <summary>
        /// Use the best ability of the active pet
        /// </summary>
        /// <returns></returns>
        public static void UseBestAbility()
        {
            try
            {
                // Always sends a slot, even when GetBestAbility fell back to a random or default
                // one.
                UseAbility(GetBestAbility());
            }
            catch (Exception e)
            {
                robotManager.Helpful.Logging.WriteError("UseBestAbility: " + e, true);
            }
        }

        /// <summary>
        /// Return the best pet comparing the type
        /// </summary>
        /// <returns></returns>
        public static int GetBestPet()
        {
            try
            {
                // Score meaning: -2 is nothing chosen yet, -1 is a weak pet chosen, and 0 is a
                // neutral pet chosen.
                int scorePet = -2;
                int choicePetIdBest = 0;
                int activePetEnemy = GetActivePet(PetFaction.Enemy);
                PetType enemyPetType = GetPetType(PetFaction.Enemy, activePetEnemy);

                // Loadout slots are 1-based, from 1 to NUM_BATTLE_PETS_IN_BATTLE. Dead pets, and
                // pets whose health cannot be read, are never chosen.
                for (int petId = 1; petId <= NUM_BATTLE_PETS_IN_BATTLE; petId++)
                {
                    if (IsDeadPet(PetFaction.Ally, petId))
                        continue;
                    PetType typePetAlly = GetPetType(PetFaction.Ally, petId);
                    ModiferEffects petTypeEffect = TypeEffects.Find(effects => effects.Type == typePetAlly);
                    if (petTypeEffect == null)
                        continue;

                    // The first living pet favoured against the enemy type wins at once.
                    if (petTypeEffect.Strong == enemyPetType)
                        return petId;
                    if (petTypeEffect.Weak == enemyPetType)
                    {
                        // A weak pet is taken only while no neutral pet has been chosen; a later
                        // weak pet replaces an earlier one.
                        if (scorePet > -1) continue;
                        scorePet = -1;
                        choicePetIdBest = petId;
                    }
                    else
                    {
                        // A later neutral pet replaces an earlier neutral or weak one. For
                        // example, with pet 1 weak, pet 2 neutral and pet 3 neutral (none strong),
                        // the result is 3.
                        if (scorePet > 0) continue;
                        scorePet = 0;
                        choicePetIdBest = petId;
                    }
                }

                // Returns 0 when every pet is dead or has an unknown type.
                return choicePetIdBest;
            }
            catch (Exception e)
            {
                robotManager.Helpful.Logging.WriteError("GetBestPet(): " + e, true);
                return 0;
            }
        }

        /// <summary>
        /// Change active pet to the best pet
        /// </summary>
        public static void ChangeToBestPet()
        {
            try
            {
                int bestPet = GetBestPet();
                // A result of 0 means no candidate, and in that case no change is sent.
                if (bestPet > 0)
                    ChangePet(bestPet);
            }
            catch (Exception e)
            {
                robotManager.Helpful.Logging.WriteError("ChangeToBestPet(): " + e, true);
            }
        }

        #endregion

        #region Combat Pet/Team

        /// <summary>
        /// Return true if all pet are dead
        /// </summary>
        /// <returns></returns>
        public static bool AllPetDead()
        {
            try
            {
                return NumberPetAlive() <= 0;
            }
            catch (Exception e)
            {
                robotManager.Helpful.Logging.WriteError("AllPetDead(): " + e, true);
                // Returns true on error, so callers treat an unreadable state as all dead.
                return true;
            }
        }

        /// <summary>
        /// Get number of alive pet in the team
        /// </summary>
        /// <returns>Number of active pet in the team</returns>
        public static int NumberPetAlive()
        {
            try
            {
                // Returns 0 without a known battle spell or a team.
                if (!CanBattlePet)
                    return 0;
                return PetJournalGetExistPetActiveId().Count;
            }
            catch (Exception e)
            {
                robotManager.Helpful.Logging.WriteError("NumberPetAlive(): " + e, true);
                return 0;
            }
        }

        /// <summary>
        /// Get pet guid
        /// </summary>
        /// <param name="petActiveId">Pet active index id (1, 2 or 3)</param>
        /// <returns></returns>
        public static string GetPetGuid(int petActiveId)
        {
            // function speciesID, customName, level, xp, maxXp, displayID, isFavorite, name, icon, petType,petID = C_PetJournal.GetPetLoadOutInfo(index);
            try
            {
                // The Lua code returns the text 'no pet guid' for an empty slot. This method turns
                // that text into string.Empty, so callers only need to check for empty.
                string data =
                    Lua.LuaDoString<string>(
                        "local getGuid = C_PetJournal.GetPetLoadOutInfo(" + petActiveId +
                        "); if not getGuid  then return 'no pet guid' else return getGuid end" );
                if (string.IsNullOrWhiteSpace(data) || data.ToLower() == "no pet guid")
                    return string.Empty;
                // The GUID is trimmed because it is later placed between single quotes in Lua
                // code.
                return data.Trim();
            }
            catch (Exception e)
            {
                robotManager.Helpful.Logging.WriteError("GetPetById(): " + e, true);
                return string.Empty;
            }
        }

        /// <summary>
        /// Get pet health by id
        /// </summary>
        /// <param name="petActiveId"></param>
        /// <returns></returns>
        public static int PetJournalGetHealth(int petActiveId)
        {
            try
            {
                // Returns 0 without a known battle spell or a team, as well as for an empty
                // slot or missing stats.
                if (!CanBattlePet)
                    return 0;
                string petGuid = GetPetGuid(petActiveId);
                if (string.IsNullOrWhiteSpace(petGuid) || petGuid == "no pet guid")
                    return 0;
                return Lua.LuaDoString<int>(
                    "local health, maxHealth, attack, speed, rarity = C_PetJournal.GetPetStats('" + petGuid +
                    "'); if not health  then return 0 else return health end");
            }
            catch (Exception e)
            {
                robotManager.Helpful.Logging.WriteError("PetJournalGetHealth(): " + e, true);
                return 0;
            }
        }

        /// <summary>
        /// Get Exist pet Active id
        /// </summary>
        /// <returns></returns>
        public static List<int> PetJournalGetExistPetActiveId()
        {
            try
            {
                List<int> exist = new List<int>();
                // Keeps only slots 1..3 that hold a pet with health above zero, in slot order.
                // NumberPetAlive counts this list.
                for (int index = 1; NUM_BATTLE_PETS_IN_BATTLE >= index; index++)
                {
                    string petGuid = GetPetGuid(index);
                    if (string.IsNullOrWhiteSpace(petGuid) || petGuid == "no pet guid")
                        continue;
                    if (
                        Lua.LuaDoString<int>(
                            "local health = C_PetJournal.GetPetStats('" + petGuid +
                            "'); if not health  then return 0 else return health end") <= 0)
                        continue;
                    exist.Add(index);
                }

                return exist;
            }
            catch (Exception e)
            {
                robotManager.Helpful.Logging.WriteError("PetJournalGetExistPetActiveId(): " + e, true);
                // On error an empty list is returned, which NumberPetAlive reads as no living pet.
                return new List<int>();
            }
        }

        /// <summary>
        /// Get Pet loadout guid exist
        /// </summary>
        /// <returns></returns>
        public static List<string> PetJournalPetLoadOutGuid()
        {
            try
            {
                List<string> petLoadOutGuid = new List<string>();
                // Unlike PetJournalGetExistPetActiveId, dead pets are kept here; only empty slots
                // are left out.
                for (int index = 1; NUM_BATTLE_PETS_IN_BATTLE >= index; index++)
                {
                    string petGuid = GetPetGuid(index);
                    if (string.IsNullOrWhiteSpace(petGuid) || petGuid == "no pet guid")
                        continue;
                    petLoadOutGuid.Add(petGuid);
                }

                return petLoadOutGuid;
            }
            catch (Exception e)
            {
                robotManager.Helpful.Logging.WriteError("PetJournalPetLoadOutGuid(): " + e, true);
                return new List<string>();
            }
        }

        /// <summary>
        /// Check if you have the specie in you pet journal
        /// </summary>
        /// <param name="petSpeciesID">Specie id</param>
        /// <returns></returns>
        public static bool PetJournalHavePet(int petSpeciesID)
        {
            try
            {
                // The script walks journal indexes from 1 and stops with false at the first index
                // that has no pet ID.
                List<string> code = new List<string>()
                {
                    "i= 1;",
                    "SPECIESID = " + petSpeciesID + ";",
                    "L = C_PetJournal.GetNumPets();",
                    "while i <= L do",
                    "findID = C_PetJournal.FindPetIDByIndex(i);",
                    "if not findID then return false end",
                    "speciesID, cN, lvl, xp, mxp, dI, isFv, name, icn, pType, petID = C_PetJournal.GetPetInfoByPetID(findID)",
                    "if speciesID == SPECIESID then return true else i = i + 1 end",
                    "end", "return false"
                };

                // Returns false on error, the same as when the species is not found.
                return Lua.LuaDoString<bool>(code);
            }
            catch (Exception e)
            {
                robotManager.Helpful.Logging.WriteError("PetJournalHavePet: " + e, true);
                return false;
            }
        }

        /// <summary>
        /// Pet get Max Health
        /// </summary>
        /// <param name="petActiveId">Pet active id</param>
        /// <returns>Max health</returns>
        public static int PetJournalGetMaxHealth(int petActiveId)
        {
            try
            {
                // This method does not check CanBattlePet; an empty slot or missing stats gives 0.
                string petGuid = GetPetGuid(petActiveId);
                if (string.IsNullOrWhiteSpace(petGuid) || petGuid == "no pet guid")
                    return 0;
                return Lua.LuaDoString<int>(
                    "local health, maxHealth, attack, speed, rarity = C_PetJournal.GetPetStats('" + petGuid +
                    "'); if not health  then return 0 else return maxHealth end");
            }
            catch (Exception e)
            {
                robotManager.Helpful.Logging.WriteError("PetJournalGetMaxHealth(): " + e, true);
                return 0;
            }
        }

        /// <summary>
        /// Get pet level
        /// </summary>
        /// <param name="petActiveId">Pet active id</param>
        /// <returns>Pet level</returns>
        public static int PetJournalGetLevel(int petActiveId)
        {
            try
            {
                string petGuid = GetPetGuid(petActiveId);
                if (string.IsNullOrWhiteSpace(petGuid) || petGuid == "no pet guid")
                    return 0;
                // Returns 0 for an empty slot or an unknown level; AutoOrderPetInJournalByLevel
                // skips such pets.
                return Lua.LuaDoString<int>(
                    "local speciesID, customName, level, xp, maxXp, displayID, isFavorite, name, icon, petType= C_PetJournal.GetPetInfoByPetID('" +
                    petGuid + "'); if not level  then return 0 else return level end");
            }
            catch (Exception e)
            {
                robotManager.Helpful.Logging.WriteError("PetJournalGetLevel(): " + e, true);
                return 0;
            }
        }

        /// <summary>
        /// Use Revive Battle Pets spell
        /// </summary>
        public static bool ReviveBattlePets()
        {
            try
            {
                if(_reviveBattlePetsSpell == null)
                    _reviveBattlePetsSpell = new Spell("Revive Battle Pets");
                // Returns true only when the spell was launched; a known but unusable spell gives
                // false.
                if (_reviveBattlePetsSpell.KnownSpell)
                {
                    if (_reviveBattlePetsSpell.IsSpellUsable)
                    {
                        robotManager.Helpful.Logging.Write("Use Revive Battle Pets");
                        _reviveBattlePetsSpell.Launch();
                        return true;
                    }
                }
            }
            catch (Exception e)
            {
                robotManager.Helpful.Logging.WriteError("ReviveBattlePets(): " + e, true);
            }
            return false;
        }

        /// <summary>
        /// Sort pet by level
        /// </summary>
        /// <returns></returns>
        public static bool AutoOrderPetInJournalByLevel()
        {
            try
            {
                var petListLevel = new Dictionary<string, int>();
                var petSlots = new List<int>();
                // Only slots with a living pet take part, so empty or dead slots keep their
                // current pet and are not written.
                List<int> petsActiveIds = PetJournalGetExistPetActiveId();
                if (petsActiveIds.Count > 0)
                {
                    foreach (int petActiveId in petsActiveIds)
                    {
                        string petGuid = GetPetGuid(petActiveId);
                        int level = PetJournalGetLevel(petActiveId);
                        // Pets with no GUID or no level are left out of the ordering.
                        if (string.IsNullOrEmpty(petGuid) || level <= 0) continue;
                        if (PetJournalGetHealth(petActiveId) <= 0)continue;
                        // Add throws if the same GUID appears twice; the exception is caught below
                        // and nothing further is reordered.
                        petListLevel.Add(petGuid, level);
                        petSlots.Add(petActiveId);
                    }

                    // Ascending by level; OrderBy is stable, so pets with equal levels keep their
                    // slot order. For example, slots at levels 25, 10 and 18 become 10, 18 and 25
                    // in slots 1, 2 and 3.
                    string[] petSortGuid = petListLevel.OrderBy(p => p.Value).Select(p => p.Key).ToArray();
                    for (int i = 0; i < petSortGuid.Length; i++)
                    {
                        // A slot is written only when its current GUID differs, so an already
                        // sorted loadout sends no calls.
                        if (GetPetGuid(petSlots[i]) != petSortGuid[i])
                        {
                            PetJournalSetPetLoadOutInfo(petSlots[i], petSortGuid[i]);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                robotManager.Helpful.Logging.WriteError("AutoOrderPetInJournalByLevel(): " + e, true);
            }
            return false;
        }

        /// <summary>
        /// Set the pet loadOut
        /// </summary>
        /// <param name="slotIndex">Slot number 1,2 or 3</param>
        /// <param name="petID">Pet Guid</param>
        public static void PetJournalSetPetLoadOutInfo(int slotIndex, string petID)
        {
            try
            {
                // petID is placed inside single quotes in the Lua code, so it must be a GUID as
                // returned by GetPetGuid.
                Lua.LuaDoString("C_PetJournal.SetPetLoadOutInfo(" + slotIndex + ", '" + petID + "')", false);
            }
            catch (Exception e)
            {
                robotManager.Helpful.Logging.WriteError("GetPetTeam(): " + e, true);
            }
        }

        /// <summary>
        /// Launch pet battle
        /// </summary>
        public static void PvpQueueAndAccept()
        {
            try
            {
                // Matchmaking starts when AreTeamsLocked() returns anything other than false,
                // including nil; otherwise the queued match is accepted.
                Lua.LuaDoString("if AreTeamsLocked()~=false then C_PetBattles.StartPVPMatchmaking() else C_PetBattles.AcceptQueuedPVPMatch() end", false);
            }
            catch (Exception e)
            {
                robotManager.Helpful.Logging.WriteError("PvpQueueAndAccept(): " + e, true);
            }
        }

        #endregion

    }
}
