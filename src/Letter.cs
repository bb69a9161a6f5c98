/*
 * Represents one on-screen letter that either moves opposite the left thumbstick on both axes or,
 * once SetToShip is called, rides at a fixed offset from the ship. Initialize must run before
 * LoadContent, because LoadContent measures the letter with the font to size a collision box.
 * Update rebuilds letterBoundries from position plus that box every frame, and Draw renders the
 * letter with its current color, alpha, rotation and scale. TagIt acts only once per letter: a
 * goal starts a 60-frame spin-in beside the ship, anything else starts a 120-frame red flash, and
 * either effect ends by hiding the letter.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace AlphaShip
{
    public class Letter
    {
        //global vars
        private String fontName;
        public String letter;
        SpriteFont font;
        public Vector2 position;
        private Vector2 startingPosition;
        Color color;
        float scale;
        Game1 game;
        bool thisIsTheShipsLetter;
        Ship ship;
        bool showBoundries;

        public Rectangle letterBoundries;
        public Rectangle offsetBoundries;

        Texture2D borderBoxImage;

        public bool visable;
        private float speed;

        //sound stuff
        private SoundEffectInstance crashSound;
        private SoundEffectInstance goalSound;
        private SoundEffectInstance spinSound;
        private SoundEffectInstance nameSound;

        bool tagged;
        int timeFlash;
        int timeLeftToFlash;
        int timeSpinIn;
        int timeLeftToSpinIn;
        float roation;

        int R;
        int G;
        int B;
        Random random;

        float alpha;

        int manOrGirlVoice;

        /// <summary>
        /// Stores the arguments and resets animation state; startingPosition keeps its own copy of
        /// Position so resetLocation can return to it, and tagged starts false so TagIt will act
        /// once.
        /// </summary>
        public void Initialize(Game1 g, String Letter, String FontName, Vector2 Position, Color myColor, float Scale, float Speed, Ship s)
        {
            game = g;
            ship = s;

            this.fontName = FontName;
            position = Position;
            startingPosition = Position;
            this.color = myColor;
            this.scale = Scale;
            this.speed = Speed;

            this.thisIsTheShipsLetter = false;
            this.showBoundries = false;
            this.letterBoundries = new Rectangle();
            visable = true;

            tagged = false;

            // Frame counts for the two tag effects; the timeLeft counters stay 0 until TagIt
            // copies one of these in, and Update runs an effect only while its counter is
            // positive.
            timeFlash = 120;
            timeLeftToFlash = 0;

            timeSpinIn = 60;
            timeLeftToSpinIn = 0;

            roation = 0;

            R = B = G = 255;

            random = new Random();

            letter = Letter;

            alpha = 1.0f;

            manOrGirlVoice = 0;

        }

        public void LoadContent()
        {
            // The font must be loaded before the MeasureString calls below, and GetBottom and
            // GetRight also depend on it.
            font = game.Content.Load<SpriteFont>("Fonts/" + fontName);
            // Initialize sets showBoundries to false, so this texture loads only if the flag is
            // changed before this call.
            if (showBoundries)
            {
                borderBoxImage = game.Content.Load<Texture2D>("whiteBox");
            }
            // The collision box is inset 10 px right and 40 px down from the letter's origin, and
            // shrunk by 50 px in width and 200 px in height before scaling; a 150x300 measurement
            // at scale 0.5 gives (100*0.5)x(100*0.5) = 50x50.
            offsetBoundries = new Rectangle(10, 40, (int)((font.MeasureString(letter).X - 50) * scale), (int)((font.MeasureString(letter).Y - 200) * scale));


            // Letters with descenders keep the same box size but move it down to a y offset of 80.
            if (letter == "q" || letter == "y" || letter == "p" || letter == "g" || letter == "j")
            {
                offsetBoundries = new Rectangle(10, 80, (int)((font.MeasureString(letter).X - 50) * scale), (int)((font.MeasureString(letter).Y - 200) * scale));
            }

            // Short lowercase letters also use the y offset of 80 but subtract 280 from the
            // height, so a 300 px tall measurement at scale 0.5 gives a box only 10 px tall.
            if (letter == "w" || letter == "e" || letter == "r" || letter == "u" || letter == "o" || letter == "a" || letter == "s" || letter == "z" || letter == "x" || letter == "v" || letter == "n" || letter == "m")
            {
                offsetBoundries = new Rectangle(10, 80, (int)((font.MeasureString(letter).X - 50) * scale), (int)((font.MeasureString(letter).Y - 280) * scale));
            }
        
            //make it a smaller box for crash detection.
           

        }

        public void UnloadContent()
        {
        }

        public void Update()
        {
            //if this is the ships letter
            //move the letter there to be onboard.
            if (thisIsTheShipsLetter)
            {
                // Repositioned from the ship every frame, so any other movement of this letter is
                // overwritten here.
                position.X = ship.GetLeft() +25;
                position.Y = ship.GetTop() +65;

                if (game.levelManager.level > 10 && game.levelManager.level < 21)
                {
                    // On levels 11 to 20 the ship's letter fades as letters are collected: with 5
                    // needed and 2 collected, alpha is 3/5 - 0.2 = 0.4. The float cast keeps the
                    // division from truncating.
                    alpha = ((float)game.levelManager.gameLevel.numOfLettersNeeded - game.levelManager.gameLevel.numOfCollectedLetters) / game.levelManager.gameLevel.numOfLettersNeeded - 0.2f;
                }

                if (game.levelManager.level > 20)
                {
                    // Above level 20 alpha moves in fixed steps; later checks override earlier
                    // ones, so 7 or more collected gives 0.01 rather than 0.05.
                    if (game.levelManager.gameLevel.numOfCollectedLetters == 1) alpha = 0.75f;
                    if (game.levelManager.gameLevel.numOfCollectedLetters == 2) alpha = 0.5f;
                    if (game.levelManager.gameLevel.numOfCollectedLetters == 3) alpha = 0.25f;
                    if (game.levelManager.gameLevel.numOfCollectedLetters > 3) alpha = 0.05f;
                    if (game.levelManager.gameLevel.numOfCollectedLetters > 6) alpha = 0.01f;
                }




            }

            else
            {
                // The product of the stick deflection and speed is truncated to an int, so any
                // movement smaller than 1 px in a frame is dropped.
                position.X -= (int)(GamePad.GetState(game.controlerID).ThumbSticks.Left.X * speed);
                position.Y += (int)(GamePad.GetState(game.controlerID).ThumbSticks.Left.Y * speed);
            }

            

            //make the boundries for rectangle controls
            letterBoundries = new Rectangle((int)position.X + offsetBoundries.X, (int)position.Y + offsetBoundries.Y, offsetBoundries.Width, offsetBoundries.Height);
            
            // TagIt sets only one of the two counters, so at most one of these effects runs for a
            // letter.
            if (timeLeftToSpinIn > 0)
            {
                spinIn();
            }
            if (timeLeftToFlash > 0)
            {
                spinFlash();
            }
        }

        /// <summary>
        /// Each frame the letter grows by 0.01 scale, turns 1 radian, drifts 1 px up and left and
        /// takes a random reddish color; over the 120 frames its scale grows by 1.2.
        /// </summary>
        private void spinFlash()
        {
            timeLeftToFlash--;
            scale += 0.01f;
            roation += 1.0f;

            position.X -= 1;
            position.Y -= 1;

            R = random.Next(255);
            G = random.Next(50);
            B = random.Next(50);
            color = new Color(R, G, B);

            if (timeLeftToFlash == 0)
            {
                visable = false;
            }
        }


        /// <summary>
        /// Each frame the letter shrinks by 0.01 scale, for 0.6 in total over 60 frames, and is
        /// pinned 100 px left of the ship's right edge and 120 px below its top.
        /// </summary>
        private void spinIn()
        {
            timeLeftToSpinIn--;
            scale -= 0.01f;
            roation += 1.0f;

            position.X = ship.GetRight() - 100;
            position.Y = ship.GetTop() + 120;


            // Random.Next(50) returns 0 to 49, so each channel lands between 200 and 249, giving a
            // near-white flicker.
            R = random.Next(50) + 200;
            G = random.Next(50) + 200;
            B =  random.Next(50) + 200;

            color = new Color(R, G, B);

           

            if (timeLeftToSpinIn == 0)
            {
                visable = false;
            }
        }


        public void Draw(SpriteBatch spriteBatch)
        {
            //draw the letter (I know not the most elegant, but floats fir scale so I need to make it like this.
            if (visable)
            {
                // Multiplying the color by alpha produces the fade, and the zero origin makes the
                // rotation pivot on the letter's top-left corner.
                spriteBatch.DrawString(font, letter, position, color*alpha, roation, Vector2.Zero, scale, SpriteEffects.None, 0.0f);
            }
           

            
        }

        public Vector2 GetPosition()
        {
            return position;
        }

        public int GetTop()
        {
            return (int)(position.Y);
        }
        public int GetBottom()
        {
            // GetBottom and GetRight use the full scaled size of the letter, not the smaller
            // collision box.
            return (int)(position.Y + (font.MeasureString(letter).Y * scale));
        }
        public int GetLeft()
        {
            return (int)(position.X);
        }
        public int GetRight()
        {
            return (int)(position.X + (font.MeasureString(letter).X * scale));
        }

        /// <summary>
        /// this method causes the letter to say it's name.
        /// </summary>
        /// <returns>returns true if it did something</returns>
        public bool TagIt(bool isGoal)
        {
            //play a sound!
            if (!tagged)
            {
                // A goal plays the goal sound, then the letter's own name at pitch 0, and starts
                // the spin-in; once tagged is set, later calls return false and do nothing.
                if (isGoal)
                {
                    game.soundManager.Play(Sound.goal);
                    game.soundManager.Play(letter, 0);
                    timeLeftToSpinIn = timeSpinIn;
                    
                }
                else
                {
                    game.soundManager.Play(Sound.crash);
                    game.soundManager.Play(Sound.spin);
                    timeLeftToFlash = timeFlash;
                }

                tagged = true;
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// After this call Update stops reading the thumbstick and keeps the letter attached to
        /// this ship.
        /// </summary>
        public void SetToShip(Ship s)
        {
            this.ship = s;
            this.thisIsTheShipsLetter = true;
        }

         public void PlaySound(float pitch)
        {
            game.soundManager.Play(letter, pitch);
        }

         /// <summary>
         /// Only the position is restored; tagged, visable and any running effect keep their
         /// current values.
         /// </summary>
         public void resetLocation()
         {
             position = startingPosition;
         }
    }
}
