/*
 * Text drawn in the screen-space UI pass at a pixel position, using a uniform scale.
 */
using FontStashSharp;
using Microsoft.Xna.Framework;

namespace MonoGameTemplate
{
    class Textbox
    {
        public SpriteFontBase font;
        public Vector2 position;
        public string text;
        public float scale = 1;

        public Textbox(SpriteFontBase font, int x, int y, string text)
        {
            this.font = font;
            position = new Vector2(x, y);
            this.text = text;
        }
    }
}
