// Stand-in for the Unity engine: the plain values and math that the game's scripts use.
namespace UnityEngine
{
    public static class Mathf
    {
        public const float PI = 3.1415927f;

        public static float Sin(float f) { return (float)System.Math.Sin(f); }

        public static float Cos(float f) { return (float)System.Math.Cos(f); }

        public static float Abs(float f) { return System.Math.Abs(f); }
    }

    public static class Random
    {
        /// <summary>
        /// No seed can be set on this generator, unlike Unity's Random.InitState, so draws cannot
        /// be made to repeat from one run to the next.
        /// </summary>
        static readonly System.Random random = new System.Random();

        /// <summary>max excluded, as the engine's int overload.</summary>
        public static int Range(int min, int max)
        {
            return random.Next(min, max);
        }

        /// <summary>Both ends included, as the engine's float overload.</summary>
        public static float Range(float min, float max)
        {
            return min + (max - min) * random.Next(0, 16777217) / 16777216f;
        }
    }

    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static Vector2 zero { get { return new Vector2(0f, 0f); } }

        public static implicit operator Vector2(Vector3 v)
        {
            return new Vector2(v.x, v.y);
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 one { get { return new Vector3(1f, 1f, 1f); } }
        public static Vector3 up { get { return new Vector3(0f, 1f, 0f); } }

        public static Vector3 operator *(Vector3 v, float d)
        {
            return new Vector3(v.x * d, v.y * d, v.z * d);
        }
    }
}
