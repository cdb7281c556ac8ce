/*
 * Adds default health, mana, alive, speed and grounded state to GameObject.
 */
namespace Pelrador.Entities
{
    internal class Entity : GameObject
    {
        public int health = 100;
        public int mana = 100;
        public bool alive = true;
        public float speed = 2;
        public bool grounded = true;
    }
}
