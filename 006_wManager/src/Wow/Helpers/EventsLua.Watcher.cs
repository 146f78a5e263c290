namespace wManager.Wow.Helpers
{
    public partial class EventsLua
    {
        /// <summary>
        /// Run with its names replaced: the first run makes the frame wWatcherWoW that notes each event the game fires;
        /// every run hands the names noted since the run before to the global wManager (a list).
        /// </summary>
        private const string _luaBuildEventsWatcher =
            "if not wWatcherWoW then wWatcherWoW = CreateFrame('Frame', 'wWatcherWoW') wWatcherWoW.fired = {} wWatcherWoW:RegisterAllEvents() " +
            "wWatcherWoW:SetScript('OnEvent', function() table.insert(wWatcherWoW.fired, event) end) end " +
            "wManager = wWatcherWoW.fired wWatcherWoW.fired = {}";
    }
}
