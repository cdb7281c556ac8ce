/*
 * A player moved by arrow keys with gravity. Every move goes one pixel at a time and stops before
 * overlapping a solid tile or leaving the scene bounds. Relies on Scene.current having a map.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using System;

namespace Pelrador.Entities
{
    internal class Wraith : Entity
    {
        private float velocity;

        public Wraith()
        {
            sprite = new Sprite(Color.GhostWhite, 16, 32);
            transform = new Transform(0, 0, 16, 32);
        }

        public override void Update()
        {
            if (Controller.IsKeyDown(Keys.Left))
            {
                Move(-speed, 0);
            }
            if (Controller.IsKeyDown(Keys.Right))
            {
                Move(speed, 0);
            }
            if (Controller.IsKeyDown(Keys.Up) && grounded)
            {
                // A jump starts only when the last frame ended on the ground.
                velocity = -8;
            }
            // Gravity adds 0.4 each frame. Starting from 0, the first frame rounds to zero steps
            // and the second moves one pixel.
            velocity += 0.4f;
            if (Move(0, velocity))
            {
                // Hitting a floor or ceiling cancels vertical speed.
                velocity = 0;
            }
            // Grounded means a one-pixel move down would be blocked.
            grounded = Blocked(Vector2.UnitY);
        }

        private bool Move(float x, float y)
        {
            Vector2 step = new Vector2(Math.Sign(x), Math.Sign(y));
            // Only one axis is non-zero per call, so x + y is the distance along it; 7.6 rounds to
            // 8 one-pixel steps.
            for (int i = 0; i < Math.Round(Math.Abs(x + y)); i++)
            {
                if (Blocked(step))
                {
                    return true;
                }
                transform.position += step;
            }
            return false;
        }

        private bool Blocked(Vector2 step)
        {
            Rectangle area = transform.bounds;
            area.Offset(step);
            // The box is blocked if it would leave the scene rectangle or overlap any solid tile.
            return !Scene.current.bounds.Contains(area) || Scene.current.map.IsSolid(area);
        }
    }
}
