/*
 * Loads the shared textures and font once from the Content folder beside the executable and keeps
 * them in static fields. Load must run before any Sprite is built from a colour, since those draw
 * the one-pixel white texture.
 */
using FontStashSharp;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System;
using System.IO;

namespace MonoGameTemplate
{
    static class Assets
    {
        public static string level01 = "Platformer";
        public static Texture2D pixel, newGameButton, tiles, platformerLevel01;
        public static SpriteFontBase font;

        public static void Load(GraphicsDevice graphicsDevice)
        {
            pixel = new Texture2D(graphicsDevice, 1, 1);
            pixel.SetData(new[] { Color.White });
            newGameButton = Texture2D.FromStream(graphicsDevice, Open("newGameButton.png"));
            tiles = Texture2D.FromStream(graphicsDevice, Open("tiles.png"));
            platformerLevel01 = Texture2D.FromStream(graphicsDevice, Open("platformerLevel01.png"));
            FontSystem fontSystem = new FontSystem();
            fontSystem.AddFont(Open("DejaVuSans.ttf"));
            font = fontSystem.GetFont(16);
        }

        private static Stream Open(string file)
        {
            // The path starts from the application's base directory, so it does not depend on the
            // working directory.
            return File.OpenRead(AppContext.BaseDirectory + "Content/" + file);
        }
    }
}
