/*
 * A gold 16×16 image.
 */
using Microsoft.Xna.Framework;
using MonoGameTemplate.Engine.Prefabs;

namespace Pelrador.Objects
{
    internal class Powerup : Image
    {
        public Powerup() : base(Color.Gold, 16, 16)
        {
        }
    }
}
