/*
 * Sets up a 2048x1024 dark-slate level scene backed by a tile map. Load registers tile types from
 * the shared tile sheet and builds the map from the level texture. It then spawns Balls, Powerups
 * and Bricks at the pixels of marker colours in that same texture, adds a health textbox, and
 * finally adds the Wraith player and attaches the camera to it. Update exits on Escape and updates
 * the camera.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Pelrador.Entities;
using Pelrador.Objects;
using System.Collections.Generic;

namespace Pelrador.Scenes
{
    internal class Platformer : Scene
    {
        private Textbox textHealth;

        public Platformer() : base()
        {
            name = "Platformer";
            bounds = new Rectangle(0, 0, 2048, 1024);
            // The map is sized from the scene bounds with a tile size of 16, which matches the 16
            // passed to each AddTileType call.
            map = new TileMap(bounds.Width, bounds.Height, 16);
            gameObjects = new List<GameObject>();
            backgroundColor = Color.DarkSlateGray;

            camera = new Camera(this);
            camera.Zoom(1);
        }

        public override void Load()
        {
            // Register tile types
            map.AddTileType("Grass",        Assets.tiles, 2, 8, 16, false, "b4be8c", 0.01f);
            map.AddTileType("Grass Roots",  Assets.tiles, 2, 9, 16, true, "dcd2c8", 0);
            map.AddTileType("Dirt",         Assets.tiles, 2, 10, 16, true, "64503c", 0);
            map.AddTileType("Dirt Bottom",  Assets.tiles, 2, 11, 16, false, "503e2a", 0);

            map.AddTileType("Purp Brick 1", Assets.tiles, 3, 9, 16, true, "b9a5a5", 0);
            map.AddTileType("Purp Brick 2", Assets.tiles, 4, 9, 16, true, "917d7d", 0);
            map.AddTileType("Purp Brick 3", Assets.tiles, 5, 9, 16, true, "a59191", 0);
            map.AddTileType("Purp Pillar 1", Assets.tiles, 3, 10, 16, false, "b985a5", 1);
            map.AddTileType("Purp Pillar 2", Assets.tiles, 3, 11, 16, false, "9e6c8b", 1);
            map.AddTileType("Purp Pillar 3", Assets.tiles, 3, 12, 16, false, "865674", 1);
            map.AddTileType("Checker Top 1", Assets.tiles, 6, 10, 16, true, "393939", 0);
            map.AddTileType("Checker Top 2", Assets.tiles, 7, 10, 16, true, "484848", 0);
            map.AddTileType("Checker Bottom 1", Assets.tiles, 6, 11, 16, true, "565656", 0);
            map.AddTileType("Checker Bottom 2", Assets.tiles, 7, 11, 16, true, "656565", 0);

            // The hex strings registered above use the same colour format as the marker lookups
            // below, so a colour should not be reused between a tile and a marker.
            map.CreateMapFromTexture(Assets.platformerLevel01);

            // Each pixel of the level texture matching a marker colour yields one spawn position,
            // and each object type has its own colour.
            foreach (Vector2 position in map.GetPositionsByColor(Assets.platformerLevel01, "f95151"))
            {
                AddGameObject(new Ball(), this, (int)position.X, (int)position.Y);
            }

            foreach (Vector2 position in map.GetPositionsByColor(Assets.platformerLevel01, "353535"))
            {
                AddGameObject(new Powerup(), this, (int)position.X, (int)position.Y);
            }

            foreach (Vector2 position in map.GetPositionsByColor(Assets.platformerLevel01, "6f6f6f"))
            {
                AddGameObject(new Brick(), this, (int)position.X, (int)position.Y);
            }

            // The text is fixed at 100 and is shown at (10, 10) with a scale of 1.5.
            textHealth = new Textbox(Assets.font, 10, 10, "HEALTH: 100");
            textHealth.scale = 1.5f;
            textboxes.Add(textHealth);

            // The player is added last, and the camera is parented to its transform only after the
            // player exists.
            player = new Wraith();
            AddGameObject(player, this, 64, 900);
            camera.parent = player.transform;
        }

        public override void Update(GameTime gameTime)
        {
            if (Controller.IsKeyDown(Keys.Escape))
            {
                Program.game.Exit();
            }

            // Runs after the Escape check each frame, using the parent set in Load.
            camera.Update();
        }
    }
}
