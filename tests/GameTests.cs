/*
 * Drives the game frame by frame, with no window interaction, to check the scene change, the level
 * contents and the landing physics.
 */
using Microsoft.Xna.Framework;
using MonoGameTemplate;
using Pelrador.Entities;
using Xunit;

namespace Pelrador
{
    public class GameTests
    {
        private static Scene StartNewGame()
        {
            // Each test builds a new game. Scenes from earlier tests stay in the static
            // Scene.scenes list.
            Program.game = new MonoGameTemplate.Game();
            Program.game.RunOneFrame();
            Assert.Equal("Main Menu", Scene.current.name);
            // Screen point (40,40) must lie inside the new-game button's bounds for the click to
            // change the scene.
            Scene.current.ClickUIObjects(new Point(40, 40));
            return Scene.current;
        }

        [Fact]
        public void NewGameOpensThePlatformer()
        {
            Assert.Equal("Platformer", StartNewGame().name);
        }

        [Fact]
        public void LevelHoldsTheTilesObjectsAndPlayerOfItsImage()
        {
            Scene level = StartNewGame();
            Assert.True(level.map.IsSolid(new Rectangle(64, 944, 16, 16)));
            // This box sits just above the solid row. It touches the edge at 944 but does not
            // overlap it.
            Assert.False(level.map.IsSolid(new Rectangle(64, 928, 16, 16)));
            Assert.Equal(7, level.gameObjects.Count);
        }

        [Fact]
        public void WraithLandsOnTheGround()
        {
            Scene level = StartNewGame();
            for (int i = 0; i < 60; i++)
            {
                Program.game.RunOneFrame();
            }
            Assert.True(((Wraith)level.player).grounded);
            // A bottom of 944 is the top of the solid row, so the wraith rests on it without
            // sinking in.
            Assert.Equal(944, level.player.transform.bounds.Bottom);
        }
    }
}
