/*
 * A red 16×16 image.
 */
using Microsoft.Xna.Framework;
using MonoGameTemplate.Engine.Prefabs;

namespace Pelrador.Objects
{
    internal class Ball : Image
    {
        public Ball() : base(Color.Red, 16, 16)
        {
        }
    }
}
