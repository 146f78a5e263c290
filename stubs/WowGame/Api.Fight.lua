-- Stand-in for the game client: the part of its API the fight classes add.
-- UnitPower(unit, type): the later clients' call (001_Boomkin's); type 8 is astral power, world field player.astral
-- (spells spend it with power = "ASTRAL"). Spell field resurrect = health: the spell brings a dead friendly target back.
local W
local load = Game_Load
function Game_Load(w, now)
    W = w
    load(w, now)
end

local POWER = { [0] = "mana", "rage", "focus", "energy", "happiness", [8] = "astral" }
function UnitPower(u, kind)
    local x = u == "player" and W.player
    return x and x[POWER[kind or 0] or ""] or 0
end
