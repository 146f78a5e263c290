using System;
using System.Collections.Generic;
using System.Threading;
using robotManager.Helpful;
using wManager.Events;
using wManager.Wow.Bot.Tasks;
using wManager.Wow.ObjectManager;
using Math = robotManager.Helpful.Math;
using Timer = robotManager.Helpful.Timer;

namespace wManager.Wow.Helpers
{
    /// <summary>
    /// Battleground fight loop. The public StartFight overloads return a guid to skip, or 0. Fight
    /// state such as InFight and the start time is shared with Fight through the properties below.
    /// </summary>
    public static class FightBG
    {
        #region public

        public static bool MoveDuringCombat;
        
        public static long CombatStartAtTime
        {
            get { return Fight.CombatStartAtTime; }
            set { Fight.CombatStartAtTime = value; }
        }

        public static long CombatStartSince
        {
            get { return Fight.CombatStartSince; }
        }

        /// <summary>
        /// Start fight on the current target
        /// </summary>
        /// <returns>
        /// Return Guid target if she must be blacklisted, in the other case return 0
        /// </returns>
        public static ulong StartFight()
        {
            lock (Fight.FightLock)
            {
                // With no target the guid is 0 and RunFight returns 0 at once. The lock on
                // Fight.FightLock is re-entrant, so the nested locks below do not block this
                // thread.
                return StartFight(ObjectManager.ObjectManager.Me.Target);
            }
        }

        /// <summary>
        /// Start fight on the specific target
        /// </summary>
        /// <param name="guid">Guid of the target to attack</param>
        /// <returns>
        /// Return Guid target if she must be blacklisted, in the other case return 0
        /// </returns>
        public static ulong StartFight(ulong guid)
        {
            lock (Fight.FightLock)
            {
                // Stamped before RunFight so CombatStartSince counts from the moment this call
                // begins.
                CombatStartAtTime = Others.Times;
                ulong result = RunFight(guid);

                // Runs on every exit path of RunFight, so InFight is false again before the fight
                // event is raised.
                StopFight();

                FightEvents.Launch(result);
                return result;
            }
        }

        /// <summary>
        /// Start the fight
        /// </summary>
        /// <param name="candidateGuid">Guid of the target to attack</param>
        static private ulong RunFight(ulong candidateGuid)
        {
            lock (Fight.FightLock)
            {
                Timer waitToUseTraceLineAfterCCGiveUp = null;
                // Only for ranges of 15 or less. After the first 1000, and then every 3000, a cast
                // is stopped with SpellStopCasting while the target is ours and we are not
                // casting.
                if (CustomClass.GetRange <= 15)
                    waitToUseTraceLineAfterCCGiveUp = new Timer(1000);
                WoWUnit target = null;

                try
                {
                    if (candidateGuid.IsZero()) return 0;

	                target = new WoWUnit(ObjectManager.ObjectManager.GetObjectByGuid(candidateGuid).GetBaseAddress);
                    if (!target.IsValid)
                    {
                        Logging.WriteDebug("Fight finished with success (invalid target after approach).");
                        // An invalid target returns its guid so the caller skips it. A dead target
                        // returns 0.
                        return candidateGuid;
                    }
                    if (target.IsDead)
                    {
                        Logging.WriteDebug("Fight finished with success (dead target after approach).");
                        return 0;
                    }
                    InFight = true;
                    if (FightEvents.LaunchStart(target))
                        return 0;
                    MovementManager.Face(target);
                    Thread.Sleep(100);

                    if (ObjectManager.ObjectManager.Me.GetMove && target.GetDistance < CustomClass.GetRange)
                        MovementManager.StopMoveTo();

                    // Captured once. If the target drifts more than 40 from this point between
                    // passes, or more than 45 during an approach, the fight ends with 0.
                    Vector3 lastTargetPos = target.Position;
                    Timer msOutOfRange = null;
                    
                    while (true)
                    {
                        if (target.Position.DistanceTo(lastTargetPos) > 40)
                        {
                            Logging.WriteDebug("Fight finished with fail.");
                            return 0;
                        }

                        List<WoWUnit> mobsOnMe = ObjectManager.ObjectManager.GetUnitAttackPlayer();
                        if (mobsOnMe.Count > 0)
                        {
                            // When a non-pet attacker is closer than the target, the fight ends
                            // with 0 so the caller can pick that mob.
                            if (ObjectManager.ObjectManager.GetNearestWoWUnit(mobsOnMe, true).GetDistance < target.GetDistance &&
                                !ObjectManager.ObjectManager.GetNearestWoWUnit(mobsOnMe, true).IsPet)// Dont swap target if the other mob is a pet
                            {
                                Logging.WriteDebug("Fight finished with success (mobs are atacking us).");
                                return 0;
                            }
                        }

                        // Approach branch. It is taken when the target is beyond range + 30, or
                        // when TraceLineGo reports the line of sight blocked.
                        if (target.GetDistance > CustomClass.GetRange + 30 || TraceLine.TraceLineGo(target.Position))
                        {
                            bool pathComplete;
                            List<Vector3> path = PathFinder.FindPath(target.Position, out pathComplete);

                            // Skipped when the target already fights us, so an incomplete path
                            // never drops a mob that is hitting us.
                            if (!pathComplete && wManagerSetting.CurrentSetting.BlackListIfNotCompletePath &&
                                !target.InCombatWithMe)
                            {
                                Logging.WriteDebug("Path not complete to " + target.Name + " I jump to the next mob.");
                                return target.Guid;
                            }

                            // While already moving, waypoints within 4 of us are dropped so Go
                            // does not turn back to reach them.
                            while (((MovementManager.InMovement || ObjectManager.ObjectManager.Me.GetMove) &&
                                   path.Count > 0) && (path[0].DistanceTo(ObjectManager.ObjectManager.Me.Position) < 4))
                            {
                                path.RemoveAt(0);
                            }

                            // Waits for the current cast to end, at most 50000, before moving.
                            Timer SpellCastMaximumWaitingTime = new Timer(50000);
                            while (!SpellCastMaximumWaitingTime.IsReady && ObjectManager.ObjectManager.Me.IsCast &&
                                   Conditions.InGameAndConnectedAndAliveAndProductStartedNotInPause)
                                Thread.Sleep(300);

                            MovementManager.Go(path);
                            // The length is truncated before scaling. For a 100-long path,
                            // (int)(100/3)*1000 + 15000 = 48000.
                            msOutOfRange =
                                new Timer(
                                    ((int)
                                     ((Math.DistanceListVectors3(path, ObjectManager.ObjectManager.Me.Position))/3)*1000 +
                                     15000));
                            Vector3 targetPosition = target.Position;

                            // Set when the target moves more than range + 6 from where the path
                            // was built. The outer loop then re-checks drift and builds a new
                            // path.
                            bool targetMoved = false;
                            // At most every 400, the target is retargeted while it is within 50,
                            // visible, and we are not casting.
                            Timer tempoInteractGameobject = new Timer(400);
                            while (Conditions.InGameAndConnectedAndAliveAndProductStartedNotInPause &&
                                   MovementManager.InMovement &&
                                   InFight &&
                                   target.IsValid && !target.IsDead && (target.GetDistance > CustomClass.GetRange + 30 || TraceLine.TraceLineGo(target.Position)))
                            {
                                if (FightEvents.LaunchLoop(target))
                                    return 0;

                                // Target moved
                                if (targetPosition.DistanceTo(target.Position) > CustomClass.GetRange + 6)
                                {
                                    targetMoved = true;
                                    break;
                                }

                                if (msOutOfRange.IsReady && TraceLine.TraceLineGo(target.Position)) //Can't attack target
                                {
                                    Logging.WriteDebug("Fight finished with fail (max delay).");
                                    return target.Guid;
                                }

                                // A position at the origin means the target has no position, so
                                // its guid is returned.
                                if (target.Position.DistanceTo2D(Vector3.Zero) <= 0.01)
                                {
                                    Logging.WriteDebug("Fight finished with success (no target position).");
                                    return target.Guid;
                                }

                                if (target.Position.DistanceTo(lastTargetPos) > 45)
                                {
                                    Logging.WriteDebug("Fight finished with fail.");
                                    return 0;
                                }

                                if (tempoInteractGameobject.IsReady)
                                {
                                    
                                    if (target.GetDistance < 50 &&
                                        !ObjectManager.ObjectManager.Me.IsCast &&
                                        !target.IsMyTarget && !TraceLine.TraceLineGo(target.Position))
                                    {
                                        Interact.InteractGameObject(target.GetBaseAddress,
                                                                    !ObjectManager.ObjectManager.Me.GetMove);
                                    }
                                    tempoInteractGameobject.Reset();
                                }

                                Thread.Sleep(80);
                            }

                            if (targetMoved)
                                continue;

                            // The approach loop also ends when movement stops by itself; only a
                            // cleared InFight or a lost game state ends the fight here.
                            if (!InFight || !Conditions.InGameAndConnectedAndAliveAndProductStartedNotInPause)
                            {
                                Logging.WriteDebug("Fight finished with fail or logout.");
                                return 0;
                            }
                        }

                        // Only null when the approach branch was skipped. It uses the straight
                        // distance in the same formula, so 30 gives 10*1000 + 15000 = 25000.
                        if (msOutOfRange == null)
                            msOutOfRange =
                                new Timer(
                                    ((int)(ObjectManager.ObjectManager.Me.Position.DistanceTo(target.Position)/3)*
                                     1000 + 15000));

                        // Stops 1.5 inside range, so small target movements do not push us back
                        // out of range.
                        if (MovementManager.InMovement && target.GetDistance < CustomClass.GetRange - 1.5)
                            MovementManager.StopMove();
                        Thread.Sleep(300);

                        if (target.GetDistance < CustomClass.GetRange - 1.5 &&
                            ObjectManager.ObjectManager.Me.GetMove && !ObjectManager.ObjectManager.Me.IsCast)
                            MovementManager.StopMoveTo();

                        bool lostLineOfSight = false;
                        // Exits when the target dies or becomes invalid, when InFight is cleared,
                        // when we board a transport, or when the game state check fails.
                        while (Conditions.InGameAndConnectedAndAliveAndProductStartedNotInPause && (InFight && target.IsValid && !target.IsDead && !ObjectManager.ObjectManager.Me.InTransport))
                        {
                            if (FightEvents.LaunchLoop(target))
                                return 0;

                            if (target.Position.DistanceTo2D(Vector3.Zero) < 0.01)
                            {
                                Logging.WriteDebug("Fight finished with success (no target position).");
                                return target.Guid;
                            }
                            if (waitToUseTraceLineAfterCCGiveUp != null &&
                                waitToUseTraceLineAfterCCGiveUp.IsReady &&
                                ObjectManager.ObjectManager.Target.Guid == target.Guid && !ObjectManager.ObjectManager.Me.IsCast)
                            {
                                Lua.LuaDoString("SpellStopCasting();");
                                waitToUseTraceLineAfterCCGiveUp = new Timer(3000);
                            }

                            if (!target.IsMyTarget && !target.IsDead && !ObjectManager.ObjectManager.Me.IsCast)
                            {
                                Interact.InteractGameObject(target.GetBaseAddress, target.GetDistance < CustomClass.GetRange);
                            }

                            if (target.GetDistance > CustomClass.GetRange + 0.5f && !ObjectManager.ObjectManager.Me.IsCast)
                            {
                                if (MovementManager.InMovement)
                                    MovementManager.StopMove();
                                if (wManagerSetting.CurrentSetting.RandomJumping && Others.Random(1, 30) == 5)
                                    Move.JumpOrAscend(Move.MoveAction.PressKey);
                                MovementManager.MoveTo(target);
                            }

                            // Leaving the inner loop with this flag sends the outer loop back into
                            // the approach branch, because TraceLineGo is still true.
                            if (TraceLine.TraceLineGo(target.Position))
                            {
                                lostLineOfSight = true;
                                break;
                            }

                            if (MovementManager.InMovement && target.GetDistance < CustomClass.GetRange)
                                MovementManager.StopMove();
                            if (target.GetDistance < CustomClass.GetRange &&
                                ObjectManager.ObjectManager.Me.GetMove)
                                MovementManager.StopMoveTo();
                            MovementManager.Face(target);
                            // We give up only when the time has run out, line of sight is blocked,
                            // and the target is above 95% health.
                            if (msOutOfRange.IsReady && TraceLine.TraceLineGo(target.Position) &&
                                target.HealthPercent > 95)
                            {
                                Logging.WriteDebug("Fight finished with fail (max delay).");
                                return target.Guid;
                            }

                            // Dismounts a few yards before range. The margin is random, between 3
                            // and 8, and measured in 2D.
                            if (ObjectManager.ObjectManager.Me.IsMounted &&
                                target.GetDistance2D <= CustomClass.GetRange + Others.Random(3, 8))
                                MountTask.DismountMount(false, true, 120);

                            // Only when close, in range, in front of the target and targeted by
                            // it. Random values with no case leave the character still.
                            if (MoveDuringCombat && target.GetDistance < 10 && !ObjectManager.ObjectManager.Me.IsCast && target.GetDistance <= CustomClass.GetRange && target.MyCharacterInFrontHim && target.IsTargetingMe)
                            {
                                switch(Others.Random(1,10))
                                {
                                    case 1:
                                        Move.Forward(Move.MoveAction.PressKey, Others.Random(100, 500));
                                        break;
                                    case 2:
                                        Move.Forward(Move.MoveAction.DownKey);
                                        Move.StrafeLeft(Move.MoveAction.PressKey, Others.Random(100, 500));
                                        Move.Forward(Move.MoveAction.UpKey);
                                        break;
                                    case 3:
                                        Move.Forward(Move.MoveAction.DownKey);
                                        Move.StrafeRight(Move.MoveAction.PressKey, Others.Random(100, 500));
                                        Move.Forward(Move.MoveAction.UpKey);
                                        break;
                                    case 4:
                                        Move.StrafeRight(Move.MoveAction.PressKey, Others.Random(100, 500));
                                        break;
                                    case 5:
                                        Move.StrafeLeft(Move.MoveAction.PressKey, Others.Random(100, 500));
                                        break;
                                    case 6:
                                        Move.Forward(Move.MoveAction.DownKey);
                                        Move.JumpOrAscend(Move.MoveAction.PressKey);
                                        Thread.Sleep(Others.Random(100, 500));
                                        Move.Forward(Move.MoveAction.UpKey);
                                        break;
                                }
                            }

                            Thread.Sleep(50);

                        }

                        if (lostLineOfSight)
                            continue;

                        // Normal end: the target died or became invalid, or InFight was cleared.
                        MovementManager.StopMove();
                        MovementManager.StopMoveTo();

                        InFight = false;
                        break;
                    }
                }
                catch (Exception e)
                {
                    // Execution continues to the return below, so a fight that threw still returns
                    // the target's guid if one was built.
                    Logging.WriteError("FightBG RunFight: " + e, true);
                    InFight = false;
                }

                try
                {
                    // Reached after a normal end or an exception, so any built target returns its
                    // guid here.
                    if (target != null)
                        return target.Guid;
                }
                catch
                {
                }
                return 0;
            }
        }

        /// <summary>
        /// Stop fight on the current target
        /// </summary>
        public static void StopFight()
        {
            try
            {
                InFight = false;
            }
            catch (Exception exception)
            {
                Logging.WriteError("StopFight: " + exception, true);
                InFight = false;
            }
        }

        #endregion

        #region private

        /// <summary>
        /// Backed by Fight.InFight. Both loops in RunFight exit once it is false, so setting it
        /// false through Fight ends the fight.
        /// </summary>
        private static bool InFight
        {
            get { return Fight.InFight; }
            set { Fight.InFight = value; }
        }

        #endregion
    }
}
