-- Stand-in for the game client: its quest log, quest givers and quest gossip, over the world of GameApi.lua.
-- World-file section: quests = { { id, name, level, minLevel, givers = { entries of units or game objects }, item (id of a bag
--   item that starts it), turnIn = { entries }, objectives = { { kill = unit name, count, done } } }, ...,
--   log = { ids in the quest log }, completed = { ids turned in } }.
-- Interacting with a giver opens its quest window when it has one quest for the player, else its quest gossip. A kill objective
-- counts the deaths of units of that name. The client keeps quest ids outside its Lua API: here GetQuestLogTitle gives the id as a
-- 7th value and GetQuestsCompleted() a table keyed by the ids turned in.
local W, P, Q, window

local function has(list, x)
    for i, v in ipairs(list or {}) do if v == x then return i end end
end

local function done(q)
    for _, o in ipairs(q.objectives) do if (o.done or 0) < (o.count or 1) then return false end end
    return true
end

local load = Game_Load
function Game_Load(w, now)
    load(w, now)
    W, P, window = w, w.player, nil
    Q = w.quests or {}
    Q.byId, Q.done, Q.log = {}, {}, Q.log or {}
    for _, q in ipairs(Q) do
        q.objectives = q.objectives or {}
        Q.byId[q.id] = q
    end
    for _, id in ipairs(Q.completed or {}) do Q.done[id] = true end
end

local interact = Game_Interact
function Game_Interact(g)
    local ok, x = interact(g), W.byGuid[g]
    if not ok or not x.entry then return ok end
    local available, active = {}, {}
    for _, q in ipairs(Q) do
        if has(Q.log, q.id) then
            if has(q.turnIn, x.entry) then active[#active + 1] = q end
        elseif not Q.done[q.id] and has(q.givers, x.entry) and P.level >= (q.minLevel or 1) then
            available[#available + 1] = q
        end
    end
    window = nil
    if #available + #active == 1 then window = { quest = available[1] or active[1], page = available[1] and "detail" or "progress" }
    elseif #available + #active > 1 then window = { available = available, active = active } end
    return ok
end

local use = UseContainerItem
function UseContainerItem(b, s)
    local it = P.bags[b] and P.bags[b].items[s]
    for _, q in ipairs(Q) do
        if it and q.item == it.id then
            if not has(Q.log, q.id) and not Q.done[q.id] then window = { quest = q, page = "detail" } end
            return
        end
    end
    return use(b, s)
end

local deaths = CreateFrame("Frame")
deaths:RegisterEvent("CHAT_MSG_COMBAT_HOSTILE_DEATH")
deaths:SetScript("OnEvent", function(self, e, msg)
    for _, id in ipairs(Q.log) do
        for _, o in ipairs(Q.byId[id].objectives) do
            if o.kill and msg == o.kill .. " dies." and (o.done or 0) < (o.count or 1) then o.done = (o.done or 0) + 1 end
        end
    end
end)

function GetNumGossipAvailableQuests() return window and window.available and #window.available or 0 end
function GetNumGossipActiveQuests() return window and window.active and #window.active or 0 end
function SelectGossipAvailableQuest(i)
    local q = window and window.available and window.available[i]
    if q then window = { quest = q, page = "detail" } end
end
function SelectGossipActiveQuest(i)
    local q = window and window.active and window.active[i]
    if q then window = { quest = q, page = "progress" } end
end
function AcceptQuest()
    if window and window.page == "detail" and #Q.log < 20 then
        Q.log[#Q.log + 1] = window.quest.id
        window = nil
    end
end
function CompleteQuest()
    if window and window.page == "progress" and done(window.quest) then window.page = "complete" end
end
function GetQuestReward(choice)
    if window and window.page == "complete" then
        table.remove(Q.log, has(Q.log, window.quest.id))
        Q.done[window.quest.id] = true
        window = nil
    end
end
function CloseQuest() window = nil end

function GetNumQuestLogEntries() return #Q.log, #Q.log end
function GetQuestLogTitle(i)
    local q = Q.byId[Q.log[i] or 0]
    if q then return q.name, q.level or 1, nil, nil, nil, done(q) and 1 or nil, q.id end
end
function SelectQuestLogEntry(i) Q.selected = i end
function GetQuestLogLeaderBoard(n, i)
    local q = Q.byId[Q.log[i or Q.selected or 0] or 0]
    local o = q and q.objectives[n]
    if o then return o.kill .. " slain: " .. (o.done or 0) .. "/" .. (o.count or 1), "monster", (o.done or 0) >= (o.count or 1) and 1 or nil end
end
function GetQuestsCompleted()
    local t = {}
    for id in pairs(Q.done) do t[id] = true end
    return t
end
