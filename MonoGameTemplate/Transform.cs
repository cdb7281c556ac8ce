/*
 * Position, origin and size of an object. The bounds are derived on each read, with the origin
 * subtracted from the position.
 */
using Microsoft.Xna.Framework;

namespace MonoGameTemplate
{
    class Transform
    {
        public Vector2 position;
        public Vector2 origin;
        public Point size;

        public Transform(int x, int y, int width, int height)
        {
            position = new Vector2(x, y);
            size = new Point(width, height);
        }

        /// <summary>
        /// ToPoint truncates, so a position of 10.9 gives a left edge of 10.
        /// </summary>
        public Rectangle bounds => new Rectangle((position - origin).ToPoint(), size);
    }
}
