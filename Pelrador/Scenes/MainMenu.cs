/*
 * Sets up a 1920x1080 light-blue menu scene with one new-game button placed at (32, 32) on Load.
 * Each frame it exits the game on Escape, and while the left mouse button is up it passes the
 * mouse position to the UI objects to test for clicks.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using MonoGameTemplate.Engine.Prefabs;

namespace Pelrador.Scenes
{
    internal class MainMenu : Scene
    {
        public MainMenu() : base()
        {
            name = "Main Menu";
            Platformer platformer = new Platformer();
            bounds = new Rectangle(0, 0, 1920, 1080);
            backgroundColor = Color.LightBlue;
            camera = new Camera(this);
            camera.Zoom(1);
        }

        public override void Load()
        {
            Button button = new Button(Assets.newGameButton, NewGameButtonClicked);
            AddUIObject(button, this, 32, 32);
        }

        public string NewGameButtonClicked()
        {
            // Switches to the scene held in Assets.level01.
            LoadScene(Assets.level01);

            // The callback's string result carries nothing here.
            return null;
        }

        public override void Update(GameTime gameTime)
        {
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
