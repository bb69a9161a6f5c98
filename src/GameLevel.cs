/*
 * Runs one level of a letter-collecting game. Initialize builds the ship, places the letters and
 * resets the counters, and it must come before LoadContent, which loads their assets and starts
 * the looping music. After that, Update and then Draw run once per frame. Update scrolls the
 * background with the left thumbstick, updates every letter and, while playing is true, checks
 * each letter against the ship: goal letters fill the tank until the level is won, and other
 * letters add damage until the level is lost. A frame counter drives the level and goal captions,
 * which slide in, pause and then slide out.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Media;


namespace AlphaShip
{
    public class GameLevel
    {
        Texture2D background;
        Rectangle backgroundRectangle;
        /// <summary>
        /// Kept as doubles so the half-pixel steps from MoveBackground add up before being
        /// truncated into backgroundRectangle.
        /// </summary>
        double backgroundX, backgroundY;

        public Ship ship;
        Letter[] letters;
        Random random;
        Game1 game;
        /// <summary>
        /// A world-space area centred on the origin, sized by the level's bounding box; random
        /// letters are placed inside it, and Update uses it for the wrap-around limits.
        /// </summary>
        Rectangle letterPlain;

        public float speed;
        public int numOfCollectedLetters;
        public int numOfLettersNeeded;
        public int damage;
        public int lives;
        /// <summary>
        /// Damage dealt by each wrong letter; Initialize sets it to 1, so lives equals the number
        /// of wrong letters the player can take.
        /// </summary>
        int hitLevel;
        /// <summary>
        /// Counts Update calls since Initialize; displayLevelInfo uses it as its clock.
        /// </summary>
        int timePlayingLevel;
        int level;

        string levelNum;
        string goalInfo;

        Vector2 levelNumPositon;
        Vector2 goalPositon;

        Song backgroundMusic;
        SoundEffectInstance loosingSound, winningSound;

        /// <summary>
        /// While false, letters still move, but Update ignores any contact between a letter and the
        /// ship.
        /// </summary>
        public bool playing;

        public ProgressBar progressBar;

        public void Initialize(Game1 g, string Background, LevelLetterInfo[] LevelLetterInfo, Vector2 BoundingBox, float Speed, int NumOfLettersNeeded, int theLevel, int NumOfLives)
        {
            lives = NumOfLives;
            game = g;

            random = new Random();

            background = game.Content.Load<Texture2D>(Background);
            backgroundX = -5000;
            backgroundY = -5000;
            // A 10000 by 10000 texture placed at -5000,-5000, so it covers the view for a long way
            // before its edges can show.
            backgroundRectangle = new Rectangle((int)backgroundX, (int)backgroundY, 10000, 10000);

            // For a bounding box of 4000 by 3000, this gives Left -2000, Right 2000, Top -1500 and
            // Bottom 1500.
            letterPlain = new Rectangle(-(int)BoundingBox.X / 2, -(int)BoundingBox.Y / 2, (int)BoundingBox.X, (int)BoundingBox.Y);

            speed = Speed;

            ship = new Ship();
            // The ship has to exist before MakeLetters, because each Letter receives it in
            // Initialize.
            ship.Initialize(game,lives);

            // Needs letterPlain, speed and random set above it.
            MakeLetters(LevelLetterInfo);

            numOfCollectedLetters = 0;
            numOfLettersNeeded = NumOfLettersNeeded;
            damage = 0;
            hitLevel = 1;
            timePlayingLevel = 0;
            level = theLevel;
            levelNum = "Level:  " + level;
            // The goal text names only goal[0], but Update accepts either goal[0] or goal[1].
            goalInfo = "Goal:  " + numOfLettersNeeded + "  " + game.levelManager.goal[0]+"'s";

            playing = false;

            progressBar = new ProgressBar();
            progressBar.Initialize(game);
        }


        public void LoadContent()
        {
            for (int i = 0; i < letters.Length; i++)
            {
                letters[i].LoadContent();
            }
            ship.LoadContent();

            backgroundMusic = game.Content.Load<Song>("sounds/songSpace");
            MediaPlayer.Play(backgroundMusic);
            // Volume levels are divided by 10, so a level of 7 plays at 0.7.
            MediaPlayer.Volume = game.musicVolumeLevel / 10f;
            MediaPlayer.IsRepeating = true;

            loosingSound = game.Content.Load<SoundEffect>("sounds/loosingSound").CreateInstance();
            winningSound = game.Content.Load<SoundEffect>("sounds/winningSound").CreateInstance();
            loosingSound.Volume = game.effectsVolumeLevel / 10f;
            winningSound.Volume = game.effectsVolumeLevel / 10f;

            progressBar.LoadContent();
        }


        public void UnloadContent()
        {
            
        }


        public void Update()
        {
            MoveBackground();
            timePlayingLevel++;

            for (int i = 0; i < letters.Length; ++i)
            {
                letters[i].Update();

                if (playing)
                {
                    // A letter counts only when TagIt returns true, so TagIt decides whether a
                    // letter that touches the ship is scored.
                    if (letters[i].letterBoundries.Intersects(ship.GetRectangle()))
                    {
                        if (letters[i].letter == game.levelManager.goal[0] || letters[i].letter == game.levelManager.goal[1])
                        {
                            if (letters[i].TagIt(true))
                            {
                                numOfCollectedLetters++;

                                // Tank level is the collected fraction: 3 of 10 letters sets it to
                                // 0.3.
                                ship.SetTankLevel((float)numOfCollectedLetters / numOfLettersNeeded);

                                if (numOfCollectedLetters >= numOfLettersNeeded)
                                {
                                    MediaPlayer.Stop();
                                    winningSound.Play();
                                    // On a win the level's state is left as it is; instead the
                                    // ship is put into its closing state.
                                    ship.shipState = ShipState.closing;
                                }
                            }
                        }
                        else
                        {
                            if (letters[i].TagIt(false))
                            {
                                damage += hitLevel;
                                ship.takeDamage(hitLevel);

                                // Because damage grows by hitLevel, with 3 lives the third wrong
                                // letter starts the losing sound and sets the game state to a
                                // loss.
                                if (damage >= lives)
                                {
                                    MediaPlayer.Stop();
                                    loosingSound.Play();
                                    game.gameState = GameState.EndLevelLoos;
                                }
                            }
                        }
                    }
                }
            }
            ship.Update();

            // Wrap-around: with Left -2000 and Right 2000, a ship past X 3000 is placed at -3000
            // and every letter's X rises by 6005. Each test compares strictly against the same
            // limit the ship is moved to, so the opposite test cannot undo the move in the same
            // frame.
            if (ship.placeInWorld.X > letterPlain.Right + 1000)
            {
                for (int i=0; i<letters.Length; ++i)
                {
                    letters[i].position.X += letterPlain.Width + 2005;
                }
                ship.placeInWorld.X = letterPlain.Left - 1000;
            }
            if (ship.placeInWorld.X < letterPlain.Left - 1000)
            {
                for (int i = 0; i < letters.Length; ++i)
                {
                    letters[i].position.X += -letterPlain.Width - 2005;
                }
                ship.placeInWorld.X = letterPlain.Right + 1000;
            }
            // The same wrap on the vertical axis, using Top, Bottom and Height.
            if (ship.placeInWorld.Y > letterPlain.Bottom + 1000)
            {
                for (int i = 0; i < letters.Length; ++i)
                {
                    letters[i].position.Y += letterPlain.Height + 2005;
                }
                ship.placeInWorld.Y = letterPlain.Top - 1000;
            }
            if (ship.placeInWorld.Y < letterPlain.Top - 1000)
            {
                for (int i = 0; i < letters.Length; ++i)
                {
                    letters[i].position.Y += -letterPlain.Height - 2005;
                }
                ship.placeInWorld.Y = letterPlain.Bottom + 1000;
            }
            
            progressBar.Update();
        }


        private void MoveBackground()
        {
            // Stick X is subtracted and stick Y is added, because screen Y grows downward; the
            // factor 0.5 limits the scroll to half a pixel per frame on each axis.
            backgroundX -= GamePad.GetState(game.controlerID).ThumbSticks.Left.X * 0.5;
            backgroundY += GamePad.GetState(game.controlerID).ThumbSticks.Left.Y * 0.5;
            backgroundRectangle.X = (int)backgroundX;
            backgroundRectangle.Y = (int)backgroundY;

        }


        public void Draw(SpriteBatch spriteBatch, SpriteFont menuFont, GraphicsDeviceManager graphics)
        {
            // Items are submitted from back to front: background, ship, letters, captions, then
            // the progress bar.
            spriteBatch.Draw(background, backgroundRectangle, Color.White);
            ship.Draw(spriteBatch);
            for (int i = 0; i < letters.Length; ++i)
            {
                letters[i].Draw(spriteBatch);
            }

            displayLevelInfo(spriteBatch, menuFont, graphics);

            progressBar.Draw(spriteBatch);
        }


        private void MakeLetters(LevelLetterInfo[] info)
        {
            // The first pass adds up numOfLetters over all entries to size the array; the second
            // pass fills it in the same order.
            int count = 0;
            int countIndex = 0;
            for (int i=0; i<info.Length; ++i)
            {
                for (int j=0; j<info[i].numOfLetters; ++j)
                {
                    count++;
                }
            }
            letters = new Letter[count];

            for (int i = 0; i < info.Length; ++i)
            {
                for (int j = 0; j < info[i].numOfLetters; ++j)
                {
                    letters[countIndex] = new Letter();
                    if (info[i].random)
                    {
                        Vector2 randomLocaton = Vector2.Zero;
                        bool takenSpace = true;
                        while (takenSpace)
                        {
                            // random.Next(Width) - Width / 2 gives -2000 to 1999 for a width of
                            // 4000, so every candidate lies inside letterPlain. Candidates are
                            // drawn until spaceTaken rejects none.
                            randomLocaton = new Vector2(random.Next(letterPlain.Width) - letterPlain.Width / 2, random.Next(letterPlain.Height) - letterPlain.Height / 2);
                            int spaceBuffer=200;
                            // countIndex is passed as the count, so only letters already created
                            // are checked against the candidate.
                            takenSpace = spaceTaken(randomLocaton, countIndex, spaceBuffer);
                        }
                        letters[countIndex].Initialize(game, info[i].letter, info[i].font, randomLocaton, Color.White, 0.5f, speed, ship);
                    }
                    else
                    {
                        // Fixed letters use their given location as it is, with no spacing check.
                        letters[countIndex].Initialize(game, info[i].letter, info[i].font, info[i].location, Color.White, 0.5f, speed, ship);
                    }
                    countIndex++;
                }
            }
        }

        /// <summary>
        /// Reports true when the candidate is too close to the screen centre or to an earlier
        /// letter. The first test means |y - Height/2| &lt; buffer + 40 and |x - Width/2| &lt;
        /// buffer + 40: for a 1280 by 720 viewport and a buffer of 200, that rejects 120 &lt; y
        /// &lt; 600 together with 400 &lt; x &lt; 880. Viewport pixels are compared directly with
        /// world positions.
        /// </summary>
        private bool spaceTaken(Vector2 randomLocaton, int sizeOfArray, int buffer)
        {
            int radiusBuffer=40;

            if (game.GraphicsDevice.Viewport.Height / 2 - radiusBuffer < randomLocaton.Y +buffer && game.GraphicsDevice.Viewport.Height / 2 + radiusBuffer > randomLocaton.Y - buffer)
            {
                if (game.GraphicsDevice.Viewport.Width / 2 - radiusBuffer < randomLocaton.X + buffer && game.GraphicsDevice.Viewport.Width / 2 + radiusBuffer > randomLocaton.X - buffer)
                {
                    return true;
                }
            }
            
            for (int i=0; i< sizeOfArray; ++i)
            {
                // An earlier letter blocks the spot when it lies strictly within buffer of the
                // candidate on both axes.
                if (letters[i].GetPosition().Y < randomLocaton.Y + buffer && letters[i].GetPosition().Y > randomLocaton.Y - buffer)
                {
                    if (letters[i].GetPosition().X < randomLocaton.X + buffer && letters[i].GetPosition().X > randomLocaton.X - buffer)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        private void displayLevelInfo(SpriteBatch spriteBatch, SpriteFont menuFont, GraphicsDeviceManager graphics)
        {
            //number of seconds to display info
            int secondsDisplayed = 60;

            //displyer in middle for this number of seconds
            int displayInMiddle = 120;

            //displays out the right for this number of seconds
            int endSecondsDisplayed = 60;

            // Fixed screen rows for the level caption and the goal caption.
            int placementVerticalLevel = 150;
            int placementVerticalGoal = 500;

            // The limits count frames: frames 0 to 59 slide in, 60 to 180 stay centred, 181 to 240
            // slide out, and nothing is drawn after that.
            if (timePlayingLevel > secondsDisplayed + displayInMiddle + endSecondsDisplayed)
            {
                return;
            }
            else
            {
                if (timePlayingLevel < secondsDisplayed)
                {
                    int middleXlevel = graphics.PreferredBackBufferWidth / 2 - (int)menuFont.MeasureString(levelNum).X / 2;
                    // The step comes from integer division. With a width of 1280 and a text width
                    // of 200, middle is 540 and the step is 740 / 60 = 12, so at frame 30 the text
                    // is at 1280 - 360 = 920.
                    float speedX = (graphics.PreferredBackBufferWidth - middleXlevel) / secondsDisplayed;
                    levelNumPositon = new Vector2(graphics.PreferredBackBufferWidth - speedX * timePlayingLevel, placementVerticalLevel);

                    int middleXgoal = graphics.PreferredBackBufferWidth / 2 - (int)menuFont.MeasureString(goalInfo).X / 2;
                    float speedXgoal = (graphics.PreferredBackBufferWidth - middleXgoal) / secondsDisplayed;
                    goalPositon = new Vector2(graphics.PreferredBackBufferWidth - speedXgoal * timePlayingLevel, placementVerticalGoal);
                }
                else if (timePlayingLevel > secondsDisplayed + displayInMiddle)
                {
                    int middleXlevel = graphics.PreferredBackBufferWidth / 2 - (int)menuFont.MeasureString(levelNum).X / 2;
                    float speedX = (graphics.PreferredBackBufferWidth - middleXlevel) / secondsDisplayed;
                    // Slides left from the centred position at the same step: at frame 240, x =
                    // 540 - 12 * 60 = -180.
                    levelNumPositon = new Vector2(middleXlevel - speedX * (timePlayingLevel - secondsDisplayed - displayInMiddle), placementVerticalLevel);

                    int middleXgoal = graphics.PreferredBackBufferWidth / 2 - (int)menuFont.MeasureString(goalInfo).X / 2;
                    float speedXgoal = (graphics.PreferredBackBufferWidth - middleXgoal) / secondsDisplayed;
                    goalPositon = new Vector2(middleXgoal - speedXgoal * (timePlayingLevel - secondsDisplayed - displayInMiddle), placementVerticalGoal);
                }
                else
                {
                    levelNumPositon = new Vector2(graphics.PreferredBackBufferWidth / 2 - menuFont.MeasureString(levelNum).X / 2, placementVerticalLevel);
                    goalPositon = new Vector2(graphics.PreferredBackBufferWidth / 2 - menuFont.MeasureString(goalInfo).X / 2, placementVerticalGoal);
                }

                spriteBatch.DrawString(menuFont, levelNum, levelNumPositon, Color.Orange);
                spriteBatch.DrawString(menuFont, goalInfo, goalPositon, Color.Red);
            }
        }

        public int livesLeft()
        {
            // With 3 lives and two hits this returns 1; it reaches 0 on the frame the level is
            // lost.
            return lives - damage;
        }
    }
}
