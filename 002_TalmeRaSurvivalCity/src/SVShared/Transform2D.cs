using System;

namespace System.Numerics
{
    /// <summary>
    /// Position and rotation (radians, from +X) of an entity on the board, plus the flag for a
    /// building mirrored across the isometric diagonal (x and y swapped). A local transform times
    /// its parent's transform gives the world transform.
    /// </summary>
    [Serializable]
    public struct Transform2D : IEquatable<Transform2D>
    {
        public static readonly Transform2D Identity = new Transform2D();

        public Vector2 Position;
        public float Rotation;
        public bool IsIsoMirrored;

        /// <summary>
        /// The rotation as seen after the mirroring: mirrored across the diagonal, an angle a
        /// becomes pi/2 - a, so a facing of +X turns into +Y.
        /// </summary>
        public float ScaledRotation => IsIsoMirrored ? (float)(Math.PI * 0.5) - Rotation : Rotation;

        public static Transform2D CreateTranslation(Vector2 position)
        {
            return new Transform2D { Position = position };
        }

        /// <summary>
        /// Translation and rotation (radians).
        /// </summary>
        public static Transform2D TR(Vector2 position, float rotation)
        {
            return new Transform2D { Position = position, Rotation = rotation };
        }

        /// <summary>
        /// Maps a point of this transform's local space into its parent's space: rotate, mirror,
        /// then move.
        /// </summary>
        public Vector2 TransformPoint(Vector2 point)
        {
            return Position + TransformDirection(point);
        }

        public Vector2 TransformDirection(Vector2 direction)
        {
            float cos = (float)Math.Cos(Rotation);
            float sin = (float)Math.Sin(Rotation);
            var rotated = new Vector2(direction.X * cos - direction.Y * sin, direction.X * sin + direction.Y * cos);
            return IsIsoMirrored ? new Vector2(rotated.Y, rotated.X) : rotated;
        }

        /// <summary>
        /// local * parent: the local transform placed inside the parent.
        /// </summary>
        public static Transform2D operator *(Transform2D local, Transform2D parent)
        {
            return new Transform2D
            {
                Position = parent.TransformPoint(local.Position),
                Rotation = local.Rotation + parent.Rotation,
                IsIsoMirrored = local.IsIsoMirrored != parent.IsIsoMirrored
            };
        }

        public bool Equals(Transform2D other) => Position == other.Position && Rotation == other.Rotation && IsIsoMirrored == other.IsIsoMirrored;

        public override bool Equals(object obj) => obj is Transform2D other && Equals(other);

        public override int GetHashCode() => HashCode.Combine(Position, Rotation, IsIsoMirrored);

        public override string ToString() => string.Format("pos {0}, rot {1}, mirrored {2}", Position, Rotation, IsIsoMirrored);
    }
}
