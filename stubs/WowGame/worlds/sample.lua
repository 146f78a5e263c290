-- Stand-in for the game client: a sample world file. A world file is a Lua chunk returning one table:
--   time (GetTime at start, s), realm, build (5875), latency (ms), raidMembers,
--   map = { id, name (continent folder), zone, subzone, instanceType },
--   player = unit fields + { class, race, speed, money, talentPoints, pet (guid), party = { guids },
--     spells = book order { id, name, rank, cost, power ("MANA"/"RAGE"/"ENERGY"), range, cast (s), cooldown (s), gcd (false = off),
--       damage, heal, aura = true or { id, name, duration, debuff, type = "Magic"/"Curse"/"Disease"/"Poison" }, self (a harmful one hits
--       the units within radius of the caster), pet (cast on the pet), harmful,
--       ground + radius, autoRepeat + interval, combo, finisher, texture },
--     talents = { tab, name, tier, column, rank, maxRank }, meleeDamage, attackSpeed,
--     bags = { [0..4] = { id (bag item, 1-4), slots, items = { [slot] = { id, count, name } } } } },
--   units = { guid, entry, name, level, health, maxHealth, mana/maxMana, rage, energy, powerType, reaction ("Hostile",
--     "Neutral", "Friendly" ...), x, y, z, facing, target (guid), inCombat, notAttackable, indoors, mount, player (true = a
--     player), class, race, casting (spell id or { id, name }), damage + attackSpeed + range (its melee), spells (a pet's),
--     auras = { id, name, caster, debuff, type, stacks, duration } },
--   objects = { guid, entry, name, x, y, z }, items = { [id] = { name, quality, level, minLevel, type, subType, stack,
--     equipLoc, texture, sellPrice, use = { heal, mana, spell, cooldown } } }, spells = other spell records { id, name },
--   obstacles = { x, y, z, radius } (line of sight), quests, pets (read by later API files).
-- GUIDs are numbers below 2^53. Positions are yards; facing is radians.
return {
    time = 1000, realm = "Stand-in Realm", build = 5875, latency = 45,
    map = { id = 1, name = "Kalimdor", zone = "Durotar", subzone = "Razor Hill" },
    player = {
        guid = 0x10, name = "Testdruid", class = "DRUID", race = "Tauren", level = 20,
        health = 600, maxHealth = 600, mana = 500, maxMana = 500, rage = 0, powerType = "MANA",
        x = 300, y = -4700, z = 15, facing = 0, target = 0, money = 12345, talentPoints = 1, meleeDamage = 60,
        party = { 0x20 },
        auras = { { id = 1126, name = "Mark of the Wild" } },
        spells = {
            { id = 5176, name = "Wrath", rank = 1, cost = 20, range = 30, cast = 1.5, damage = 20 },
            { id = 5177, name = "Wrath", rank = 2, cost = 35, range = 30, cast = 1.7, damage = 35 },
            { id = 8921, name = "Moonfire", rank = 1, cost = 25, range = 30, damage = 9, aura = { duration = 9, debuff = true, type = "Magic" } },
            { id = 5185, name = "Healing Touch", rank = 1, cost = 25, cast = 1.5, heal = 50 },
            { id = 1126, name = "Mark of the Wild", rank = 1, cost = 20, range = 30, aura = { duration = 1800 } },
            { id = 5487, name = "Bear Form", cost = 100, self = true, aura = true },
            { id = 22812, name = "Barkskin", cost = 40, self = true, cooldown = 60, gcd = false, aura = { duration = 15 } },
            { id = 16914, name = "Hurricane", rank = 1, cost = 200, cooldown = 60, ground = true, radius = 10, damage = 30 },
        },
        talents = {
            { tab = 1, name = "Improved Wrath", tier = 1, column = 1, rank = 2, maxRank = 5 },
            { tab = 1, name = "Nature's Grasp", tier = 1, column = 2, rank = 0, maxRank = 1 },
            { tab = 2, name = "Ferocity", tier = 1, column = 2, rank = 0, maxRank = 5 },
        },
        bags = {
            [0] = { slots = 16, items = { [1] = { id = 4536, count = 5 }, [2] = { id = 159, count = 3 } } },
            [1] = { id = 4496, slots = 6, items = { [1] = { id = 2589, count = 12 } } },
        },
    },
    items = {
        [4536] = { name = "Shiny Red Apple", quality = 1, level = 5, type = "Consumable", subType = "Consumable", stack = 20, sellPrice = 1, use = { heal = 61, cooldown = 0 } },
        [159] = { name = "Refreshing Spring Water", quality = 1, level = 5, type = "Consumable", subType = "Consumable", stack = 20, sellPrice = 1, use = { mana = 151 } },
        [2589] = { name = "Linen Cloth", quality = 1, level = 10, type = "Trade Goods", subType = "Trade Goods", stack = 20, sellPrice = 13 },
        [4496] = { name = "Small Brown Pouch", quality = 1, level = 5, type = "Container", subType = "Bag", stack = 1, equipLoc = "INVTYPE_BAG", sellPrice = 25 },
    },
    units = {
        { guid = 0x100, entry = 3098, name = "Mottled Boar", level = 19, health = 300, maxHealth = 300, reaction = "Hostile",
          x = 320, y = -4700, z = 15, facing = 3.14, damage = 8, inCombat = true, target = 0x10 },
        { guid = 0x101, entry = 3101, name = "Vile Familiar", level = 18, health = 250, maxHealth = 250, mana = 200, reaction = "Hostile",
          x = 340, y = -4710, z = 15, casting = { id = 5782, name = "Fear" } },
        { guid = 0x20, entry = 0, name = "Partyhealer", player = true, class = "PRIEST", race = "Undead", level = 20,
          health = 400, maxHealth = 400, mana = 600, reaction = "Friendly", x = 295, y = -4698, z = 15 },
        { guid = 0x102, entry = 3296, name = "Orgrimmar Grunt", level = 55, health = 5000, reaction = "Friendly",
          x = 310, y = -4690, z = 15, indoors = false },
    },
    objects = {
        { guid = 0x300, entry = 1731, name = "Copper Vein", x = 330, y = -4720, z = 14 },
    },
    obstacles = { { x = 300, y = -4650, z = 15, radius = 3 } },
}
