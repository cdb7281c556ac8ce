/*
 * Random helpers over the shared generator; both return values from min up to, but not including,
 * max.
 */
using System;

namespace MonoGameTemplate
{
    static class Geometry
    {
        public static float RandomFloat(float min, float max)
        {
            return min + Random.Shared.NextSingle() * (max - min);
        }

        public static int RandomInt(int min, int max)
        {
            return Random.Shared.Next(min, max);
        }
    }
}
