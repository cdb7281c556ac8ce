/*
 * A game object holding gameplay stats, with defaults of 100 health and 100 mana, alive and
 * grounded.
 */
namespace MonoGameTemplate.Entities
{
    class Entity : GameObject
    {
        public int health = 100;
        public int mana = 100;
        public bool alive = true;
        public float speed = 2f;
        public bool grounded = true;
    }
}
