namespace wManager.Wow.Helpers
{
    public partial class EventsLua
    {
        /// <summary>
        /// The watcher frame (global "wWatcherWoW") collects every game event fired; each run hands the names fired since
        /// the last run over in the table "wManager" and starts a new list.
        /// </summary>
        private static readonly string _luaBuildEventsWatcher =
            "if not wWatcherWoW then wWatcherWoW = CreateFrame('Frame') wWatcherWoW.fired = {} wWatcherWoW:RegisterAllEvents() " +
            "wWatcherWoW:SetScript('OnEvent', function() table.insert(wWatcherWoW.fired, event) end) end " +
            "wManager = wWatcherWoW.fired wWatcherWoW.fired = {}";
    }
}
