/*
 * A base scene entity with a sprite, a transform, and no-op click and update hooks.
 */
namespace MonoGameTemplate
{
    class GameObject
    {
        public Sprite sprite;
        public Transform transform;

        public virtual void Click()
        {
        }

        public virtual void Update()
        {
        }
    }
}
