/*
 * Builds tile objects from an image in which each pixel is one tile. A pixel's RGB colour, as
 * lowercase hex, selects a registered tile type. Tile types must be added before
 * CreateMapFromTexture. Solid tiles' rectangles are kept for collision queries through IsSolid.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System.Collections.Generic;

namespace MonoGameTemplate
{
    class TileMap
    {
        public List<GameObject> tiles = new List<GameObject>();
        private List<Rectangle> solids = new List<Rectangle>();
        private Dictionary<string, (Sprite sprite, bool solid)> types = new Dictionary<string, (Sprite, bool)>();
        private int tileSize;

        public TileMap(int width, int height, int tileSize)
        {
            this.tileSize = tileSize;
        }

        public void AddTileType(string name, Texture2D texture, int column, int row, int size, bool solid, string colour, float depth)
        {
            // Keyed by colour, so registering the same colour again replaces the earlier type.
            // Column 2, row 1 at size 16 gives source (32,16,16,16).
            types[colour] = (new Sprite(texture, column * size, row * size, size, size) { depth = depth }, solid);
        }

        public void CreateMapFromTexture(Texture2D texture)
        {
            // Tiles of one type share a single Sprite instance.
            foreach (var type in types)
            {
                foreach (Vector2 position in GetPositionsByColor(texture, type.Key))
                {
                    GameObject tile = new GameObject { sprite = type.Value.sprite, transform = new Transform((int)position.X, (int)position.Y, tileSize, tileSize) };
                    tiles.Add(tile);
                    if (type.Value.solid)
                    {
                        // The rectangle is copied when the tile is made, so later moves of the
                        // tile do not change collisions.
                        solids.Add(tile.transform.bounds);
                    }
                }
            }
        }

        public List<Vector2> GetPositionsByColor(Texture2D texture, string colour)
        {
            List<Vector2> positions = new List<Vector2>();
            Color[] pixels = new Color[texture.Width * texture.Height];
            // Reads the whole texture once per tile type.
            texture.GetData(pixels);
            for (int i = 0; i < pixels.Length; i++)
            {
                // Alpha is ignored, and the match is case-sensitive: R=255, G=0, B=0 forms
                // "ff0000", which never matches "FF0000".
                if ($"{pixels[i].R:x2}{pixels[i].G:x2}{pixels[i].B:x2}" == colour)
                {
                    // Row-major index: width 100, i=305 gives (5,3), and tile size 16 gives
                    // (80,48).
                    positions.Add(new Vector2(i % texture.Width, i / texture.Width) * tileSize);
                }
            }
            return positions;
        }

        public bool IsSolid(Rectangle area)
        {
            // Rectangle.Intersects ignores shared edges, so a 16-pixel box at y=928 does not
            // collide with a tile whose top is 944.
            return solids.Exists(solid => solid.Intersects(area));
        }
    }
}
