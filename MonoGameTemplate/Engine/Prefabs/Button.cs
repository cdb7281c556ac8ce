/*
 * A clickable UI object whose sprite and transform share one size, taken either from a texture's
 * bounds or from an explicit width and height, with its origin at the top-left corner. Clicking
 * runs the callback given at construction and discards the string it returns.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System;

namespace MonoGameTemplate.Engine.Prefabs
{
    class Button : GameObject
    {
        private readonly Func<string> Callback;

        public Button(Texture2D texture, Func<string> callback)
        {
            Callback = callback;
            sprite = new Sprite(texture, 0, 0, texture.Bounds.Width, texture.Bounds.Height);
            transform = new Transform(0, 0, texture.Bounds.Width, texture.Bounds.Height);
            transform.origin = new Vector2(0f, 0f);
        }

        public Button(Color color, int width, int height, Func<string> callback)
        {
            Callback = callback;
            sprite = new Sprite(color, width, height);
            transform = new Transform(0, 0, width, height);
            transform.origin = new Vector2(0f, 0f);
        }

        public override void Click()
        {
            Callback.Invoke();
        }
    }
}
