/*
 * Draws a horizontal bar near the bottom of the viewport for the current level's letter
 * collection. A faint white track is drawn with a fill over it, and the fill's width follows the
 * collected fraction. Update reads the counts from game.levelManager.gameLevel, so that level must
 * already be set. Nothing is drawn until setVisable(true).
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace AlphaShip
{
    public class ProgressBar
    {
        Game1 game;

        float alphaColor;

        Texture2D topBarImage;
        Rectangle topBarImageRectangle;

        Color bottomBarColor;
        Texture2D bottomBarImage;
        Rectangle bottomBarImageRectangle;

        bool visable;

        public void Initialize(Game1 theGame)
        {
            game = theGame;
            alphaColor = 0.75f;

            bottomBarColor = Color.White;

            // A 400 by 20 bar, centred and 100 pixels above the bottom: for 1280 by 720 it sits at
            // X 440, Y 620.
            bottomBarImageRectangle = new Rectangle(game.GraphicsDevice.Viewport.Width / 2 - 200, game.GraphicsDevice.Viewport.Height - 100, 400, 20);

            // The fill copies the track's position and starts at zero width.
            topBarImageRectangle = bottomBarImageRectangle;
            topBarImageRectangle.Width = 0;

            visable = false;
        }


        public void LoadContent()
        {
            bottomBarImage = game.Content.Load<Texture2D>("images/bar");
            topBarImage = game.Content.Load<Texture2D>("images/bar");
        }


        public void UnloadContent()
        {

        }


        public void Update()
        {
            // The fraction is scaled to the track width: 5 of 20 letters gives 100 of 400 pixels.
            // The width is capped so extra letters cannot overflow the track.
            int width = (int)((float)game.levelManager.gameLevel.numOfCollectedLetters / game.levelManager.gameLevel.numOfLettersNeeded * bottomBarImageRectangle.Width);

            if (width > bottomBarImageRectangle.Width)
            {
                width = bottomBarImageRectangle.Width;
            }

            topBarImageRectangle.Width = width;

        }


        public void Draw(SpriteBatch spriteBatch)
        {
            if (visable)
            {
                // Multiplying a Color by a float scales every channel, so the track shows at a
                // quarter strength and the fill at three quarters of the ship's colour.
                spriteBatch.Draw(bottomBarImage, bottomBarImageRectangle, bottomBarColor*0.25f);
                spriteBatch.Draw(topBarImage, topBarImageRectangle, game.levelManager.gameLevel.ship.shipColor * alphaColor);
            }
        }

        public void setVisable(bool vis)
        {
            visable = vis;
        }
    }
}
