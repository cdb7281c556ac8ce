/*
 * A brown 16×16 image.
 */
using Microsoft.Xna.Framework;
using MonoGameTemplate.Engine.Prefabs;

namespace Pelrador.Objects
{
    internal class Brick : Image
    {
        public Brick() : base(Color.SaddleBrown, 16, 16)
        {
        }
    }
}
