/*
 * Sets up one numbered level of a game made of letters, then passes that level's loading, updating
 * and drawing on to a GameLevel object. Initialize has to run first. It stores the game and the
 * level number and creates the Random. It takes the goal strings from the game or, when the first
 * one is "Mixed", draws a matched upper- and lower-case pair. It then creates the GameLevel and
 * calls CreateLevel, which fills a LevelLetterInfo table for the level and hands it to
 * GameLevel.Initialize with world size, speed, letters needed and lives. LoadContent, Update and
 * Draw only forward to that GameLevel, and the three random-letter methods all draw from the one
 * Random that Initialize creates.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace AlphaShip
{
    /// <summary>
    /// Manages the gameLevel.
    /// </summary>
    public class LevelManager
    {
        #region Fields



        /// <summary>
        /// The single GameLevel this manager drives. Every Initialize call creates a new one, so a
        /// second Initialize replaces the previous level object and does not reuse it. Until the
        /// first Initialize it is null, and LoadContent, Update and Draw call into it without a
        /// check, so any of them called earlier throws NullReferenceException. CreateLevel needs it
        /// to exist already, because each case ends by calling gameLevel.Initialize on it.
        /// </summary>
        public GameLevel gameLevel;

        /// <summary>
        /// Level number that selects a case in CreateLevel and is also passed on to
        /// GameLevel.Initialize. Only 1 to 30 have cases. Any other value, such as 0 or 31, matches
        /// none, so CreateLevel returns without calling GameLevel.Initialize and the GameLevel
        /// keeps whatever state its constructor gave it.
        /// </summary>
        public int level;

        /// <summary>
        /// The Game passed to Initialize. Initialize reads game.goals through this field.
        /// CreateLevel never reads it, because its own parameter of the same name hides it, and
        /// that parameter is what reaches GameLevel.Initialize. Both refer to the same object when
        /// CreateLevel is called from Initialize.
        /// </summary>
        Game1 game;

        /// <summary>
        /// Goal strings for the current level. Every level reads index 0, and levels 12 to 30 also
        /// read index 1. Those levels therefore need at least two entries, or the first goal[1]
        /// read throws IndexOutOfRangeException. When it comes straight from game.goals, this field
        /// refers to the same array object, not a copy. After a "Mixed" goal it is instead the new
        /// two-element array returned by getRandomGoal.
        /// </summary>
        public string[] goal;

        /// <summary>
        /// Random source shared by getRandomGoal, getRandomLetterUpper and getRandomLetterLower.
        /// Initialize replaces it with a new instance on every call. It is null until Initialize
        /// first runs, so calling any of those three public methods before then throws
        /// NullReferenceException.
        /// </summary>
        Random random;

        #endregion
      
        /// <summary>
        /// Prepares the manager for the given level and builds the level in one pass. The order of
        /// the steps matters. The game field must be stored before game.goals is read through it.
        /// random must exist before a "Mixed" goal calls getRandomGoal. gameLevel must be created
        /// before CreateLevel, since every case calls gameLevel.Initialize on it. Calling this
        /// again starts over with a fresh Random, goal and GameLevel. Graphics are not loaded here;
        /// that happens in LoadContent.
        /// </summary>
        public void Initialize(Game1 Game, int Level)
        {
            // Stored first because the goal lookup below reads game.goals through this field, not
            // through the Game parameter. Storing it later would make that read dereference null
            // on a first call.
            game = Game;

            // Created before the goal is chosen, because getRandomGoal draws from this field.
            random = new Random();

            // CreateLevel switches on this field and does not take the level as an argument, so it
            // has to be set before that call.
            level = Level;
            
            // Array assignment copies the reference, so the goal field and game.goals now name the
            // same array. game.goals must have at least one element, because goal[0] is read at
            // once. An empty array throws IndexOutOfRangeException and a null one throws
            // NullReferenceException.
            goal = game.goals;

            // C# string == compares contents, so only the exact, case-sensitive text "Mixed"
            // triggers the random goal, and a null goal[0] simply compares false. On a match the
            // field gets a new two-element array and game.goals itself is left unchanged. Example:
            // a draw of 7 gives 65 + 7 = 72 and 97 + 7 = 104, so the goal becomes {"H", "h"}.
            if(goal[0] == "Mixed")
                goal = getRandomGoal();

            // Created here so that CreateLevel has an instance to configure; the constructor call
            // alone sets no level data.
            gameLevel = new GameLevel();

            // Passes the Game parameter, which by now is the same object as the game field.
            // CreateLevel takes level, goal and gameLevel from the fields set above.
            CreateLevel(Game);
        }

        /// <summary>
        /// Load your graphics content.
        /// </summary>
        public void LoadContent(Game1 game)
        {
            // Forwards to the GameLevel built in Initialize; the game parameter is not used. It
            // must follow Initialize, since gameLevel is null before then.
            gameLevel.LoadContent();
        }

        /// <summary>
        /// Unload your graphics content.
        /// </summary>
        public void UnloadContent()
        {
            
        }

        /// <summary>
        /// Allows the game to run logic.
        /// </summary>
        public void Update(Game1 game)
        {
            // All per-frame logic sits in GameLevel.Update. This method ignores its game parameter
            // and changes none of the manager's own fields, so the level number and goal stay as
            // Initialize set them while the level runs.
            gameLevel.Update();
        }

        /// <summary>
        /// Passes all three arguments unchanged to GameLevel.Draw; the manager draws nothing of its
        /// own and keeps no drawing state.
        /// </summary>
        public void Draw(SpriteBatch spriteBatch, SpriteFont menuFont, GraphicsDeviceManager graphics)
        {
            gameLevel.Draw(spriteBatch, menuFont, graphics);
        }

        /// <summary>
        /// Builds the chosen level's settings and letter table with one switch on the level field.
        /// Each case sets the five locals, fills letterInfo from index 1 upward and ends by calling
        /// gameLevel.Initialize with them. The locals are declared without values, so C# definite
        /// assignment makes any new case set all five before that call or the code will not
        /// compile. The table is a fresh local array on each call, and its reference is what
        /// GameLevel receives.
        /// </summary>
        void CreateLevel(Game1 game)
        {
            // Entries are written from index 1 upward, so index 0 is never assigned and stays
            // empty, as does every slot after the last entry of the level. The highest index any
            // level writes is 11 (levels 7 to 11, 14, 15 and 18 to 30), well inside the 100 slots.
            // An entry at index 100 or above would throw IndexOutOfRangeException. An empty slot
            // holds 0 letters, so MakeLetters places nothing for it.
            LevelLetterInfo[] letterInfo = new LevelLetterInfo[100];
            // Next free slot in letterInfo. Every entry except the last in a case is followed by
            // i++, so after the last entry i equals the number of entries. Nothing reads i after
            // the last entry, so no increment follows it.
            int i = 1;

            // World width, handed on together with worldSizeY as a Vector2; the int values convert
            // to float. Every level sets both to the same number, so the world is always square.
            // That number is 10000 in every level except level 4, which uses 5000.
            int worldSizeX;
            int worldSizeY;
            // speed is how far the ship and the letters move per frame at full stick. It is 9 for
            // levels 1 to 5, 10 for 6 to 10, 11 for 11 to 16, 12 for 17 to 21 and 13 for 22 to 30.
            int speed;
            // numOfLettersNeeded is how many goal letters end the level. It is 3 at level 1 and 10
            // for most levels after it. It is 20 at levels 10 and 13, 15 at level 19, and 20 for
            // every level from 20 to 30.
            int numOfLettersNeeded;
            // numOfLives is how many hits lose the level. It is 5 for levels 1 to 3, rises to 20 at
            // levels 4 to 6, and varies between 5 and 20 up to level 17. It stays 5 from level 17
            // to 30.
            int numOfLives;

            // The entries in each case fall into three kinds. Three fixed single letters come
            // first, at (900, 500), (100, 500) and (800, 100) in that order, all goal letters
            // except in level 4. Next come random groups of a goal string: three in levels 1 to 3,
            // one in level 4 and two in every other level. From level 4 on, except levels 12 and
            // 13, groups of hard-coded other letters follow. A fixed entry sets location and never
            // random; a random entry sets random = true and never location; no entry sets both.
            switch (level)
            {
                // Level 1 uses only the upper-case goal letter, in six entries. There are three
                // single letters at the fixed spots, plus random groups of 200 in Arial, 100 in
                // Times and 200 in Berlin, 503 goal letters in all. Its numOfLettersNeeded of 3 is
                // the lowest of any level.
                case 1:
                    worldSizeX = 10000;
                    worldSizeY = 10000;
                    speed = 9;
                    numOfLettersNeeded = 3;
                    numOfLives = 5;

                    // First of the three fixed entries. Every fixed entry in every level has
                    // numOfLetters 1 together with a location, and never assigns random.
                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    // The three fixed points lie between 100 and 900 on both axes, so they fit
                    // inside even level 4's 5000 by 5000 world as well as the 10000 by 10000
                    // worlds of all other levels.
                    letterInfo[i].location = new Vector2(900, 500);
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(100, 500);
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(800, 100);
                    letterInfo[i].font = "Times";
                    i++;

                    // The fourth entry is the first random goal group. It holds 200 in levels 1 to
                    // 3, 5, 6 and 14, 50 in level 4, 100 in levels 7 to 11 and 15, and 20 from
                    // level 16 on. In levels 12 and 13 this group uses goal[1], not goal[0].
                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 200;
                    // Random entries give only a count and this flag; no location is set. Across
                    // all levels a random group holds 10, 20, 50, 100 or 200 letters.
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 100;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    // Levels 1 to 3 are the only ones with a third random goal group. With it,
                    // their six entries fill indices 1 to 6, which is why this last entry has no
                    // i++.
                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 200;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";

                    // Every case ends with this same call: the "images/stars" asset, the whole
                    // letterInfo array including its empty slots, the world size as a Vector2, and
                    // the level's own speed, numOfLettersNeeded and numOfLives. It takes the game
                    // parameter of CreateLevel, not the field.
                    gameLevel.Initialize(game, @"images/stars", letterInfo,
                        new Vector2(worldSizeX, worldSizeY),
                        speed, numOfLettersNeeded, level, numOfLives);
                    break;

                // Level 2 repeats level 1's six entries exactly, with 503 goal letters. Only
                // numOfLettersNeeded changes, from 3 to 10.
                case 2:
                    worldSizeX = 10000;
                    worldSizeY = 10000;
                    speed = 9;
                    numOfLettersNeeded = 10;
                    numOfLives = 5;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(900, 500);
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(100, 500);
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(800, 100);
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 200;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 100;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 200;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";

                    gameLevel.Initialize(game, @"images/stars", letterInfo,
                        new Vector2(worldSizeX, worldSizeY),
                        speed, numOfLettersNeeded, level, numOfLives);
                    break;

                // Level 3 keeps level 2's world, speed, numOfLettersNeeded and numOfLives, and
                // still places only goal[0]. It changes the fixed fonts from Berlin, Times, Times
                // to Times, Times, Berlin, and it halves the last random group from 200 to 100
                // Berlin letters. That gives 3 + 200 + 100 + 100 = 403 goal letters, 100 fewer
                // than levels 1 and 2, with no other letters.
                case 3:
                    worldSizeX = 10000;
                    worldSizeY = 10000;
                    speed = 9;
                    numOfLettersNeeded = 10;
                    numOfLives = 5;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(900, 500);
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(100, 500);
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(800, 100);
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 200;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 100;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 100;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";

                    gameLevel.Initialize(game, @"images/stars", letterInfo,
                        new Vector2(worldSizeX, worldSizeY),
                        speed, numOfLettersNeeded, level, numOfLives);
                    break;

                // Level 4 is the first level to add letters other than the goal. Only the first
                // fixed entry is goal[0]; the other two fixed spots hold "Q" and "W". Goal letters
                // total 1 + 50 = 51, against 2 + 50 + 10 + 10 + 10 = 82 others (Q, W, E, R, T and
                // J). numOfLives jumps from 5 to 20, and eight entries fill indices 1 to 8.
                case 4:
                    // Half the width and height of every other level's world, so a quarter of its
                    // area, holding 51 + 82 = 133 letters in total.
                    worldSizeX = 5000;
                    worldSizeY = 5000;
                    speed = 9;
                    numOfLettersNeeded = 10;
                    numOfLives = 20;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(900, 500);
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    // Hard-coded letters are fixed strings that do not depend on the goal. When
                    // goal[0] happens to be "Q", as a "Mixed" draw of 16 gives (65 + 16 = 81),
                    // this slot holds the same string as the goal.
                    letterInfo[i].letter = "Q";
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(100, 500);
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "W";
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(800, 100);
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    // The only random goal group in level 4. At 50 it is a quarter of the 200 used
                    // in the first random group of levels 1 to 3, and it is the same size as the E
                    // group after it.
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "E";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "R";
                    letterInfo[i].numOfLetters = 10;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "T";
                    letterInfo[i].numOfLetters = 10;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "J";
                    letterInfo[i].numOfLetters = 10;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";

                    gameLevel.Initialize(game, @"images/stars", letterInfo,
                        new Vector2(worldSizeX, worldSizeY),
                        speed, numOfLettersNeeded, level, numOfLives);
                    break;

                // Level 5 returns to the 10000 by 10000 world and keeps 20 lives. All three fixed
                // spots are goal[0] again, in Times, Times and Berlin. The random goal groups are
                // 200 in Arial and 50 in Times, for 253 goal letters. The hard-coded letters Y, U,
                // I, O and P get 10 each, 50 in all. Ten entries fill indices 1 to 10.
                case 5:
                    worldSizeX = 10000;
                    worldSizeY = 10000;
                    speed = 9;
                    numOfLettersNeeded = 10;
                    numOfLives = 20;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(900, 500);
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(100, 500);
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(800, 100);
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 200;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    // Levels 5 and 6 are the only levels whose hard-coded groups all use Berlin;
                    // level 4 already mixes in a Times group, and from level 7 on the fonts vary
                    // within each level.
                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "Y";
                    letterInfo[i].numOfLetters = 10;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "U";
                    letterInfo[i].numOfLetters = 10;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "I";
                    letterInfo[i].numOfLetters = 10;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "O";
                    letterInfo[i].numOfLetters = 10;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "P";
                    letterInfo[i].numOfLetters = 10;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";

                    gameLevel.Initialize(game, @"images/stars", letterInfo,
                        new Vector2(worldSizeX, worldSizeY),
                        speed, numOfLettersNeeded, level, numOfLives);
                    break;

                // Level 6 raises speed to 10. The goal total stays at 253, but A, S, D, F
                // and G rise to 50 each, 250 in all, almost equal to the goal count.
                case 6:
                    worldSizeX = 10000;
                    worldSizeY = 10000;
                    speed = 10;
                    numOfLettersNeeded = 10;
                    numOfLives = 20;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(900, 500);
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(100, 500);
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(800, 100);
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 200;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    // In level 6 each of the five hard-coded groups is as large as the 50-letter
                    // Times goal group, so hard-coded letters make up 250 of the 503 letters
                    // placed.
                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "A";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "S";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "D";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "F";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "G";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";

                    gameLevel.Initialize(game, @"images/stars", letterInfo,
                        new Vector2(worldSizeX, worldSizeY),
                        speed, numOfLettersNeeded, level, numOfLives);
                    break;

                // Level 7 sets both random goal groups to 100, giving 203 goal letters with the
                // three fixed ones. H, J, K, L, Z and X have 20 each, 120 in all. Eleven entries
                // fill indices 1 to 11, the highest index any level writes. numOfLives is 15.
                case 7:
                    worldSizeX = 10000;
                    worldSizeY = 10000;
                    speed = 10;
                    numOfLettersNeeded = 10;
                    numOfLives = 15;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(900, 500);
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(100, 500);
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(800, 100);
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 100;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 100;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    // First hard-coded group of level 7. In levels 7 to 11 six groups of 20 sit at
                    // indices 6 to 11, with six different letters within each level.
                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "H";
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "J";
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "K";
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "L";
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "Z";
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "X";
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";

                    gameLevel.Initialize(game, @"images/stars", letterInfo,
                        new Vector2(worldSizeX, worldSizeY),
                        speed, numOfLettersNeeded, level, numOfLives);
                    break;

                // Level 8 keeps level 7's counts, 203 goal letters against 6 × 20 = 120 others,
                // with X, C, V, B, N and M. numOfLives drops to 10.
                case 8:
                    worldSizeX = 10000;
                    worldSizeY = 10000;
                    speed = 10;
                    numOfLettersNeeded = 10;
                    numOfLives = 10;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(900, 500);
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(100, 500);
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(800, 100);
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 100;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 100;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "X";
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "C";
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "V";
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "B";
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "N";
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "M";
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";

                    gameLevel.Initialize(game, @"images/stars", letterInfo,
                        new Vector2(worldSizeX, worldSizeY),
                        speed, numOfLettersNeeded, level, numOfLives);
                    break;

                // Level 9 keeps the same counts but moves the second random goal group from Times
                // to Berlin. The hard-coded letters are Q, I, A, W, G and Y, and numOfLives is
                // 5.
                case 9:
                    worldSizeX = 10000;
                    worldSizeY = 10000;
                    speed = 10;
                    numOfLettersNeeded = 10;
                    numOfLives = 5;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(900, 500);
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(100, 500);
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(800, 100);
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 100;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 100;
                    letterInfo[i].random = true;
                    // The second random goal group stays in Berlin here and in levels 10 and 11;
                    // levels 7 and 8 put it in Times.
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "Q";
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "I";
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "A";
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "W";
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "G";
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "Y";
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";

                    gameLevel.Initialize(game, @"images/stars", letterInfo,
                        new Vector2(worldSizeX, worldSizeY),
                        speed, numOfLettersNeeded, level, numOfLives);
                    break;

                // Level 10 keeps level 9's counts and fonts with D, U, F, M, W and S.
                // numOfLettersNeeded doubles to 20.
                case 10:
                    worldSizeX = 10000;
                    worldSizeY = 10000;
                    speed = 10;
                    numOfLettersNeeded = 20;
                    numOfLives = 5;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(900, 500);
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(100, 500);
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(800, 100);
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 100;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 100;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "D";
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "U";
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "F";
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "M";
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "W";
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "S";
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";

                    gameLevel.Initialize(game, @"images/stars", letterInfo,
                        new Vector2(worldSizeX, worldSizeY),
                        speed, numOfLettersNeeded, level, numOfLives);
                    break;

                // Level 11 is the last level that reads only goal[0]. It has 203 goal letters
                // against I, O, K, N, L and P at 20 each, with numOfLettersNeeded back to 10 and
                // numOfLives 20.
                case 11:
                    worldSizeX = 10000;
                    worldSizeY = 10000;
                    // Speed rises to 11 one level after numOfLettersNeeded falls back to 10. Level
                    // 11 keeps level 10's 203 goal letters but has four times its lives, 20
                    // against 5.
                    speed = 11;
                    numOfLettersNeeded = 10;
                    numOfLives = 20;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(900, 500);
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(100, 500);
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(800, 100);
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 100;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 100;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "I";
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "O";
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "K";
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "N";
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "L";
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "P";
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";

                    gameLevel.Initialize(game, @"images/stars", letterInfo,
                        new Vector2(worldSizeX, worldSizeY),
                        speed, numOfLettersNeeded, level, numOfLives);
                    break;

                // Level 12 is the first to read goal[1], and it reads no other goal string. All
                // five entries use it: the three fixed spots plus random groups of 100 in Arial
                // and 200 in Berlin, 303 letters in all, with no other letters. With a "Mixed"
                // goal this is the lower-case form of the letter. With goals from the game it is
                // whatever second string game.goals holds, and a one-element array throws
                // IndexOutOfRangeException here.
                case 12:
                    worldSizeX = 10000;
                    worldSizeY = 10000;
                    speed = 11;
                    numOfLettersNeeded = 10;
                    numOfLives = 20;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[1];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(900, 500);
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[1];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(100, 500);
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[1];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(800, 100);
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[1];
                    letterInfo[i].numOfLetters = 100;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[1];
                    letterInfo[i].numOfLetters = 200;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";

                    gameLevel.Initialize(game, @"images/stars", letterInfo,
                        new Vector2(worldSizeX, worldSizeY),
                        speed, numOfLettersNeeded, level, numOfLives);
                    break;

                // Level 13 has five entries, as level 12 does, and mixes the goal strings. The
                // fixed spot at (900, 500) and both random groups use goal[1], while the other two
                // fixed spots use goal[0]. That makes 1 + 200 + 100 = 301 goal[1] letters against
                // 2 goal[0] letters, with no hard-coded letters. numOfLettersNeeded is 20 and
                // numOfLives 15.
                case 13:
                    worldSizeX = 10000;
                    worldSizeY = 10000;
                    speed = 11;
                    numOfLettersNeeded = 20;
                    numOfLives = 15;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[1];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(900, 500);
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    // These two fixed spots are the only goal[0] letters in level 13. With a
                    // "Mixed" goal of M they read "M", while all 301 others read "m". From level
                    // 13 to 30 every case places goal[1] at (900, 500) and goal[0] at the other
                    // two fixed spots.
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(100, 500);
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(800, 100);
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[1];
                    letterInfo[i].numOfLetters = 200;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[1];
                    letterInfo[i].numOfLetters = 100;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";

                    gameLevel.Initialize(game, @"images/stars", letterInfo,
                        new Vector2(worldSizeX, worldSizeY),
                        speed, numOfLettersNeeded, level, numOfLives);
                    break;

                // Level 14 has one random group of each goal string, 200 goal[0] in Arial and 100
                // goal[1] in Berlin, for 303 goal letters with the fixed three. It is the first
                // level with lower-case hard-coded letters: y, u, i, o and p, plus an upper-case
                // N, at 20 each, 120 in all. Eleven entries fill indices 1 to 11, and numOfLives
                // returns to 20.
                case 14:
                    worldSizeX = 10000;
                    worldSizeY = 10000;
                    speed = 11;
                    numOfLettersNeeded = 10;
                    numOfLives = 20;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[1];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(900, 500);
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(100, 500);
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(800, 100);
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 200;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[1];
                    letterInfo[i].numOfLetters = 100;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    // Hard-coded strings are compared as case-sensitive text, so "y" and "Y" are
                    // different strings. A "Mixed" goal of Y has goal[1] equal to "y", and in that
                    // case this group holds 20 more copies of the goal[1] string.
                    letterInfo[i].letter = "y";
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "u";
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "i";
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "o";
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "p";
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "N";
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";

                    gameLevel.Initialize(game, @"images/stars", letterInfo,
                        new Vector2(worldSizeX, worldSizeY),
                        speed, numOfLettersNeeded, level, numOfLives);
                    break;

                // Level 15 swaps level 14's random goal sizes: 100 goal[0] in Arial and 200
                // goal[1] in Berlin, again 303 goal letters. The six hard-coded groups are a, s,
                // d, f, g and K at 20 each, and numOfLives falls to 15.
                case 15:
                    worldSizeX = 10000;
                    worldSizeY = 10000;
                    speed = 11;
                    numOfLettersNeeded = 10;
                    numOfLives = 15;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[1];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(900, 500);
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(100, 500);
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(800, 100);
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 100;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[1];
                    letterInfo[i].numOfLetters = 200;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "a";
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "s";
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "d";
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "f";
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "g";
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "K";
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";

                    gameLevel.Initialize(game, @"images/stars", letterInfo,
                        new Vector2(worldSizeX, worldSizeY),
                        speed, numOfLettersNeeded, level, numOfLives);
                    break;

                // Level 16 cuts both random goal groups to 20, so goal letters fall to 1 + 2 + 20
                // + 20 = 43. They are set against five lower-case groups of 50, b, v, c, x and z,
                // 250 in all. Ten entries fill indices 1 to 10, and speed 11 and numOfLives 15 are
                // kept. Every later level also uses 20 for each random goal group.
                case 16:
                    worldSizeX = 10000;
                    worldSizeY = 10000;
                    speed = 11;
                    numOfLettersNeeded = 10;
                    numOfLives = 15;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[1];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(900, 500);
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(100, 500);
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(800, 100);
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[1];
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "b";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "v";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "c";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "x";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "z";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";

                    gameLevel.Initialize(game, @"images/stars", letterInfo,
                        new Vector2(worldSizeX, worldSizeY),
                        speed, numOfLettersNeeded, level, numOfLives);
                    break;

                // Level 17 raises speed to 12 and drops numOfLives to 5. The hard-coded
                // letters are p, o, i, u and y at 50 each, 250 against 43 goal letters.
                case 17:
                    worldSizeX = 10000;
                    worldSizeY = 10000;
                    speed = 12;
                    numOfLettersNeeded = 10;
                    numOfLives = 5;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[1];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(900, 500);
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(100, 500);
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(800, 100);
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[1];
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    // Levels 16 and 17 are the only levels from 14 on with five hard-coded groups
                    // instead of six, so their tables end at index 10, not 11.
                    letterInfo[i].letter = "p";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "o";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "i";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "u";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "y";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";

                    gameLevel.Initialize(game, @"images/stars", letterInfo,
                        new Vector2(worldSizeX, worldSizeY),
                        speed, numOfLettersNeeded, level, numOfLives);
                    break;

                // Level 18 keeps level 17's speed 12, 10 needed, 5 lives and 43 goal letters, but
                // returns to six hard-coded groups: q, p, b, d, w and m at 50 each, 300 in all.
                // This split of 43 goal letters against 300 others, in eleven entries, holds for
                // every level from 18 to 30.
                case 18:
                    worldSizeX = 10000;
                    worldSizeY = 10000;
                    speed = 12;
                    numOfLettersNeeded = 10;
                    numOfLives = 5;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[1];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(900, 500);
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(100, 500);
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(800, 100);
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[1];
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "q";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "p";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "b";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "d";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "w";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "m";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";

                    gameLevel.Initialize(game, @"images/stars", letterInfo,
                        new Vector2(worldSizeX, worldSizeY),
                        speed, numOfLettersNeeded, level, numOfLives);
                    break;

                // Level 19 has a numOfLettersNeeded of 15. Its hard-coded set mixes cases: M, W, J,
                // I, d and w.
                case 19:
                    worldSizeX = 10000;
                    worldSizeY = 10000;
                    speed = 12;
                    numOfLettersNeeded = 15;
                    numOfLives = 5;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[1];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(900, 500);
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(100, 500);
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(800, 100);
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[1];
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "M";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "W";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "J";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "I";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "d";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "w";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";

                    gameLevel.Initialize(game, @"images/stars", letterInfo,
                        new Vector2(worldSizeX, worldSizeY),
                        speed, numOfLettersNeeded, level, numOfLives);
                    break;

                // Level 20 raises numOfLettersNeeded to 20, where it stays through level 30. The
                // hard-coded letters are K, A, X, F, v and w.
                case 20:
                    worldSizeX = 10000;
                    worldSizeY = 10000;
                    speed = 12;
                    numOfLettersNeeded = 20;
                    numOfLives = 5;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[1];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(900, 500);
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(100, 500);
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(800, 100);
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[1];
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "K";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "A";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "X";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "F";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "v";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "w";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";

                    gameLevel.Initialize(game, @"images/stars", letterInfo,
                        new Vector2(worldSizeX, worldSizeY),
                        speed, numOfLettersNeeded, level, numOfLives);
                    break;

                // From level 14 on, level 21 is the only level whose fixed goal[1] at (900, 500)
                // uses Times, not Arial. It also moves the random goal[0] group from Arial to
                // Berlin, where every later level keeps it. Its hard-coded letters are S, A, r, e,
                // w and q, and numOfLettersNeeded stays at 20.
                case 21:
                    worldSizeX = 10000;
                    worldSizeY = 10000;
                    speed = 12;
                    numOfLettersNeeded = 20;
                    numOfLives = 5;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[1];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(900, 500);
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(100, 500);
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(800, 100);
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[1];
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "S";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "A";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "r";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "e";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "w";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "q";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";

                    gameLevel.Initialize(game, @"images/stars", letterInfo,
                        new Vector2(worldSizeX, worldSizeY),
                        speed, numOfLettersNeeded, level, numOfLives);
                    break;

                // Level 22 raises speed to 13, where it stays through level 30, and puts the
                // fixed goal[1] back in Arial. The hard-coded letters are r, w, q, G, F and D.
                case 22:
                    worldSizeX = 10000;
                    worldSizeY = 10000;
                    speed = 13;
                    numOfLettersNeeded = 20;
                    numOfLives = 5;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[1];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(900, 500);
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(100, 500);
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(800, 100);
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[1];
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "r";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "w";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "q";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "G";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "F";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "D";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";

                    gameLevel.Initialize(game, @"images/stars", letterInfo,
                        new Vector2(worldSizeX, worldSizeY),
                        speed, numOfLettersNeeded, level, numOfLives);
                    break;

                // Level 23 keeps level 22's settings, speed 13, 20 needed and 5 lives, with both
                // random goal groups in Berlin. Its hard-coded letters are N, B, v, c, x and z in
                // Berlin, Times, Arial, Arial, Times and Times.
                case 23:
                    worldSizeX = 10000;
                    worldSizeY = 10000;
                    speed = 13;
                    numOfLettersNeeded = 20;
                    numOfLives = 5;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[1];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(900, 500);
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(100, 500);
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(800, 100);
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[1];
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "N";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "B";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "v";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "c";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "x";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "z";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";

                    gameLevel.Initialize(game, @"images/stars", letterInfo,
                        new Vector2(worldSizeX, worldSizeY),
                        speed, numOfLettersNeeded, level, numOfLives);
                    break;

                // Level 24 is level 23 with the case of every hard-coded letter swapped: n, b, V,
                // C, X and Z, in the same order, fonts and counts. The fixed entries, goal groups
                // and settings match level 23 exactly.
                case 24:
                    worldSizeX = 10000;
                    worldSizeY = 10000;
                    speed = 13;
                    numOfLettersNeeded = 20;
                    numOfLives = 5;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[1];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(900, 500);
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(100, 500);
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(800, 100);
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[1];
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "n";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "b";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "V";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "C";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "X";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "Z";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";

                    gameLevel.Initialize(game, @"images/stars", letterInfo,
                        new Vector2(worldSizeX, worldSizeY),
                        speed, numOfLettersNeeded, level, numOfLives);
                    break;

                // Level 25 moves the random goal[1] group from Berlin to Times, and levels 26 to
                // 30 keep it there. Its hard-coded letters are O, K, N, p, l and m.
                case 25:
                    worldSizeX = 10000;
                    worldSizeY = 10000; 
                    speed = 13;
                    numOfLettersNeeded = 20;
                    numOfLives = 5;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[1];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(900, 500);
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(100, 500);
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(800, 100);
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[1];
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "O";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "K";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "N";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "p";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "l";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "m";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";

                    gameLevel.Initialize(game, @"images/stars", letterInfo,
                        new Vector2(worldSizeX, worldSizeY),
                        speed, numOfLettersNeeded, level, numOfLives);
                    break;

                // Level 26 is level 25 with the case of each hard-coded letter swapped: o, k, n,
                // P, L and M. Fonts, counts and settings are unchanged.
                case 26:
                    worldSizeX = 10000;
                    worldSizeY = 10000;
                    speed = 13;
                    numOfLettersNeeded = 20;
                    numOfLives = 5; 

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[1];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(900, 500);
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(100, 500);
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(800, 100);
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[1];
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "o";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "k";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "n";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "P";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "L";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "M";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";

                    gameLevel.Initialize(game, @"images/stars", letterInfo,
                        new Vector2(worldSizeX, worldSizeY),
                        speed, numOfLettersNeeded, level, numOfLives);
                    break;

                // Level 27 puts upper- and lower-case forms of the same letters among its
                // hard-coded groups: T and t, and F and f, along with H and g. With a "Mixed" goal
                // of F, for instance, both goal strings "F" and "f" also appear as hard-coded
                // groups of 50.
                case 27:
                    worldSizeX = 10000;
                    worldSizeY = 10000;
                    speed = 13;
                    numOfLettersNeeded = 20;
                    numOfLives = 5;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[1];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(900, 500);
                    letterInfo[i].font = "Arial";
                    i++;       

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(100, 500);
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(800, 100);
                    letterInfo[i].font = "Arial";
                    i++;                   

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[1];
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "T";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "F";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "f";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "t";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "H";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "g";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";

                    gameLevel.Initialize(game, @"images/stars", letterInfo,
                        new Vector2(worldSizeX, worldSizeY),
                        speed, numOfLettersNeeded, level, numOfLives);
                    break;

                // Level 28 uses n, u, I, W, N and M, so "n" and "N" appear as two separate groups
                // of 50 in Berlin and Times.
                case 28:
                    worldSizeX = 10000;
                    worldSizeY = 10000;
                    speed = 13;
                    numOfLettersNeeded = 20;
                    numOfLives = 5;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[1];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(900, 500);
                    letterInfo[i].font = "Arial";
                    i++;       

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(100, 500);
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(800, 100);
                    letterInfo[i].font = "Arial";
                    i++;                   

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[1];
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "n";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "u";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "I";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "W";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "N";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "M";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";

                    gameLevel.Initialize(game, @"images/stars", letterInfo,
                        new Vector2(worldSizeX, worldSizeY),
                        speed, numOfLettersNeeded, level, numOfLives);
                    break;

                // Level 29 matches level 28 entry for entry: same settings, goal groups,
                // hard-coded letters, counts and fonts. Only the level value passed to
                // GameLevel.Initialize differs.
                case 29:
                    worldSizeX = 10000;
                    worldSizeY = 10000;
                    speed = 13;
                    numOfLettersNeeded = 20;
                    numOfLives = 5;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[1];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(900, 500);
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(100, 500);
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(800, 100);
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[1];
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "n";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "u";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "I";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "W";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "N";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "M";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";

                    gameLevel.Initialize(game, @"images/stars", letterInfo,
                        new Vector2(worldSizeX, worldSizeY),
                        speed, numOfLettersNeeded, level, numOfLives);
                    break;

                // Level 30 is the highest level any case handles. Its hard-coded letters are b, d,
                // M, N, U and V. A level of 31 or more matches no case, so CreateLevel then leaves
                // the GameLevel without a call to its Initialize.
                case 30:
                    worldSizeX = 10000;
                    worldSizeY = 10000;
                    speed = 13;
                    numOfLettersNeeded = 20;
                    numOfLives = 5;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[1];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(900, 500);
                    letterInfo[i].font = "Arial";
                    i++;       

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(100, 500);
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 1;
                    letterInfo[i].location = new Vector2(800, 100);
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[0];
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = goal[1];
                    letterInfo[i].numOfLetters = 20;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "b";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Berlin";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "d";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "M";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "N";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Arial";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "U";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";
                    i++;

                    letterInfo[i] = new LevelLetterInfo();
                    letterInfo[i].letter = "V";
                    letterInfo[i].numOfLetters = 50;
                    letterInfo[i].random = true;
                    letterInfo[i].font = "Times";

                    gameLevel.Initialize(game, @"images/stars", letterInfo,
                        new Vector2(worldSizeX, worldSizeY),
                        speed, numOfLettersNeeded, level, numOfLives);
                    break;
            }
        }

        /// <summary>
        /// Returns one random upper-case ASCII letter as a one-character string. Random.Next(0, 26)
        /// excludes its upper bound, so i runs from 0 to 25 and 65 + i runs from 'A' (65) to 'Z'
        /// (90); i = 3 gives "D". It draws from the random field, so Initialize must have run
        /// first.
        /// </summary>
        public string getRandomLetterUpper()
        {
            int i = random.Next(0, 26);
            Char letter = (Char)(65 + i);
            return new string(letter, 1);
        }

        /// <summary>
        /// Same draw as getRandomLetterUpper but offset from 97, giving 'a' (97) to 'z' (122); i =
        /// 3 gives "d". Each call makes its own draw, so calling the upper and lower methods one
        /// after the other rarely gives the same letter. Only getRandomGoal returns a matched pair.
        /// </summary>
        public string getRandomLetterLower()
        {
            int i = random.Next(0, 26);
            Char letter = (Char)(97 + i);
            return new string(letter, 1);
        }

        /// <summary>
        /// Returns a new two-element goal: index 0 holds the upper-case form and index 1 the
        /// lower-case form of one random letter. A single draw feeds both, which keeps the pair
        /// matched; i = 25 gives {"Z", "z"}. The local array hides the goal field, so this method
        /// changes no state except advancing random. Initialize is what stores the result in the
        /// field.
        /// </summary>
        public string[] getRandomGoal()
        {
            int i = random.Next(0, 26);

            // 65 and 97 are the codes of 'A' and 'a', and each range holds the 26 letters in
            // order. The same offset i therefore lands on the same letter in both, so letter1 and
            // letter2 always differ only in case.
            Char letter1 = (Char)(65 + i);
            Char letter2 = (Char)(97 + i);

            string[] goal = new string[2];
            goal[0] = new string(letter1, 1);
            goal[1] = new string(letter2, 1);
            return goal;
        }
    }
}
