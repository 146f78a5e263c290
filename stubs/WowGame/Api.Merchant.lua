-- Stand-in for the game client: its gossip and merchant windows (GossipTitleButton1..32:Click(), GetMerchantNumItems,
-- GetMerchantItemInfo, BuyMerchantItem). World-file fields of a unit:
--   gossip = { option, ... }: the gossip window's options in button order; "vendor" opens the unit's merchant window,
--     any other option closes the gossip window;
--   merchant = { { id (an entry of items), price (copper a lot), count (items a lot, default 1) }, ... }.
-- Interacting with a unit opens its gossip window, or its merchant window when it has no gossip. A window closes when
-- the player is more than 6 yards from its unit. Buying n lots spends n * price money and stacks n * count items into
-- the bags (up to the item's stack); without the money or the bag room nothing is bought.
local W, P, win
local load, interact = Game_Load, Game_Interact

function Game_Load(w, now)
    W, P, win = w, w.player, nil
    load(w, now)
end

function Game_Interact(g)
    local ok, u = interact(g), W.byGuid[g]
    if ok and u and (u.gossip or u.merchant) then win = { unit = u, kind = u.gossip and "gossip" or "merchant" } end
    return ok
end

local function open(kind)
    if win then
        local u = win.unit
        local dx, dy, dz = u.x - P.x, u.y - P.y, u.z - P.z
        if math.sqrt(dx * dx + dy * dy + dz * dz) > 6 then win = nil end
    end
    return win and win.kind == kind and win.unit or nil
end

for i = 1, 32 do
    _G["GossipTitleButton" .. i] = { Click = function()
        local u = open("gossip")
        local o = u and u.gossip[i]
        if not o then return end
        win = (o == "vendor" and u.merchant) and { unit = u, kind = "merchant" } or nil
    end }
end

function GetMerchantNumItems()
    local u = open("merchant")
    return u and #u.merchant or 0
end

function GetMerchantItemInfo(i)
    local u = open("merchant")
    local m = u and u.merchant[i]
    local t = m and W.items[m.id]
    if t then return t.name, t.texture or "Interface\\Icons\\INV_Misc_QuestionMark", m.price or 0, m.count or 1, -1, 1 end
end

function BuyMerchantItem(i, n)
    local u = open("merchant")
    local m = u and u.merchant[i]
    if not m then return end
    n = n or 1
    local cost, left, stack = (m.price or 0) * n, (m.count or 1) * n, W.items[m.id].stack or 1
    local room, guid = 0, 0x40000000000
    for b = 0, 4 do
        local bag = P.bags[b]
        for s = 1, bag and bag.slots or 0 do
            local it = bag.items[s]
            if not it then room = room + stack
            else
                if it.id == m.id then room = room + math.max(0, stack - it.count) end
                guid = math.max(guid, it.guid)
            end
        end
    end
    if cost > (P.money or 0) or room < left then return end
    P.money = (P.money or 0) - cost
    for b = 0, 4 do
        local bag = P.bags[b]
        for s = 1, bag and bag.slots or 0 do
            local it = bag.items[s]
            if left > 0 and (not it or it.id == m.id) then
                if not it then
                    guid = guid + 1
                    it = { id = m.id, count = 0, guid = guid }
                    bag.items[s] = it
                end
                local k = math.min(left, stack - it.count)
                it.count, left = it.count + math.max(0, k), left - math.max(0, k)
            end
        end
    end
end
