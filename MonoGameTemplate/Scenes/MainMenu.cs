/*
 * A 1920x1080 light-blue main menu scene with one 64x64 blue button that loads Assets.level01,
 * plus 500 images of random colour and size spread across the bounds. Each update gives every
 * object in uiObjects a new random colour and position. Escape exits the game, and while the left
 * mouse button is up the mouse position is passed to ClickUIObjects.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using MonoGameTemplate.Engine.Prefabs;
using Pelrador.Scenes;

namespace MonoGameTemplate.Scenes
{
    class MainMenu : Scene
    {
        public MainMenu()
        {
            this.name = "Main Menu";

            Platformer platformer = new Platformer();

            bounds = new Rectangle(0, 0, 1920, 1080);
            backgroundColor = Color.LightBlue;
            camera = new Camera(this);
            camera.Zoom(1f);
        }

        public override void Load()
        {
            Button button = new Button(Color.Blue, 64, 64, NewGameButtonClicked);
            AddUIObject(button, this, 32, 32);


            for (int i = 0; i < 500; i++)
            {
                // Each colour channel is drawn from 0 to 1, so any shade can appear.
                var color = new Color(new Vector3(Geometry.RandomFloat(0, 1), Geometry.RandomFloat(0, 1), Geometry.RandomFloat(0, 1)));
                Image image = new Image(color, Geometry.RandomInt(1, 256), Geometry.RandomInt(1, 256));
                AddUIObject(image, this, Geometry.RandomInt(0, bounds.Width), Geometry.RandomInt(0, bounds.Height));
            }
        }

        public string NewGameButtonClicked()
        {
            LoadScene(Assets.level01);
            // Returning null only meets the Func<string> signature, because Button.Click ignores
            // the result.
            return null;
        }

        public override void Update(GameTime gameTime)
        {
            foreach (GameObject uiObject in uiObjects)
            {
                uiObject.sprite.color = new Color(new Vector3(Geometry.RandomFloat(0, 1), Geometry.RandomFloat(0, 1), Geometry.RandomFloat(0, 1)));
                // The -200 lower bound lets positions fall beyond the left and top edges of the
                // scene bounds.
                uiObject.transform.position = new Vector2(Geometry.RandomInt(-200, this.bounds.Width), Geometry.RandomInt(-200, this.bounds.Height));
            }

            if (Controller.IsKeyDown(Keys.Escape))
            {
                Program.game.Exit();
            }

            if (Controller.IsLeftButtonUp())
            {
                ClickUIObjects(Controller.GetMousePosition());
            }
        }
    }
}
