-- Stand-in for the game client: a hunter's pet. Pet unit field happiness (1 to 3, 3 when absent) answers
-- GetPetHappiness. A player spell with feed = true (Feed Pet) asks for a bag item: PickupContainerItem then feeds it,
-- the pet is happy again and gets the spell's aura ({ id, duration }; its name is the record of that id). A pet spell with taunt = true turns the pet's
-- target on the pet. PetAttack sends the pet at the player's target.
local W
Game_OnLoad(function(w) W = w end)

local function pet() return W.byGuid[W.player.pet or 0] end

function GetPetHappiness()
    local p = pet()
    if p then return p.happiness > 0 and p.happiness or 3, 0, 0 end
end

function PetAttack()
    local p = pet()
    if p then p.target = W.player.target end
end

local castByName = CastSpellByName
function CastSpellByName(name, onSelf)
    for _, s in ipairs(W.player.spells) do
        if s.feed and s.name == name then W.feeding = s return true end
    end
    return castByName(name, onSelf)
end

local targeting, stopTargeting = SpellIsTargeting, SpellStopTargeting
function SpellIsTargeting() return W.feeding ~= nil or targeting() end
function SpellStopTargeting() W.feeding = nil stopTargeting() end

local pickup = PickupContainerItem
function PickupContainerItem(b, s)
    local f, p, bag = W.feeding, pet(), W.player.bags[b]
    if not f then return pickup(b, s) end
    W.feeding = nil
    local it = bag and bag.items[s]
    if not (it and p and p.health > 0) then return end
    it.count = it.count - 1
    if it.count <= 0 then bag.items[s] = nil end
    local a = type(f.aura) == "table" and f.aura or {}
    p.happiness = 3
    p.auras[#p.auras + 1] = { id = a.id or f.id, name = a.name or f.name, caster = W.player.guid, expires = a.duration and W.now + a.duration }
end

local cast = CastSpell
function CastSpell(i, kind)
    local ok, p = cast(i, kind), kind == "pet" and pet()
    local t = ok and p and p.spells[i].taunt and W.byGuid[p.target]
    if t then t.target = p.guid end
    return ok
end
