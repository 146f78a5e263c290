-- Stand-in for the game client: units that run after their target, slows, roots and stuns, Blink.
-- Unit field speed (yards/s): a unit in combat runs to its target until it is in its reach (range, 5).
-- Aura fields, on the aura or on its spell's aura table: slow (the share of speed it takes), root (no moving), stun (no
-- moving, no swings). The player's root shows in its movement flags (0x1000), a unit's or the player's stun in the unit flags
-- (field stunned, 0x40000). Spell field blink = yards: the caster is put that far ahead and freed of roots and stuns.
local W
Game_OnLoad(function(w) W = w end)

local function of(a, key)
    local s = W.spelldb[a.id]
    if a[key] ~= nil then return a[key] end
    return s and type(s.aura) == "table" and s.aura[key] or nil
end

local function get(u, key)
    for _, a in ipairs(u.auras) do
        if of(a, key) then return of(a, key) end
    end
end

local update = Game_Update
function Game_Update(now)
    local P, dt = W.player, now - W.now
    if get(P, "root") or get(P, "stun") then P.dest, P.fwd, P.strafe = nil, 0, 0 end
    for _, u in ipairs(W.units) do
        if get(u, "stun") then u.nextSwing = now + (u.attackSpeed or 2) end
    end
    update(now)
    for _, u in ipairs(W.units) do
        local t = W.byGuid[u.target]
        if u.speed and u.health > 0 and u.inCombat and t and t.health > 0 and not get(u, "root") and not get(u, "stun") then
            local dx, dy = t.x - u.x, t.y - u.y
            local d, reach = math.sqrt(dx * dx + dy * dy), (u.range or 5) - 0.5
            local step = u.speed * (1 - (get(u, "slow") or 0)) * dt
            if d > reach then
                local k = math.min(step, d - reach) / d
                u.x, u.y, u.facing = u.x + dx * k, u.y + dy * k, math.atan2(dy, dx) % (2 * math.pi)
            end
        end
        u.stunned = get(u, "stun") ~= nil
    end
    P.stunned = get(P, "stun") ~= nil
end

local flags = Game_MoveFlags
function Game_MoveFlags() return flags() + (get(W.player, "root") and 0x1000 or 0) end

local cast = CastSpellByName
function CastSpellByName(name, onSelf)
    local ok, P = cast(name, onSelf), W.player
    local n = (tostring(name):gsub("%s*%(Rank %d+%)$", ""))
    for _, s in ipairs(ok and P.spells or {}) do
        if s.name == n and s.blink then
            P.x, P.y, P.dest = P.x + math.cos(P.facing) * s.blink, P.y + math.sin(P.facing) * s.blink, nil
            for i = #P.auras, 1, -1 do
                if of(P.auras[i], "root") or of(P.auras[i], "stun") then table.remove(P.auras, i) end
            end
            break
        end
    end
    return ok
end
