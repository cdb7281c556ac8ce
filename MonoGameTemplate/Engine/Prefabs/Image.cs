/*
 * A game object drawn as a solid-colour rectangle of the given size.
 */
using Microsoft.Xna.Framework;

namespace MonoGameTemplate.Engine.Prefabs
{
    class Image : GameObject
    {
        public Image(Color color, int width, int height)
        {
            sprite = new Sprite(color, width, height);
            transform = new Transform(0, 0, width, height);
        }
    }
}
