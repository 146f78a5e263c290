using System.Collections.Generic;

namespace wManager.Wow.Helpers
{
    public static class DefaultConstSettings
    {
        /// <summary>
        /// Built-in off-mesh connections, added to the user's; none are known here.
        /// </summary>
        public static readonly List<PathFinder.OffMeshConnection> OffMeshConnectionsDefault = new List<PathFinder.OffMeshConnection>();
    }
}
