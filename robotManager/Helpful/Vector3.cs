/*
 * Holds a position, a movement kind in Type ("Flying" and "Swimming" are the kinds tested, "None"
 * the default) and an Action text. It measures distances in 3D or on the X-Y plane.
 */
using System;
using System.Globalization;

namespace robotManager.Helpful
{
    [Serializable]
    public class Vector3
    {
        public float X { get; set; }
        public float Y { get; set; }
        public float Z { get; set; }
        public string Type { get; set; } = "None";
        public string Action { get; set; } = "";

        public Vector3()
        {
        }

        public Vector3(float x, float y, float z, string type = "None")
        {
            X = x;
            Y = y;
            Z = z;
            Type = type;
        }

        /// <summary>
        /// Unlike the chained constructor, this copy constructor also copies Action.
        /// </summary>
        public Vector3(Vector3 other) : this(other.X, other.Y, other.Z, other.Type)
        {
            Action = other.Action;
        }

        public static Vector3 Zero
        {
            // Builds a new point on every read, so changing the result never affects later uses of
            // Zero.
            get { return new Vector3(); }
        }

        public bool IsFlying()
        {
            return Type == "Flying";
        }

        public bool IsSwimming()
        {
            return Type == "Swimming";
        }

        public float DistanceTo(Vector3 to)
        {
            float dz = Z - to.Z;
            // From (0,0,0) to (3,4,12), the squared plane distance is 25; adding 144 gives 169,
            // whose root is 13.
            return (float)System.Math.Sqrt(DistanceSquared2D(to) + dz * dz);
        }

        public float DistanceTo2D(Vector3 to)
        {
            // Ignores Z, so the same two points are 5 apart here.
            return (float)System.Math.Sqrt(DistanceSquared2D(to));
        }

        private float DistanceSquared2D(Vector3 to)
        {
            float dx = X - to.X, dy = Y - to.Y;
            return dx * dx + dy * dy;
        }

        public override string ToString()
        {
            // Invariant culture keeps the decimal point a dot, e.g. "1.5 ; 2 ; 3 ; None".
            return string.Format(CultureInfo.InvariantCulture, "{0} ; {1} ; {2} ; {3}", X, Y, Z, Type);
        }
    }
}
