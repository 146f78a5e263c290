-- Stand-in for the game client: jump release and dismount (the player's `mount` field in the world file).
function AscendStop() P.jumpUntil = nil end
function Dismount() P.mount = nil end
