/*
 * Follows a parent transform and turns its centre into a view matrix, with a zoom factor, that
 * keeps the view inside the scene's bounds. Set parent before calling Update.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace MonoGameTemplate
{
    class Camera
    {
        public Transform parent;
        private Scene scene;
        private Vector2 position;
        private float zoom = 1;

        public Camera(Scene scene)
        {
            this.scene = scene;
        }

        public void Zoom(float factor)
        {
            zoom = factor;
        }

        public void Update()
        {
            position = parent.bounds.Center.ToVector2();
        }

        public Matrix GetView(Viewport viewport)
        {
            // Half the visible world area: an 800×480 viewport at zoom 2 gives 200×120.
            Vector2 half = viewport.Bounds.Size.ToVector2() / zoom / 2;
            Vector2 center = Vector2.Clamp(position, half, scene.bounds.Size.ToVector2() - half);
            // Shifts the clamped centre to the middle of the view, then scales it.
            return Matrix.CreateTranslation(new Vector3(half - center, 0)) * Matrix.CreateScale(zoom);
        }
    }
}
