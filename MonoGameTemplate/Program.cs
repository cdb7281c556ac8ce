/*
 * Creates the Game and runs it; the Game is kept in a static field so scenes can reach it through
 * Program.game.
 */
namespace MonoGameTemplate
{
    class Program
    {
        public static Game game;
        static void Main(string[] args)
        {
            game = new Game();
            game.Run();
        }
    }
}
