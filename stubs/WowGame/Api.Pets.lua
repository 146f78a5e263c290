-- Stand-in for the game client: its battle pet API (C_PetJournal.*, C_PetBattles.*, AreTeamsLocked) over two
-- sections of the world file:
--   pets = { journal = { { id (pet GUID text), species, name, customName, level, xp, maxXp, favorite, icon,
--              type ("Humanoid" ... "Mechanical" or 1..10), quality (1..6), health, maxHealth, power, speed,
--              abilities = { ability ids in slot order } } },
--            loadout = { pet ids of slots 1..3 }, teamsLocked, queued (a match is queued),
--            abilities = { [id] = { name, type, damage, cooldown (rounds), turns, icon, description } } },
--   petBattle = { wild (the trap may be used), opponentDelay (s the opponent takes to choose, default 0),
--                 active = { ally slot, enemy index } (default: first living pet), enemies = { pets as in the journal } }
--     (no petBattle: not in a battle). Ally pets are the loadout's journal pets: battle damage stays on them.
-- A round plays once the opponent has chosen: the ally's action (ability, pet change, trap or skip), then the enemy's active pet
-- uses its first ready ability; damage is x1.5 against the type the ability's type is strong against, x2/3 against its weak
-- one; cooldowns count down at the round's end, then a dead enemy pet gives way to the next living one. The battle ends
-- (petBattle = nil) when one side has no living pet. The trap works in a wild battle, once, on an enemy pet at or below 35%
-- health, and catches it into the journal. Casting "Revive Battle Pets" (a spell of the player) outside a battle heals every
-- journal pet. GetAbilityInfo answers with its eight values joined by '#'. StartPVPMatchmaking sets pets.queued,
-- AcceptQueuedPVPMatch takes a queued match (pets.queued = nil).
local W
local max, floor = math.max, math.floor
local TYPES = { "Humanoid", "Dragonkin", "Flying", "Undead", "Critter", "Magic", "Elemental", "Beast", "Aquatic", "Mechanical" }
local STRONG, WEAK = { 2, 6, 9, 1, 4, 3, 10, 5, 7, 8 }, { 8, 4, 2, 9, 1, 10, 5, 3, 6, 7 }
local REVIVE = "Revive Battle Pets"

local function typeOf(x)
    for i, n in ipairs(TYPES) do if n == x then return i end end
    return tonumber(x) or 0
end

local function setup(p)
    p.maxHealth = p.maxHealth or p.health or 100
    p.health = p.health or p.maxHealth
    p.level, p.power, p.speed, p.quality, p.type = p.level or 1, p.power or 10, p.speed or 10, p.quality or 1, typeOf(p.type)
    p.abilities, p.cd = p.abilities or {}, {}
end

local function alive(p) return p ~= nil and p.health > 0 and not p.captured end

local function journalPet(id)
    for _, p in ipairs(W.pets.journal) do if p.id == id then return p end end
end

local function battlePet(owner, i)
    local B = W.petBattle
    if B and owner == 1 then return journalPet(W.pets.loadout[i]) end
    if B and owner == 2 then return B.enemies[i] end
end

local function firstAlive(owner)
    for i = 1, owner == 1 and 3 or #W.petBattle.enemies do if alive(battlePet(owner, i)) then return i end end
end

local load = Game_Load
function Game_Load(w, now)
    load(w, now)
    W = w
    W.pets = W.pets or {}
    local P, B = W.pets, W.petBattle
    P.journal, P.loadout, P.abilities = P.journal or {}, P.loadout or {}, P.abilities or {}
    for _, a in pairs(P.abilities) do a.type = typeOf(a.type) end
    for _, p in ipairs(P.journal) do setup(p) end
    if B then
        B.enemies, B.active = B.enemies or {}, B.active or {}
        for _, p in ipairs(B.enemies) do setup(p) end
        B.active[1], B.active[2] = B.active[1] or firstAlive(1), B.active[2] or firstAlive(2)
    end
end

-- rounds ---------------------------------------------------------------------------------------
local function ready(p, slot)
    local id = p and p.abilities[slot]
    local a = id and W.pets.abilities[id]
    return alive(p) and a and (p.cd[slot] or 0) == 0 and a
end

local function use(p, slot, target)
    local a = ready(p, slot)
    if not a then return false end
    p.cd[slot] = (a.cooldown or 0) + 1
    if a.damage and alive(target) then
        local d = a.damage
        if STRONG[a.type] == target.type then d = d * 1.5 elseif WEAK[a.type] == target.type then d = d * 2 / 3 end
        target.health = max(0, target.health - floor(d))
    end
    return true
end

local function capture(p)
    local J = W.pets.journal
    p.captured = true
    J[#J + 1] = { id = "BattlePet-" .. (p.species or 0) .. "-" .. (#J + 1), species = p.species, name = p.name, level = p.level,
        type = p.type, quality = p.quality, health = p.health, maxHealth = p.maxHealth, power = p.power, speed = p.speed,
        abilities = p.abilities, cd = {} }
end

local function play(B, act)
    B.pending = nil
    local me, foe = battlePet(1, B.active[1]), B.enemies[B.active[2]]
    if act.ability then use(me, act.ability, foe)
    elseif act.pet then B.active[1], me = act.pet, battlePet(1, act.pet)
    elseif act.trap then B.trapped = true capture(foe) end
    for s = 1, 3 do if use(foe, s, me) then break end end
    for owner, n in ipairs({ 3, #B.enemies }) do
        for i = 1, n do
            local p = battlePet(owner, i)
            for s, c in pairs(p and p.cd or {}) do p.cd[s] = max(0, c - 1) end
        end
    end
    if not alive(foe) then B.active[2] = firstAlive(2) end
    if not firstAlive(1) or not B.active[2] then
        for i = 1, 3 do if battlePet(1, i) then battlePet(1, i).cd = {} end end
        W.petBattle = nil
    end
end

local function settle()
    local B = W.petBattle
    if B and B.pending and W.now >= B.pending.at then play(B, B.pending) end
end

local function choose(act)
    settle()
    local B = W.petBattle
    if not B or B.pending then return end
    act.at, B.pending = W.now + (B.opponentDelay or 0), act
    settle()
end

local function trappable()
    local B = W.petBattle
    local foe = B and B.enemies[B.active[2] or 0]
    return B ~= nil and B.wild and not B.trapped and alive(foe) and foe.health * 100 <= foe.maxHealth * 35 or false
end

-- C_PetBattles ---------------------------------------------------------------------------------
C_PetBattles = {}
local PB = C_PetBattles
local function stat(field)
    return function(owner, i)
        settle()
        local p = battlePet(owner, i)
        return p and p[field]
    end
end
PB.GetHealth, PB.GetMaxHealth, PB.GetPower, PB.GetSpeed = stat("health"), stat("maxHealth"), stat("power"), stat("speed")
PB.GetLevel, PB.GetBreedQuality, PB.GetPetType, PB.GetPetSpeciesID = stat("level"), stat("quality"), stat("type"), stat("species")
function PB.GetName(owner, i)
    settle()
    local p = battlePet(owner, i)
    if p then return p.customName or p.name, p.name end
end
function PB.IsInBattle() settle() return W.petBattle ~= nil end
function PB.GetActivePet(owner)
    settle()
    return W.petBattle and W.petBattle.active[owner]
end
function PB.GetAbilityState(owner, i, slot)
    settle()
    local p = battlePet(owner, i)
    if p and p.abilities[slot] then return ready(p, slot) and true or false, p.cd[slot] or 0, 0 end
end
function PB.GetAbilityInfo(owner, i, slot)
    settle()
    local p = battlePet(owner, i)
    local id = p and p.abilities[slot]
    local a = id and W.pets.abilities[id]
    if not a then return nil end
    local foe = battlePet(3 - owner, W.petBattle.active[3 - owner])
    local hint = foe and STRONG[a.type] ~= foe.type and WEAK[a.type] ~= foe.type and "no-strong-hints" or ""
    return table.concat({ id, a.name, a.icon or "", a.cooldown or 0, a.description or "", a.turns or 1, a.type, hint }, "#")
end
function PB.ActionSelected()
    settle()
    return W.petBattle ~= nil and W.petBattle.pending ~= nil
end
PB.IsWaitingOnOpponent = PB.ActionSelected
function PB.UseAbility(slot)
    settle()
    local B = W.petBattle
    if B and ready(battlePet(1, B.active[1]), slot) then choose({ ability = slot }) end
end
function PB.ChangePet(i)
    settle()
    local B = W.petBattle
    if B and i ~= B.active[1] and alive(battlePet(1, i)) then choose({ pet = i }) end
end
function PB.SkipTurn() choose({ skip = true }) end
function PB.IsTrapAvailable() settle() return trappable() end
function PB.UseTrap() settle() if trappable() then choose({ trap = true }) end end
function PB.StartPVPMatchmaking() W.pets.queued = true end
function PB.AcceptQueuedPVPMatch() W.pets.queued = nil end
function AreTeamsLocked() return W.pets.teamsLocked end

-- C_PetJournal ---------------------------------------------------------------------------------
C_PetJournal = {}
local PJ = C_PetJournal
function PJ.GetNumPets() return #W.pets.journal, #W.pets.journal end
function PJ.FindPetIDByIndex(i)
    local p = W.pets.journal[i]
    return p and p.id
end
function PJ.GetPetInfoByPetID(id)
    local p = journalPet(id)
    if p then return p.species, p.customName, p.level, p.xp or 0, p.maxXp or 0, 0, p.favorite, p.name, p.icon or "", p.type end
end
function PJ.GetPetStats(id)
    local p = journalPet(id)
    if p then return p.health, p.maxHealth, p.power, p.speed, p.quality end
end
function PJ.GetPetLoadOutInfo(slot)
    local p = journalPet(W.pets.loadout[slot])
    if p then return p.id, p.abilities[1], p.abilities[2], p.abilities[3], false end
end
function PJ.SetPetLoadOutInfo(slot, id)
    local L = W.pets.loadout
    if W.petBattle or not journalPet(id) or slot < 1 or slot > 3 then return end
    for j = 1, 3 do if L[j] == id then L[j] = L[slot] end end
    L[slot] = id
end

local castByName = CastSpellByName
function CastSpellByName(name, onSelf)
    if name == REVIVE and W.petBattle then return false end
    local ok = castByName(name, onSelf)
    if ok and name == REVIVE then
        for _, p in ipairs(W.pets.journal) do p.health = p.maxHealth end
    end
    return ok
end
