/*
 * Runs the game loop over the current scene: input, then scene logic, then each object's own
 * Update.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Pelrador.Scenes;
using System.Collections.Generic;

namespace MonoGameTemplate
{
    class Game : Microsoft.Xna.Framework.Game
    {
        private SpriteBatch spriteBatch;

        public Game()
        {
            new GraphicsDeviceManager(this);
            IsMouseVisible = true;
        }

        protected override void LoadContent()
        {
            spriteBatch = new SpriteBatch(GraphicsDevice);
            // Assets must be loaded before the scene, because colour sprites use Assets.pixel.
            Assets.Load(GraphicsDevice);
            Scene.current = new MainMenu();
            Scene.current.Load();
        }

        protected override void Update(GameTime gameTime)
        {
            Controller.Update();
            Scene.current.Update(gameTime);
            // Objects must not add to or remove from gameObjects during this loop, since a List
            // enumerator throws when the list changes.
            foreach (GameObject gameObject in Scene.current.gameObjects)
            {
                gameObject.Update();
            }
        }

        protected override void Draw(GameTime gameTime)
        {
            Scene scene = Scene.current;
            GraphicsDevice.Clear(scene.backgroundColor);
            // The world pass uses the camera matrix and sorts by sprite depth, so tiles and
            // objects layer by depth rather than by draw order.
            spriteBatch.Begin(SpriteSortMode.BackToFront, transformMatrix: scene.camera.GetView(GraphicsDevice.Viewport));
            if (scene.map != null)
            {
                Draw(scene.map.tiles);
            }
            Draw(scene.gameObjects);
            spriteBatch.End();

            // The second pass has no transform, so UI objects and textboxes are placed in screen
            // pixels.
            spriteBatch.Begin();
            Draw(scene.uiObjects);
            foreach (Textbox textbox in scene.textboxes)
            {
                textbox.font.DrawText(spriteBatch, textbox.text, textbox.position, Color.White, scale: new Vector2(textbox.scale));
            }
            spriteBatch.End();
        }

        private void Draw(List<GameObject> objects)
        {
            foreach (GameObject gameObject in objects)
            {
                // The sprite's source region is stretched over the transform's bounds, which sets
                // the drawn size.
                spriteBatch.Draw(gameObject.sprite.texture, gameObject.transform.bounds, gameObject.sprite.source, gameObject.sprite.color, 0, Vector2.Zero, SpriteEffects.None, gameObject.sprite.depth);
            }
        }
    }
}
