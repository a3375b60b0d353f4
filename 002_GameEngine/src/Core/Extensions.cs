using System;
using System.Globalization;
using Microsoft.Xna.Framework;

namespace GameEngine.Core
{
    /// <summary>
    /// Math helpers and the text formats of the XML templates: vectors, colors and quaternions are
    /// written as numbers separated by spaces or commas ("1 2 3", "255,0,0,255").
    /// </summary>
    public static class Extensions
    {
        public static readonly IFormatProvider culture = CultureInfo.InvariantCulture;

        static float[] ParseFloats(string value, int count)
        {
            string[] parts = value.Split(new[] { ' ', ',', ';', '\t', '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length < count)
                throw new FormatException("Expected " + count + " numbers: " + value);
            float[] result = new float[parts.Length];
            for (int i = 0; i < parts.Length; i++)
                result[i] = float.Parse(parts[i], NumberStyles.Float, culture);
            return result;
        }

        public static Vector3 ParseVector(string value)
        {
            float[] f = ParseFloats(value, 3);
            return new Vector3(f[0], f[1], f[2]);
        }

        /// <summary>
        /// Red, green, blue and optional alpha, each 0-255.
        /// </summary>
        public static Color ParseColor(string value)
        {
            float[] f = ParseFloats(value, 3);
            return new Color((int)f[0], (int)f[1], (int)f[2], f.Length > 3 ? (int)f[3] : 255);
        }

        public static Quaternion ParseQuternion(string value)
        {
            float[] f = ParseFloats(value, 4);
            return new Quaternion(f[0], f[1], f[2], f[3]);
        }

        /// <summary>
        /// The shortest rotation that turns direction <paramref name="to"/> onto direction
        /// <paramref name="from"/> (both unit length): a body whose initial axis is <c>to</c>
        /// gets that axis pointing along <c>from</c>.
        /// </summary>
        public static void CreateRotationBetweenVectors(ref Vector3 from, ref Vector3 to, out Quaternion rotation)
        {
            float dot = MathHelper.Clamp(Vector3.Dot(to, from), -1f, 1f);
            Vector3 axis = Vector3.Cross(to, from);
            if (axis.LengthSquared() < 1e-12f)
            {
                if (dot > 0)
                {
                    rotation = Quaternion.Identity;
                    return;
                }
                // Opposite directions: half a turn about any axis perpendicular to them.
                axis = Vector3.Cross(to, Vector3.UnitX);
                if (axis.LengthSquared() < 1e-6f)
                    axis = Vector3.Cross(to, Vector3.UnitY);
            }
            axis.Normalize();
            rotation = Quaternion.CreateFromAxisAngle(axis, (float)Math.Acos(dot));
        }

        public static void CreateRotationBetweenVectors(ref Vector3 from, ref Vector3 to, out Matrix rotation)
        {
            Quaternion q;
            CreateRotationBetweenVectors(ref from, ref to, out q);
            rotation = Matrix.CreateFromQuaternion(q);
        }

        public static Matrix ToRotationMatrix(this Quaternion rotation)
        {
            return Matrix.CreateFromQuaternion(rotation);
        }

        public static void ToRotationMatrix(this Quaternion rotation, out Matrix matrix)
        {
            Matrix.CreateFromQuaternion(ref rotation, out matrix);
        }

        /// <summary>
        /// Wraps an index into [0, count), also from below: -1 gives count - 1.
        /// </summary>
        public static int GetCircularIndex(this int index, int count)
        {
            return ((index % count) + count) % count;
        }

        public static int Clamp(this int value, int min, int max)
        {
            return Math.Min(Math.Max(value, min), max);
        }

        /// <summary>
        /// The angle in radians that turns <paramref name="a"/> onto <paramref name="b"/>,
        /// in (-pi, pi]; positive is from +X toward +Y.
        /// </summary>
        public static float SignedAngle(this Vector2 vector, ref Vector2 a, ref Vector2 b)
        {
            return (float)Math.Atan2(a.X * b.Y - a.Y * b.X, a.X * b.X + a.Y * b.Y);
        }

        public static string SafeTruncate(this string value, int length)
        {
            return value.Length > length ? value.Substring(0, length) : value;
        }
    }
}
