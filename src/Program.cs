namespace AlphaShip
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main(string[] args)
        {
			// Disposing the game when Run returns releases the graphics device and loaded content.
			using (Game1 game = new Game1())
            {
                game.Run();
            }
        }
    }
}
