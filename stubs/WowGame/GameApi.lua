-- Stand-in for the game client: its Lua API and world rules, run in the game's MoonSharp state.
-- W is the world table of the world file; Game_* functions are called by the game's C# side.
local W, P
local frames = {}
local sqrt, min, max, pi, cos, sin = math.sqrt, math.min, math.max, math.pi, math.cos, math.sin
local REACTION = { Hated = 0, Hostile = 1, Unfriendly = 2, Neutral = 3, Friendly = 4, Honored = 5, Revered = 6, Exalted = 7 }
local POWERS = { "mana", "rage", "focus", "energy", "happiness" }
local DISPEL = { Magic = 1, Curse = 2, Disease = 3, Poison = 4 }
MAX_SPELLS = 1024
Game_Events = { "PLAYER_ENTERING_WORLD", "PLAYER_LEAVING_WORLD", "PLAYER_TARGET_CHANGED", "PLAYER_REGEN_DISABLED",
    "PLAYER_REGEN_ENABLED", "PLAYER_DEAD", "PLAYER_ALIVE", "PLAYER_LEVEL_UP", "PLAYER_MONEY", "PLAYER_TALENT_UPDATE",
    "CHARACTER_POINTS_CHANGED", "UNIT_HEALTH", "UNIT_MANA", "UNIT_AURA", "UNIT_COMBAT", "SPELLCAST_START", "SPELLCAST_STOP",
    "SPELLCAST_FAILED", "SPELLCAST_INTERRUPTED", "SPELL_UPDATE_COOLDOWN", "ACTIONBAR_UPDATE_COOLDOWN", "LEARNED_SPELL_IN_TAB",
    "BAG_UPDATE", "BAG_UPDATE_COOLDOWN", "ITEM_LOCK_CHANGED", "UI_ERROR_MESSAGE", "CHAT_MSG_COMBAT_HOSTILE_DEATH",
    "CHAT_MSG_SYSTEM", "CHAT_MSG_WHISPER", "GOSSIP_SHOW", "GOSSIP_CLOSED", "MERCHANT_SHOW", "MERCHANT_CLOSED", "QUEST_DETAIL",
    "QUEST_PROGRESS", "QUEST_COMPLETE", "QUEST_GREETING", "QUEST_LOG_UPDATE", "LOOT_OPENED", "LOOT_CLOSED", "TAXIMAP_OPENED",
    "PARTY_MEMBERS_CHANGED", "ZONE_CHANGED", "ZONE_CHANGED_NEW_AREA" }
NUM_BAG_FRAMES = 4

local function dist(a, b)
    local dx, dy, dz = a.x - b.x, a.y - b.y, (a.z or 0) - (b.z or 0)
    return sqrt(dx * dx + dy * dy + dz * dz)
end

local function fire(e, ...)
    local a = { ... }
    event = e
    for i = 1, 9 do _G["arg" .. i] = a[i] end
    for _, f in ipairs(frames) do
        local h = f.scripts.OnEvent
        if h and (f.all or f.events[e]) then this = f pcall(h, f, e, ...) end
    end
end

local function fail(msg)
    W.lastError = msg
    fire("UI_ERROR_MESSAGE", msg)
    return false
end

-- world loading ------------------------------------------------------------------------------
local function defaults(u)
    u.x, u.y, u.z, u.facing = u.x or 0, u.y or 0, u.z or 0, u.facing or 0
    u.level = u.level or 1
    u.maxHealth = u.maxHealth or u.health or 100
    u.health = u.health or u.maxHealth
    u.reaction = REACTION[u.reaction] or u.reaction or 3
    u.target = u.target or 0
    u.auras = u.auras or {}
    u.cd = {}
    for _, p in ipairs(POWERS) do
        local m = "max" .. p:sub(1, 1):upper() .. p:sub(2)
        u[m] = u[m] or ((p == "rage" or p == "energy") and 100 or u[p] or 0)
        u[p] = u[p] or (p == "mana" and u[m] or 0)
    end
    u.powerType = u.powerType or "MANA"
    for _, a in ipairs(u.auras) do a.caster = a.caster or u.guid end
    W.byGuid[u.guid] = u
end

local function register(s)
    if s.id and not W.spelldb[s.id] then W.spelldb[s.id] = s end
end

-- An API file that keeps the world table asks for it here: f(w) runs first as each world loads.
local onLoad = {}
function Game_OnLoad(f) onLoad[#onLoad + 1] = f end

function Game_Load(w, now)
    for _, f in ipairs(onLoad) do f(w) end
    W, P = w, w.player
    W.now, W.byGuid, W.spelldb, W.itemCd = now, {}, {}, {}
    W.units, W.objects, W.items, W.obstacles = W.units or {}, W.objects or {}, W.items or {}, W.obstacles or {}
    W.map = W.map or { id = 0, name = "Azeroth", zone = "", subzone = "" }
    P.isPlayer, P.speed, P.combo, P.actions = true, P.speed or 7, 0, {}
    P.spells, P.talents, P.party, P.talentPoints = P.spells or {}, P.talents or {}, P.party or {}, P.talentPoints or 0
    P.bags = P.bags or {}
    P.bags[0] = P.bags[0] or { slots = 16 }
    P.reaction = P.reaction or 4
    defaults(P)
    for _, u in ipairs(W.units) do defaults(u) end
    if P.pet and W.byGuid[P.pet] then W.byGuid[P.pet].summonedBy = P.guid end
    for _, o in ipairs(W.objects) do o.x, o.y, o.z, o.facing = o.x or 0, o.y or 0, o.z or 0, o.facing or 0 W.byGuid[o.guid] = o end
    for _, s in ipairs(W.spells or {}) do register(s) end
    local all = { P }
    for _, u in ipairs(W.units) do all[#all + 1] = u end
    for _, u in ipairs(all) do
        for _, s in ipairs(u.spells or {}) do register(s) end
        for _, a in ipairs(u.auras) do register(a) end
        if type(u.casting) == "table" then register(u.casting) u.casting = u.casting.id end
    end
    local n = 0
    for b = 0, 4 do
        local bag = P.bags[b]
        if bag then
            bag.items = bag.items or {}
            if b > 0 then n = n + 1 bag.guid = bag.guid or (0x41000000000 + b) end
            for s, it in pairs(bag.items) do
                if it.name and not W.items[it.id] then W.items[it.id] = { name = it.name } end
                it.count, n = it.count or 1, n + 1
                it.guid = it.guid or (0x40000000000 + n)
            end
        end
    end
    W.inGame = 1
    fire("PLAYER_ENTERING_WORLD")
end

-- units ----------------------------------------------------------------------------------------
local function unit(tok)
    if type(tok) ~= "string" then return nil end
    tok = tok:lower()
    if tok == "player" then return P end
    if tok == "target" then return W.byGuid[P.target] end
    if tok == "pet" then return W.byGuid[P.pet or 0] end
    if tok == "targettarget" then
        local t = W.byGuid[P.target]
        return t and W.byGuid[t.target]
    end
    local n = tok:match("^party(%d)$")
    return n and W.byGuid[P.party[tonumber(n)] or 0] or nil
end

local function token(u)
    if u == P then return "player" end
    if u and u.guid == P.target then return "target" end
end

local function alive(u) return u and u.health and u.health > 0 end
local function attackable(u) return alive(u) and u ~= P and u.reaction <= 3 and not u.notAttackable end
local function harmful(s) return s.harmful or (s.harmful == nil and (s.damage ~= nil or (type(s.aura) == "table" and s.aura.debuff))) end

local function blocked(a, b)
    for _, o in ipairs(W.obstacles) do
        local dx, dy, dz = b.x - a.x, b.y - a.y, (b.z or 0) - (a.z or 0)
        local len2 = dx * dx + dy * dy + dz * dz
        local t = len2 > 0 and max(0, min(1, ((o.x - a.x) * dx + (o.y - a.y) * dy + ((o.z or 0) - (a.z or 0)) * dz) / len2)) or 0
        if dist({ x = a.x + dx * t, y = a.y + dy * t, z = (a.z or 0) + dz * t }, o) <= (o.radius or 1) then return true end
    end
    return false
end

local function enterCombat()
    if P.inCombat then return end
    P.inCombat = true
    fire("PLAYER_REGEN_DISABLED")
end

local function die(u)
    u.health, u.inCombat, u.casting, u.auras = 0, false, nil, {}
    if u == P then
        P.attacking, P.autoRepeat, P.casting = false, nil, nil
        fire("PLAYER_DEAD")
    else
        if u.guid == P.target then P.attacking, P.autoRepeat = false, nil end
        u.target = 0
        fire("CHAT_MSG_COMBAT_HOSTILE_DEATH", u.name .. " dies.")
    end
end

local function damage(c, t, n)
    if not alive(t) then return end
    t.health = max(0, t.health - n)
    if t ~= P then
        t.inCombat = true
        if t.target == 0 then t.target = c.guid end
    end
    if c == P or t == P then enterCombat() end
    fire("UNIT_HEALTH", token(t))
    if t.health == 0 then die(t) end
end

local function addAura(t, a)
    for i, o in ipairs(t.auras) do
        if o.id == a.id and o.caster == a.caster then t.auras[i] = a fire("UNIT_AURA", token(t)) return end
    end
    if #t.auras < 48 then t.auras[#t.auras + 1] = a end
    fire("UNIT_AURA", token(t))
end

local function effect(c, s, t)
    if s.damage then damage(c, t, s.damage) end
    if s.resurrect and not alive(t) then t.health = min(t.maxHealth, s.resurrect) end
    if s.heal and alive(t) then
        t.health = min(t.maxHealth, t.health + s.heal)
        fire("UNIT_HEALTH", token(t))
    end
    if s.aura and alive(t) then
        local a = type(s.aura) == "table" and s.aura or {}
        addAura(t, { id = a.id or s.id, name = a.name or s.name, caster = c.guid, debuff = harmful(s), type = a.type,
            expires = a.duration and W.now + a.duration, texture = s.texture })
    end
    if s.combo then c.combo = min(5, c.combo + s.combo) end
    if s.finisher then c.combo = 0 end
end

-- spells ---------------------------------------------------------------------------------------
local function book(kind)
    if kind == "pet" then
        local pet = unit("pet")
        return pet and pet.spells or {}, pet
    end
    return P.spells, P
end

local function findSpell(name, kind)
    local n, r = tostring(name):match("^(.-)%s*%(Rank (%d+)%)$")
    n, r = n or tostring(name), tonumber(r)
    local best
    for _, s in ipairs((book(kind))) do
        if s.name == n and (not r or s.rank == r) and (not best or (s.rank or 0) > (best.rank or 0)) then best = s end
    end
    return best
end

local function spellArg(id, kind)
    if type(id) == "number" then return (book(kind))[id] end
    return findSpell(id, kind)
end

local function cooldown(c, s)
    local st, du = 0, 0
    local cd = c.cd[s.name]
    if cd and cd.start + cd.dur > W.now then st, du = cd.start, cd.dur end
    local g = c.gcd
    if s.gcd ~= false and g and g.start + g.dur > W.now and g.start + g.dur > st + du then st, du = g.start, g.dur end
    return st, du
end

local function finish(c, s, t, pos)
    local pw = (s.power or "MANA"):lower()
    c[pw] = max(0, c[pw] - (s.cost or 0))
    if (s.cooldown or 0) > 0 then c.cd[s.name] = { start = W.now, dur = s.cooldown } end
    if c == P then fire("SPELLCAST_STOP") fire("SPELL_UPDATE_COOLDOWN") end
    if pos then
        for _, u in ipairs(W.units) do
            if attackable(u) and dist(u, pos) <= (s.radius or 8) then effect(c, s, u) end
        end
    elseif t then
        effect(c, s, t)
    end
end

local function castSpell(c, s, t, pos)
    if not s then return fail("Unknown spell.") end
    if not alive(c) then return fail("You are dead.") end
    if c.casting then return fail("Another action is in progress.") end
    local _, du = cooldown(c, s)
    if du > 0 then return fail("Spell is not ready yet.") end
    local pw = (s.power or "MANA"):lower()
    if (s.cost or 0) > c[pw] then return fail("Not enough " .. pw .. ".") end
    if s.ground and not pos then c.pendingGround = s return true end
    if s.self and harmful(s) then pos = pos or c end
    if not t and not pos then
        local tg = W.byGuid[c.target]
        if s.self then t = c
        elseif s.pet then t = unit("pet")
        elseif harmful(s) then t = tg
        else t = (tg and tg.reaction >= 4 and (alive(tg) or s.resurrect)) and tg or c end
    end
    if harmful(s) and not pos and not attackable(t) then return fail("Invalid target.") end
    if t and t ~= c and (s.range or 0) > 0 and dist(c, t) > s.range then return fail("Out of range.") end
    if t and t ~= c and blocked(c, t) then return fail("Target not in line of sight.") end
    if s.autoRepeat then
        c.autoRepeat, c.nextRepeat = s, W.now
        return true
    end
    if s.gcd ~= false then c.gcd = { start = W.now, dur = 1.5 } end
    if (s.cast or 0) > 0 then
        c.casting = { spell = s, target = t, pos = pos, ends = W.now + s.cast }
        if c == P then fire("SPELLCAST_START", s.name, s.cast * 1000) end
        return true
    end
    finish(c, s, t, pos)
    return true
end

function GetTime() return W.now end
function GetSpellName(i, kind)
    local s = (book(kind))[i]
    if s then return s.name, s.rank and ("Rank " .. s.rank) or "" end
end
function GetSpellCooldown(id, kind)
    local s = spellArg(id, kind)
    if not s then return 0, 0, 0 end
    local st, du = cooldown(select(2, book(kind)), s)
    return st, du, 1
end
function CastSpellByName(name, onSelf) return castSpell(P, findSpell(name), onSelf and P or nil) end
function CastSpell(i, kind)
    local b, c = book(kind)
    return c and castSpell(c, b[i])
end
function SpellIsTargeting() return P.pendingGround ~= nil end
function SpellStopTargeting() P.pendingGround = nil end
function SpellStopCasting()
    if P.casting then
        P.casting = nil
        fire("SPELLCAST_INTERRUPTED")
    end
end
function PickupSpell(i, kind)
    local s = (book(kind))[i]
    P.cursor = s and { spell = s } or nil
end
function PlaceAction(slot)
    local old = P.actions[slot]
    P.actions[slot] = P.cursor
    P.cursor = old
end
function ClearCursor()
    local c = P.cursor
    if c and c.item then
        local bag = P.bags[c.bag]
        if bag and not bag.items[c.slot] then bag.items[c.slot] = c.item end
    end
    P.cursor = nil
end
function IsAutoRepeatAction(slot)
    local a = P.actions[slot]
    if a and a.spell and P.autoRepeat and a.spell.name == P.autoRepeat.name then return 1 end
end

-- unit functions ----------------------------------------------------------------------------------
function UnitExists(u) return unit(u) ~= nil and 1 or nil end
function UnitName(u)
    local x = unit(u)
    return x and x.name
end
function UnitLevel(u)
    local x = unit(u)
    return x and x.level or 0
end
local function aura(u, i, debuff)
    local x, n = unit(u), 0
    for _, a in ipairs(x and x.auras or {}) do
        if (a.debuff and true or false) == debuff then
            n = n + 1
            if n == i then
                return a.texture or "Interface\\Icons\\" .. tostring(a.name):gsub("%W", ""), a.stacks or 1, a.type
            end
        end
    end
end
function UnitBuff(u, i) return aura(u, i, false) end
function UnitDebuff(u, i) return aura(u, i, true) end

-- targeting, combat, movement -------------------------------------------------------------------
local function setTarget(g)
    if P.target == g then return end
    P.lastTarget, P.target = P.target, g or 0
    P.attacking, P.autoRepeat = false, nil
    fire("PLAYER_TARGET_CHANGED")
end
function ClearTarget() setTarget(0) end
function TargetLastTarget() setTarget(P.lastTarget or 0) end
function TargetByName(name)
    local best
    for _, u in ipairs(W.units) do
        if u.name and u.name:lower():find(name:lower(), 1, true) and (not best or dist(P, u) < dist(P, best)) then best = u end
    end
    if not best and P.name:lower() == name:lower() then best = P end
    if best then setTarget(best.guid) end
end
function AttackTarget() if attackable(unit("target")) then P.attacking = true enterCombat() end end
local function moveKey(field, value) return function() P[field] = value P.dest = nil end end
MoveForwardStart, MoveForwardStop = moveKey("fwd", 1), moveKey("fwd", 0)
MoveBackwardStart, MoveBackwardStop = moveKey("fwd", -1), moveKey("fwd", 0)
StrafeLeftStart, StrafeLeftStop = moveKey("strafe", 1), moveKey("strafe", 0)
StrafeRightStart, StrafeRightStop = moveKey("strafe", -1), moveKey("strafe", 0)
TurnLeftStart, TurnLeftStop = moveKey("turn", 1), moveKey("turn", 0)
TurnRightStart, TurnRightStop = moveKey("turn", -1), moveKey("turn", 0)
function JumpOrAscendStart() P.jumpUntil = W.now + 0.7 end

-- items, bags, money -----------------------------------------------------------------------------
local function itemId(x)
    if type(x) == "number" then return x end
    x = tostring(x)
    local id = tonumber(x:match("item:(%d+)") or x:match("^%d+$"))
    if id then return id end
    local name = x:match("%[(.-)%]") or x
    for i, t in pairs(W.items) do if t.name == name then return i end end
end
local function slotItem(b, s)
    local bag = P.bags[b]
    return bag and bag.items[s]
end
local function link(id) return "|cffffffff|Hitem:" .. id .. ":0:0:0|h[" .. W.items[id].name .. "]|h|r" end
function GetContainerNumSlots(b)
    local bag = P.bags[b]
    return bag and bag.slots or 0
end
function GetContainerItemLink(b, s)
    local it = slotItem(b, s)
    return it and link(it.id)
end
function GetContainerItemInfo(b, s)
    local it = slotItem(b, s)
    if it then
        local t = W.items[it.id]
        return t.texture or "Interface\\Icons\\INV_Misc_QuestionMark", it.count, nil, t.quality or 1, nil
    end
end
function GetContainerItemCooldown(b, s)
    local it = slotItem(b, s)
    local cd = it and W.itemCd[it.id]
    if cd and cd.start + cd.dur > W.now then return cd.start, cd.dur, 1 end
    return 0, 0, it and 1 or 0
end
function GetItemInfo(x)
    local id = itemId(x)
    local t = id and W.items[id]
    if not t then return nil end
    return t.name, link(id), t.quality or 1, t.level or 1, t.minLevel or 0, t.type or "", t.subType or "", t.stack or 1,
        t.equipLoc or "", t.texture or "Interface\\Icons\\INV_Misc_QuestionMark", t.sellPrice or 0
end
function GetItemCount(x)
    local id, n = itemId(x), 0
    for b = 0, 4 do
        for _, it in pairs(P.bags[b] and P.bags[b].items or {}) do if it.id == id then n = n + it.count end end
    end
    return n
end
function UseContainerItem(b, s)
    local it = slotItem(b, s)
    if not it then return end
    local t = W.items[it.id]
    local cd = W.itemCd[it.id]
    if cd and cd.start + cd.dur > W.now then return fail("Item is not ready yet.") end
    if not t.use then return fail("Item is not usable.") end
    if t.use.spell then castSpell(P, W.spelldb[t.use.spell] or findSpell(t.use.spell)) end
    if t.use.heal then P.health = min(P.maxHealth, P.health + t.use.heal) end
    if t.use.mana then P.mana = min(P.maxMana, P.mana + t.use.mana) end
    if (t.use.cooldown or 0) > 0 then W.itemCd[it.id] = { start = W.now, dur = t.use.cooldown } end
    it.count = it.count - 1
    if it.count <= 0 then P.bags[b].items[s] = nil end
    fire("BAG_UPDATE", b)
end
function PickupContainerItem(b, s)
    local bag = P.bags[b]
    if not bag or s < 1 or s > bag.slots then return end
    local here, c = bag.items[s], P.cursor
    if c and c.item then
        bag.items[s], P.cursor = c.item, here and { item = here, bag = b, slot = s } or nil
        fire("BAG_UPDATE", b)
    elseif here then
        bag.items[s], P.cursor = nil, { item = here, bag = b, slot = s }
        fire("BAG_UPDATE", b)
    end
end
function GetMoney() return P.money or 0 end
function GetRealmName() return W.realm or "" end
function IsInInstance()
    local t = W.map.instanceType
    if t and t ~= "none" then return 1, t end
    return nil, "none"
end
function GetNumPartyMembers() return #P.party end
function GetNumRaidMembers() return W.raidMembers or 0 end

-- talents ------------------------------------------------------------------------------------------
local function talents(tab)
    local r = {}
    for _, t in ipairs(P.talents) do if (t.tab or 1) == tab then r[#r + 1] = t end end
    return r
end
function GetTalentInfo(tab, i)
    local t = talents(tab)[i]
    if t then return t.name, t.texture or "", t.tier or 1, t.column or 1, t.rank or 0, t.maxRank or 5, nil, 1 end
end
function LearnTalent(tab, i)
    local t = talents(tab)[i]
    if not t or P.talentPoints <= 0 or (t.rank or 0) >= (t.maxRank or 5) then return end
    t.rank, P.talentPoints = (t.rank or 0) + 1, P.talentPoints - 1
    fire("CHARACTER_POINTS_CHANGED", -1)
    fire("PLAYER_TALENT_UPDATE")
end

-- frames -------------------------------------------------------------------------------------------
local Frame = {}
Frame.__index = Frame
function CreateFrame(kind, name)
    local f = setmetatable({ kind = kind, name = name, events = {}, scripts = {}, shown = true }, Frame)
    frames[#frames + 1] = f
    if name then _G[name] = f end
    return f
end
function Frame:RegisterEvent(e) self.events[e] = true end
function Frame:UnregisterEvent(e) self.events[e] = nil end
function Frame:RegisterAllEvents() self.all = true end
function Frame:SetScript(h, f) self.scripts[h] = f end

-- macros -------------------------------------------------------------------------------------------
local function condition(c)
    local t = unit("target")
    local no = c:match("^no(.+)")
    local name = no or c
    local v
    if name == "stealth" then
        v = false
        for _, a in ipairs(P.auras) do if a.name == "Stealth" or a.name == "Prowl" then v = true end end
    elseif name == "combat" then v = P.inCombat and true or false
    elseif name == "exists" then v = t ~= nil
    elseif name == "harm" then v = attackable(t) and true or false
    else return false end
    if no then return not v end
    return v
end
function RunMacroText(text)
    for line in tostring(text):gmatch("[^\n]+") do
        local cmd, rest = line:match("^%s*/(%S+)%s*(.*)$")
        local conds, arg = rest and rest:match("^%[(.-)%]%s*(.*)$")
        arg = arg or rest
        local ok = true
        for c in (conds or ""):gmatch("[^,%s]+") do ok = ok and condition(c) end
        if cmd and ok then
            cmd = cmd:lower()
            if cmd == "cast" then CastSpellByName(arg)
            elseif cmd == "stopattack" then P.attacking = false
            elseif cmd == "startattack" then AttackTarget()
            elseif cmd == "stopcasting" then SpellStopCasting()
            end
        end
    end
end

-- called by the game's C# side ---------------------------------------------------------------------
function Game_Update(now)
    local dt = now - W.now
    W.now = now
    local moved = false
    if P.dest and alive(P) then
        local dx, dy, dz = P.dest.x - P.x, P.dest.y - P.y, P.dest.z - P.z
        local d, step = sqrt(dx * dx + dy * dy), P.speed * dt
        if d > 0 then P.facing = math.atan2(dy, dx) % (2 * pi) end
        if d <= step then P.x, P.y, P.z, P.dest = P.dest.x, P.dest.y, P.dest.z, nil
        else P.x, P.y, P.z = P.x + dx / d * step, P.y + dy / d * step, P.z + dz / d * step end
        moved = true
    end
    if (P.turn or 0) ~= 0 then P.facing = (P.facing + P.turn * pi * dt) % (2 * pi) end
    local f, s = P.fwd or 0, P.strafe or 0
    if (f ~= 0 or s ~= 0) and alive(P) then
        local a, sp = P.facing, P.speed * dt * (f < 0 and 0.5 or 1)
        P.x = P.x + (cos(a) * f + cos(a + pi / 2) * s) * sp
        P.y = P.y + (sin(a) * f + sin(a + pi / 2) * s) * sp
        moved = true
    end
    P.moving = moved
    if moved and P.casting then
        P.casting = nil
        fire("SPELLCAST_INTERRUPTED")
    end
    local c = P.casting
    if c and now >= c.ends then
        P.casting = nil
        if c.pos or not harmful(c.spell) or alive(c.target) then finish(P, c.spell, c.target, c.pos) else fire("SPELLCAST_FAILED") end
    end
    local t = unit("target")
    local r = P.autoRepeat
    if r and not attackable(t) then P.autoRepeat = nil
    elseif r and now >= P.nextRepeat and dist(P, t) <= (r.range or 30) then
        effect(P, r, t)
        P.nextRepeat = now + (r.interval or 2)
    end
    if P.attacking and attackable(t) and dist(P, t) <= 5 and now >= (P.nextSwing or 0) then
        damage(P, t, P.meleeDamage or 10)
        P.nextSwing = now + (P.attackSpeed or 2)
    end
    local fighting = false
    for _, u in ipairs(W.units) do
        for i = #u.auras, 1, -1 do if u.auras[i].expires and u.auras[i].expires <= now then table.remove(u.auras, i) end end
        if alive(u) and u.inCombat and (u.target == P.guid or u.target == P.pet) then
            fighting = true
            if alive(P) and (u.damage or 0) > 0 and dist(u, P) <= (u.range or 5) and now >= (u.nextSwing or 0) then
                damage(u, P, u.damage)
                u.nextSwing = now + (u.attackSpeed or 2)
            end
        end
    end
    for i = #P.auras, 1, -1 do
        if P.auras[i].expires and P.auras[i].expires <= now then
            table.remove(P.auras, i)
            fire("UNIT_AURA", "player")
        end
    end
    if P.inCombat and not fighting and not (P.attacking and attackable(t)) then
        P.inCombat = false
        fire("PLAYER_REGEN_ENABLED")
    end
    for _, fr in ipairs(frames) do
        local h = fr.scripts.OnUpdate
        if h then this, arg1 = fr, dt pcall(h, fr, dt) end
    end
end

function Game_MoveFlags()
    local f = 0
    if (P.fwd or 0) > 0 or P.dest then f = f + 0x1 end
    if (P.fwd or 0) < 0 then f = f + 0x2 end
    if (P.strafe or 0) > 0 then f = f + 0x4 end
    if (P.strafe or 0) < 0 then f = f + 0x8 end
    if (P.turn or 0) > 0 then f = f + 0x10 end
    if (P.turn or 0) < 0 then f = f + 0x20 end
    if (P.jumpUntil or 0) > W.now then f = f + 0x2000 end
    if P.swimming then f = f + 0x200000 end
    if P.flying then f = f + 0x1000000 end
    return f
end

function Game_ClickToMove(x, y, z) P.dest, P.fwd, P.strafe = { x = x, y = y, z = z }, 0, 0 end
function Game_StopMove() P.dest, P.fwd, P.strafe, P.turn = nil, 0, 0, 0 end
function Game_SetFacing(f) P.facing = f % (2 * pi) end
function Game_Interact(g)
    local u = W.byGuid[g]
    if u and u.health then setTarget(g) end
    if attackable(u) then AttackTarget() end
    return u ~= nil and dist(P, u) <= 6
end
function Game_ClickTerrain(x, y, z)
    local s = P.pendingGround
    P.pendingGround = nil
    return s ~= nil and castSpell(P, s, nil, { x = x, y = y, z = z })
end
function Game_TraceLine(x1, y1, z1, x2, y2, z2) return blocked({ x = x1, y = y1, z = z1 }, { x = x2, y = y2, z = z2 }) end
function Game_CastingOf(u) return u.casting and (type(u.casting) == "table" and u.casting.spell.id or u.casting) or 0 end
function Game_Dispel(t) return DISPEL[t] or 0 end
