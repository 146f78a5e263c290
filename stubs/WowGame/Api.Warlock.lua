-- Stand-in for the game client: the spell effects a warlock's rotation needs, read from these world-file spell fields:
-- mana, drain = mana, health the cast gives its caster (Life Tap, Drain Life; power = "HEALTH": the cost is health),
-- reagent = item id the cast uses up (refused without it), creates = item id the cast puts into the bags, shard = item id
-- the caster gets when a unit dies under the spell's debuff (Drain Soul), and on a pet's spell sacrifice = seconds: the
-- pet dies and its master gets the spell as a buff for that long.
local W
Game_OnLoad(function(w) W = w end)

local function take(id)
    for b = 0, 4 do
        local bag = W.player.bags[b]
        for s, it in pairs(bag and bag.items or {}) do
            if it.id == id then
                it.count = it.count - 1
                if it.count <= 0 then bag.items[s] = nil end
                return
            end
        end
    end
end

local made = 0
local function give(id)
    for b = 0, 4 do
        local bag = W.player.bags[b]
        for s = 1, bag and bag.slots or 0 do
            if not bag.items[s] then
                made = made + 1
                bag.items[s] = { id = id, count = 1, guid = 0x48000000000 + made }
                return
            end
        end
    end
end

-- Units under a debuff of the player's whose spell gives a shard, and the shard each would give.
local function drained()
    local r = {}
    for _, u in ipairs(W.units) do
        for _, a in ipairs(u.health > 0 and u.auras or {}) do
            local s = W.spelldb[a.id]
            if a.caster == W.player.guid and s and s.shard then r[u] = s.shard end
        end
    end
    return r
end

local function shards(f)
    return function(...)
        local before = drained()
        local r = f(...)
        for u, id in pairs(before) do if u.health == 0 then give(id) end end
        return r
    end
end

local function spell(name)
    local n = tostring(name):gsub("%s*%(Rank %d+%)$", "")
    for _, s in ipairs(W.player.spells) do if s.name == n then return s end end
end

local byName = CastSpellByName
CastSpellByName = shards(function(name, onSelf)
    local s = spell(name)
    if s and s.reagent and GetItemCount(s.reagent) == 0 then return false end
    local ok = byName(name, onSelf)
    if ok and s then
        if s.mana then W.player.mana = math.min(W.player.maxMana, W.player.mana + s.mana) end
        if s.drain then W.player.health = math.min(W.player.maxHealth, W.player.health + s.drain) end
        if s.reagent then take(s.reagent) end
        if s.creates then give(s.creates) end
    end
    return ok
end)

local cast = CastSpell
CastSpell = shards(function(i, kind)
    local pet = kind == "pet" and W.byGuid[W.player.pet or 0]
    local s = pet and pet.spells and pet.spells[i]
    local ok = cast(i, kind)
    if ok and s and s.sacrifice then
        table.insert(W.player.auras, { id = s.id, name = s.name, caster = pet.guid, expires = W.now + s.sacrifice })
        pet.health = 0
    end
    return ok
end)

Game_Update = shards(Game_Update)
