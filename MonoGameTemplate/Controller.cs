/*
 * Keeps one snapshot of keyboard and mouse per frame, so every query in that frame sees the same
 * input.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace MonoGameTemplate
{
    static class Controller
    {
        private static KeyboardState keyboard;
        private static MouseState mouse, previousMouse;

        public static void Update()
        {
            keyboard = Keyboard.GetState();
            // The previous mouse state must be saved before reading the new one, or release
            // detection never fires.
            previousMouse = mouse;
            mouse = Mouse.GetState();
        }

        public static bool IsKeyDown(Keys key)
        {
            return keyboard.IsKeyDown(key);
        }

        public static bool IsLeftButtonUp()
        {
            // True only on the frame the button goes from pressed to released.
            return mouse.LeftButton == ButtonState.Released && previousMouse.LeftButton == ButtonState.Pressed;
        }

        public static Point GetMousePosition()
        {
            return mouse.Position;
        }
    }
}
