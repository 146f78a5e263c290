/*
 * Gives the game's events the contiguous numbers 0 to 43, with no gaps or duplicates, so every
 * valid value lies in that range and each name has exactly one number.
 */
namespace wManager.Wow.Enums
{
    /// <summary>
    /// The game's events; each value is the event's index in the client's event table.
    /// </summary>
    public enum LuaEventsId
    {
        /// <summary>
        /// The member names are the event names themselves, so ToString() gives the string form of
        /// an event.
        /// </summary>
        PLAYER_ENTERING_WORLD = 0,
        PLAYER_LEAVING_WORLD = 1,
        PLAYER_TARGET_CHANGED = 2,
        PLAYER_REGEN_DISABLED = 3,
        PLAYER_REGEN_ENABLED = 4,
        PLAYER_DEAD = 5,
        PLAYER_ALIVE = 6,
        PLAYER_LEVEL_UP = 7,
        PLAYER_MONEY = 8,
        PLAYER_TALENT_UPDATE = 9,
        CHARACTER_POINTS_CHANGED = 10,
        UNIT_HEALTH = 11,
        UNIT_MANA = 12,
        UNIT_AURA = 13,
        UNIT_COMBAT = 14,
        SPELLCAST_START = 15,
        SPELLCAST_STOP = 16,
        SPELLCAST_FAILED = 17,
        SPELLCAST_INTERRUPTED = 18,
        SPELL_UPDATE_COOLDOWN = 19,
        ACTIONBAR_UPDATE_COOLDOWN = 20,
        LEARNED_SPELL_IN_TAB = 21,
        BAG_UPDATE = 22,
        BAG_UPDATE_COOLDOWN = 23,
        ITEM_LOCK_CHANGED = 24,
        UI_ERROR_MESSAGE = 25,
        CHAT_MSG_COMBAT_HOSTILE_DEATH = 26,
        CHAT_MSG_SYSTEM = 27,
        CHAT_MSG_WHISPER = 28,
        GOSSIP_SHOW = 29,
        GOSSIP_CLOSED = 30,
        MERCHANT_SHOW = 31,
        MERCHANT_CLOSED = 32,
        QUEST_DETAIL = 33,
        QUEST_PROGRESS = 34,
        QUEST_COMPLETE = 35,
        QUEST_GREETING = 36,
        QUEST_LOG_UPDATE = 37,
        LOOT_OPENED = 38,
        LOOT_CLOSED = 39,
        TAXIMAP_OPENED = 40,
        PARTY_MEMBERS_CHANGED = 41,
        ZONE_CHANGED = 42,
        /// <summary>
        /// The last value is 43. Since each value must match the event's index in the client table,
        /// a new member has to take its real index, not the next free number.
        /// </summary>
        ZONE_CHANGED_NEW_AREA = 43
    }
}
