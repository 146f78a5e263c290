-- Stand-in for the game client: jump release and dismount (the player's `mount` field in the world file).
local W
Game_OnLoad(function(w) W = w end)

function AscendStop() W.player.jumpUntil = nil end
function Dismount() W.player.mount = nil end
