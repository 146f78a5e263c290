-- Stand-in for the game client: the part of its API and world rules the fight classes add.
-- UnitPower(unit, type): the later clients' call (Boomkin's); type 8 is astral power, world field player.astral
-- (spells spend it with power = "ASTRAL"). Spell field resurrect = health: the spell brings a dead friendly target back.
-- Talent field teaches = a spell record: the talent's first point puts that spell into the spell book.
local W
Game_OnLoad(function(w) W = w end)

local POWER = { [0] = "mana", "rage", "focus", "energy", "happiness", [8] = "astral" }
function UnitPower(u, kind)
    local x = u == "player" and W.player
    return x and x[POWER[kind or 0] or ""] or 0
end

local learn = LearnTalent
function LearnTalent(tab, i)
    local P, n = W.player, 0
    for _, t in ipairs(P.talents) do
        if (t.tab or 1) == tab then
            n = n + 1
            if n == i and t.teaches and (t.rank or 0) == 0 and P.talentPoints > 0 then
                P.spells[#P.spells + 1] = t.teaches
                W.spelldb[t.teaches.id] = W.spelldb[t.teaches.id] or t.teaches
            end
        end
    end
    learn(tab, i)
end
