using robotManager.Helpful;
using RDManaged;

namespace wManager.Wow.Helpers.PathFinderClass
{
    /// <summary>
    /// Game (X, Y, Z up) and navigation mesh (recast: x = -Y, y = Z up, z = -X) coordinates; 64 x 64 tiles
    /// centred on the map's origin.
    /// </summary>
    public static class Utility
    {
        public const float TileSize = 533.33333f;
        public static readonly float[] Origin = { -32 * TileSize, 0f, -32 * TileSize };
        public static readonly Vector3 DefaultPolyPickExtents = new Vector3(3.5f, 2000f, 3.5f);
        public static readonly Vector3 BigPolyPickExtents = new Vector3(15.5f, 2000f, 15.5f);
        public static readonly RDSettings RDSettings = new RDSettings { TileSize = TileSize, Origin = Origin };

        public static Vector3 ToRecast(Vector3 v)
        {
            return new Vector3(-v.Y, v.Z, -v.X);
        }

        public static Vector3 ToWoW(Vector3 v)
        {
            return new Vector3(-v.Z, -v.X, v.Y);
        }

        public static Vector3 ToWoW(float[] v)
        {
            return ToWoW(new Vector3(v[0], v[1], v[2]));
        }

        public static float[] ToFloatArray(Vector3 v)
        {
            return new[] { v.X, v.Y, v.Z };
        }
    }
}
