// Stand-in for XNA's Gamer Services (the Xbox marketplace and the trial licence), which MonoGame
// lacks and no registry serves. It holds only what the game calls. The game is unpaid here: it
// always runs in trial mode, and there is no marketplace to buy it from.
using System;

namespace Microsoft.Xna.Framework.GamerServices
{
    public static class Guide
    {
        /// <summary>
        /// Always true: the game is unpaid.
        /// </summary>
        public static bool IsTrialMode
        {
            get { return true; }
        }

        /// <summary>
        /// Kept for the game to set; it does not change IsTrialMode.
        /// </summary>
        public static bool SimulateTrialMode { get; set; }

        /// <summary>
        /// There is no marketplace here: the request is only reported, and the game stays in trial.
        /// </summary>
        public static void ShowMarketplace(PlayerIndex player)
        {
            Console.WriteLine("Marketplace offer asked for by player " + player + ": no marketplace here.");
        }
    }

    public class GamerServicesComponent : GameComponent
    {
        public GamerServicesComponent(Game game)
            : base(game)
        {
        }
    }
}
