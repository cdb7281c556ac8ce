/*
 * A texture region with a tint and a draw depth. The depth orders drawing in the back-to-front
 * world pass.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace MonoGameTemplate
{
    class Sprite
    {
        public Texture2D texture;
        public Rectangle source;
        public Color color = Color.White;
        public float depth;

        public Sprite(Texture2D texture, int x, int y, int width, int height)
        {
            this.texture = texture;
            source = new Rectangle(x, y, width, height);
        }

        /// <summary>
        /// Draws the 1×1 white pixel tinted by the colour; the drawn size comes from the transform.
        /// </summary>
        public Sprite(Color color, int width, int height) : this(Assets.pixel, 0, 0, 1, 1)
        {
            this.color = color;
        }
    }
}
