using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;


namespace AlphaShip
{
/// <summary>
/// This is the main type for your game
/// </summary>
public class Game1 : Microsoft.Xna.Framework.Game
{
GraphicsDeviceManager graphics;
SpriteBatch spriteBatch;
public GameState gameState;
public GameMode gameMode;
public SoundManager soundManager;
List<string> mainMenu = new List<string>();
List<string> letterSelect = new List<string>();
List<string> letterSelectA_F = new List<string>();
List<string> letterSelectG_L = new List<string>();
List<string> letterSelectM_S = new List<string>();
List<string> letterSelectT_Z = new List<string>();
List<string> levelSelect = new List<string>();
List<string> optionMenu = new List<string>();
List<string> zeroToFive = new List<string>();
List<string> voices = new List<string>();
List<string> pauseMenu = new List<string>();
List<string> endLevelWin = new List<string>();
List<string> endLevelLoos = new List<string>();
List<string> gameWon = new List<string>();




int splashTimer;
Texture2D splashScreen;
Texture2D alphaShipSideBar;
Texture2D[] pauseScreen = new Texture2D[11];
Texture2D[] goodJobScreen = new Texture2D[15];
int pauseScreenCount;
int puaseScreenCountDelay;
int goodJobScreenCount;
int goodJobScreenCountDelay;
Texture2D deepSpace;
Texture2D goodJob;
Texture2D endLevelScreenLooser;
Rectangle starsRectangle;
SpriteFont menuFont;
int highlightedItem;
GamePadState prevPad;
public LevelManager levelManager;
public PlayerIndex controlerID;
public string[] goals = new string[2];
SoundEffectInstance click1;
SoundEffectInstance click2;
SoundEffectInstance beep1;
SoundEffectInstance beep2;

// Volume Controle values
public int voiceVolumeLevel;  // 0-5
public int effectsVolumeLevel; // 0-5
public int musicVolumeLevel; // 0-5
public Voice voice;
// End

int nextLevelTimer;
int nextLevelTimerSet;
public Song menuMusic;

bool menuSongPlaying = false;

Random random = new Random();

//values used to move the start rectangle up
int starsZoomIn = 1;
int starsUp = 1;
int starsLeft = 1;
double starsX;
double starsY;
double starsWidth;
double starsHeight;

// Controler variables
PlayerIndex playerID;
//end

public Game1()
{
    this.graphics = new GraphicsDeviceManager(this);

    Content.RootDirectory = "Content";
}

/// <summary>
/// Allows the game to perform any initialization it needs to before starting to run.
/// This is where it can query for any required services and load any non-graphic
/// related content.  Calling base.Initialize will enumerate through any components
/// and initialize them as well.
/// </summary>
     
protected override void Initialize()
{
graphics.PreferredBackBufferWidth = 1280;
graphics.PreferredBackBufferHeight = 720;
graphics.ApplyChanges();

gameState = GameState.Splash;
highlightedItem = 0;
levelManager = new LevelManager();

menuSongPlaying = false;

// Set Default volume level for game
voiceVolumeLevel = 5;
effectsVolumeLevel = 2;
musicVolumeLevel = 2;
voice = Voice.Mixed;
// End

nextLevelTimerSet = 300;
nextLevelTimer = nextLevelTimerSet;
random = new Random();
// The background starts at three times the viewport size, 3840 by 2160 at 1280 by 720, offset to
// -200, -200, so it overfills the screen.
starsRectangle = new Rectangle(-200, -200, graphics.GraphicsDevice.Viewport.Width * 3, graphics.GraphicsDevice.Viewport.Height * 3);
starsZoomIn = 1;
starsUp = 1;
starsLeft = 1;
Components.Add(new Microsoft.Xna.Framework.GamerServices.GamerServicesComponent(this));
// The position and size are kept as doubles alongside the Rectangle, and moveRectangle steps from
// these copies.
starsX = starsRectangle.X;
starsY = starsRectangle.Y;
starsWidth = starsRectangle.Width;
starsHeight = starsRectangle.Height;
pauseScreen = new Texture2D[11];
goodJobScreen = new Texture2D[15];
resetPauseFadeIn(2);
resetGoodJobFadeIn(2);

soundManager = new SoundManager();
soundManager.Initialize(this);

/// set up main menu
mainMenu.Add("ABC Name");
mainMenu.Add("ABC Sound");
mainMenu.Add("Options");
mainMenu.Add("BUY NOW!");
mainMenu.Add("Exit");
/// used in main menu for options
zeroToFive.Add("5");
zeroToFive.Add("4");
zeroToFive.Add("3");
zeroToFive.Add("2");
zeroToFive.Add("1");
zeroToFive.Add("0");
voices.Add("Mixed");
voices.Add("Man's");
voices.Add("Girl's");
/// Select a button/content group
letterSelect.Add("A-F");
letterSelect.Add("G-L");
letterSelect.Add("M-S");
letterSelect.Add("T-Z");
letterSelect.Add("Mixed");
/// button/content groups
letterSelectA_F.Add("A");
letterSelectA_F.Add("B");
letterSelectA_F.Add("C");
letterSelectA_F.Add("D");
letterSelectA_F.Add("E");
letterSelectA_F.Add("F");
letterSelectG_L.Add("G");
letterSelectG_L.Add("H");
letterSelectG_L.Add("I");
letterSelectG_L.Add("J");
letterSelectG_L.Add("K");
letterSelectG_L.Add("L");
letterSelectM_S.Add("M");
letterSelectM_S.Add("N");
letterSelectM_S.Add("O");
letterSelectM_S.Add("P");
letterSelectM_S.Add("Q");
letterSelectM_S.Add("R");
letterSelectM_S.Add("S");
letterSelectT_Z.Add("T");
letterSelectT_Z.Add("U");
letterSelectT_Z.Add("V");
letterSelectT_Z.Add("W");
letterSelectT_Z.Add("X");
letterSelectT_Z.Add("Y");
letterSelectT_Z.Add("Z");
/// Select your Speed
levelSelect.Add("Beginner");
levelSelect.Add("Intermediate");
levelSelect.Add("Advanced");
/// menu options menu option
optionMenu.Add("Change Voice");
optionMenu.Add("Voice Volume");
optionMenu.Add("Effects Volume");
optionMenu.Add("Music Volume");
optionMenu.Add("Done");
pauseMenu.Add("Continue");
pauseMenu.Add("Main Menu");
endLevelLoos.Add("Try Again");
endLevelLoos.Add("Main Menu");
endLevelWin.Add("Next Level");
endLevelWin.Add("Main Menu");
endLevelWin.Add("Same Level");

gameWon.Add("Main Menu");
gameWon.Add("Same Level");

base.Initialize();
}

/// <summary>
/// With 1, only the frame delay is reset, which is used between fade steps. With 2, the image index
/// also returns to the last pause image, 10. Any other value does nothing.
/// </summary>
void resetPauseFadeIn(int x)
{
if (x == 1)
    puaseScreenCountDelay = 5;

if (x == 2)
{
    pauseScreenCount = 10;
    puaseScreenCountDelay = 5;
}
}

/// <summary>
/// This matches resetPauseFadeIn, but the good job sequence starts at image 14, the last of its 15.
/// </summary>
void resetGoodJobFadeIn(int x)
{
if (x == 1)
    goodJobScreenCountDelay = 5;

if (x == 2)
{
    goodJobScreenCount = 14;
    goodJobScreenCountDelay = 5;
}
}

/// <summary>
/// LoadContent will be called once per game and is the place to load
/// all of your content.
/// </summary>
protected override void LoadContent()
{
// Create a new SpriteBatch, which can be used to draw textures.
spriteBatch = new SpriteBatch(GraphicsDevice);

soundManager.LoadContent();

splashScreen = Content.Load<Texture2D>("images/splashScreen");
alphaShipSideBar = Content.Load<Texture2D>("images/alphaShipSideBar");
pauseScreen[0] = Content.Load<Texture2D>("images/paused01");
pauseScreen[1] = Content.Load<Texture2D>("images/paused02");
pauseScreen[2] = Content.Load<Texture2D>("images/paused03");
pauseScreen[3] = Content.Load<Texture2D>("images/paused04");
pauseScreen[4] = Content.Load<Texture2D>("images/paused05");
pauseScreen[5] = Content.Load<Texture2D>("images/paused06");
pauseScreen[6] = Content.Load<Texture2D>("images/paused07");
pauseScreen[7] = Content.Load<Texture2D>("images/paused08");
pauseScreen[8] = Content.Load<Texture2D>("images/paused09");
pauseScreen[9] = Content.Load<Texture2D>("images/paused10");
pauseScreen[10] = Content.Load<Texture2D>("images/paused11");

for (int x = 0; x < 15; x++)
{
    // File names are two digits wide: "goodJob03" for 3 and "goodJob12" for 12. The loop covers
    // indexes 0 to 14, which fills all 15 slots.
    if (x < 10)
        goodJobScreen[x] = Content.Load<Texture2D>("images/goodJob0" + x);

    if (x > 9)
        goodJobScreen[x] = Content.Load<Texture2D>("images/goodJob" + x);
        }
        
        deepSpace = Content.Load<Texture2D>("images/deepSpace");
        goodJob = Content.Load<Texture2D>("images/goodJob");
        endLevelScreenLooser = Content.Load<Texture2D>("images/looser");

        // Load sounds
        menuFont = Content.Load<SpriteFont>("Fonts/Menu");
        click1 = Content.Load<SoundEffect>("sounds/click1").CreateInstance();
        // Levels 0 to 5 become volumes from 0.0 to 0.5. For example, level 2 gives 0.2.
        click1.Volume = (float)effectsVolumeLevel / 10;
        click2 = Content.Load<SoundEffect>("sounds/click2").CreateInstance();
        click2.Volume = (float)effectsVolumeLevel / 10;
        beep1 = Content.Load<SoundEffect>("sounds/beep1").CreateInstance();
        beep1.Volume = (float)effectsVolumeLevel / 10;
        beep2 = Content.Load<SoundEffect>("sounds/beep2").CreateInstance();
        beep2.Volume = (float)effectsVolumeLevel / 10;
        menuMusic = Content.Load<Song>("sounds/song1");
        MediaPlayer.Volume = (float)musicVolumeLevel/10;
        MediaPlayer.IsRepeating = true;

        soundManager.setMusicVolume(musicVolumeLevel);
        soundManager.setEffectsVolume(effectsVolumeLevel);
        soundManager.setVoiceVolume(voiceVolumeLevel);
        }

        /// <summary>
        /// UnloadContent will be called once per game and is the place to unload
        /// all content.
        /// </summary>
        protected override void UnloadContent()
        {
        levelManager.UnloadContent();
        }

        /// <summary>
        /// Allows the game to run logic such as updating the world,
        /// checking for collisions, gathering input, and playing audio.
        /// </summary>
        /// <param name="gameTime">Provides a snapshot of timing values.</param>
        protected override void Update(GameTime gameTime)
        {

            // Both menus are rebuilt on every update because Guide.IsTrialMode can change while
            // the game runs, for example after a purchase. The menu switches below match on these
            // exact label strings, so a label and its case must be changed together.
            mainMenu.Clear();

            mainMenu.Add("ABC Name");
            mainMenu.Add("ABC Sound");
            mainMenu.Add("Options");

            // "BUY NOW!" only appears in trial mode, so the "Exit" index shifts by one between
            // trial and full mode. Code must match on the text, never on a fixed position.
            if (Guide.IsTrialMode)
            mainMenu.Add("BUY NOW!");

            mainMenu.Add("Exit");


            // In trial mode only "A-F" keeps a playable label. The other groups get "- BUY NOW!"
            // labels, which open the marketplace instead of a letter menu.
            letterSelect.Clear();
            letterSelect.Add("A-F");

            if (!Guide.IsTrialMode)
            {
            letterSelect.Add("G-L");
            letterSelect.Add("M-S");
            letterSelect.Add("T-Z");
            letterSelect.Add("Mixed");
            }
            else
            {
            letterSelect.Add("G-L - BUY NOW!");
            letterSelect.Add("M-S - BUY NOW!");
            letterSelect.Add("T-Z - BUY NOW!");
            letterSelect.Add("Mixed - BUY NOW!");
            }

            if(gameTime.IsRunningSlowly)
            {
                Console.WriteLine("gameTime.IRunningSlowly is TRUE");
            }

            // Determine which player controls the game
            controlerID = GetContolerID();


            switch (gameState)
            {
            case GameState.Splash:
                {
                    splashTimer++;

                    // Input is ignored for the first 120 updates, about two seconds at 60 updates
                    // per second, so the prompt is not skipped right away.
                    if (splashTimer > 120)
                    {
                        // All four pads are checked in order. If several press A on the same
                        // frame, the highest-numbered one becomes the controlling player.
                        if (GamePad.GetState(PlayerIndex.One).Buttons.A == ButtonState.Pressed)
                        {
                            playerID = PlayerIndex.One;
                            gameState = GameState.MainMenu;
                        }

                        if (GamePad.GetState(PlayerIndex.Two).Buttons.A == ButtonState.Pressed)
                        {
                            playerID = PlayerIndex.Two;
                            gameState = GameState.MainMenu;
                        }

                        if (GamePad.GetState(PlayerIndex.Three).Buttons.A == ButtonState.Pressed)
                        {
                            playerID = PlayerIndex.Three;
                            gameState = GameState.MainMenu;
                        }

                        if (GamePad.GetState(PlayerIndex.Four).Buttons.A == ButtonState.Pressed)
                        {
                            playerID = PlayerIndex.Four;
                            gameState = GameState.MainMenu;
                        }
                    }
                }
            break;

            case GameState.MainMenu:
            {
                starsRectangle = moveRectangle(starsRectangle);

                // Play memnu music if not already playing
                if (!menuSongPlaying)
                {
                    MediaPlayer.Play(menuMusic);
                    menuSongPlaying = true;
                }
                // Play memnu music if not already playing

                if ((prevPad.Buttons.A == ButtonState.Released) && (GamePad.GetState(GetContolerID()).Buttons.A == ButtonState.Pressed))
                {
                    beep1.Play();
                    // highlightedItem must be a valid index into the list being switched on. Every
                    // state change below resets it, or sets it explicitly, before the next menu
                    // list is used.
                    switch (mainMenu[highlightedItem])
                    {
                        case "ABC Name":
                        {
                           gameState = GameState.LetterSelect;
                           gameMode = GameMode.LetterName;
                        break;
                        }

                        case "ABC Sound":
                        {
                            gameState = GameState.LetterSelect;
                            gameMode = GameMode.LetterSound;
                            highlightedItem = 0;
                            break;
                        }

                        case "Options":
                         {
                            gameState = GameState.Options;
                            highlightedItem = 0;
                            break;
                         }

                        case "BUY NOW!":
                        {
                            beep2.Play();
                            gameState = GameState.MainMenu;
                            // ShowMarketplace can throw, for example when the chosen profile
                            // cannot buy. On failure, trial simulation is switched off.
                            try { Guide.ShowMarketplace(GetContolerID()); }
                            catch (Exception ex) { Guide.SimulateTrialMode = false; }
                            break;
                        }
                        case "Exit":
                        {
                        this.Exit();
                        break;
                        }
                    }
                }
                updateHighlightedMenuItem(mainMenu);
             }
             break;

             case GameState.LetterSelect:
             {
                  starsRectangle = moveRectangle(starsRectangle);

                  if ((prevPad.Buttons.B == ButtonState.Released) && (GamePad.GetState(GetContolerID()).Buttons.B == ButtonState.Pressed))
                  {
                  highlightedItem = 0;
                  beep2.Play();
                  gameState = GameState.MainMenu;
                  }

                  if ((prevPad.Buttons.Back == ButtonState.Released) && (GamePad.GetState(GetContolerID()).Buttons.Back == ButtonState.Pressed))
                  {
                    highlightedItem = 0;
                    beep2.Play();
                    gameState = GameState.MainMenu;
                  }



                    if ((prevPad.Buttons.A == ButtonState.Released) && (GamePad.GetState(GetContolerID()).Buttons.A == ButtonState.Pressed))
                    {
                      beep1.Play();
                     

                      switch (letterSelect[highlightedItem])
                      {
                        case ("A-F"):
                        {
                        highlightedItem = 0;
                        gameState = GameState.LetterSelectA_F;
                        break;
                        }

                        case ("G-L"):
                        {
                        highlightedItem = 0;
                        gameState = GameState.LetterSelectG_L;
                        break;
                        }

                        case ("M-S"):
                        {
                        highlightedItem = 0;
                        gameState = GameState.LetterSelectM_S;
                        break;
                        }

                        case ("T-Z"):
                        {
                        highlightedItem = 0;
                        gameState = GameState.LetterSelectT_Z;
                        break;
                        }
                        case ("Mixed"):
                        {
                        highlightedItem = 0;
                        gameState = GameState.LevelSelect;
                        // "Mixed" fills both goal slots with the same marker. Letter groups
                        // instead store the upper-case and lower-case forms of one letter.
                        goals = new string[2] { "Mixed", "Mixed" };
                        break;
                        }

                        case ("G-L - BUY NOW!"):
                        {
                        // A marketplace failure here is swallowed, and the player stays on the
                        // letter group menu.
                        try { Guide.ShowMarketplace(GetContolerID()); }
                        catch (Exception ex) { }
                        }
                        break;

                        case ("M-S - BUY NOW!"):
                        {
                        try { Guide.ShowMarketplace(GetContolerID()); }
                        catch (Exception ex) { }
                        }
                        break;
                      
                        case ("T-Z - BUY NOW!"):
                        {
                        try { Guide.ShowMarketplace(GetContolerID()); }
                        catch (Exception ex) { }
                        }
                        break;

                        case ("Mixed - BUY NOW!"):
                        {
                        try { Guide.ShowMarketplace(GetContolerID()); }
                        catch (Exception ex) { }
                        }
                        break;

                      }
                 }
                 updateHighlightedMenuItem(letterSelect);
            } 
            break;

             case GameState.LetterSelectA_F:
             {
                 starsRectangle = moveRectangle(starsRectangle);

                 if ((prevPad.Buttons.B == ButtonState.Released) && (GamePad.GetState(GetContolerID()).Buttons.B == ButtonState.Pressed))
                 {
                 highlightedItem = 0;
                 beep2.Play();
                 gameState = GameState.LetterSelect;
                 }
                 if ((prevPad.Buttons.Back == ButtonState.Released) && (GamePad.GetState(GetContolerID()).Buttons.Back == ButtonState.Pressed))
                 {
                    highlightedItem = 0;
                    beep2.Play();
                    gameState = GameState.LetterSelect;
                 }

                  if ((prevPad.Buttons.A == ButtonState.Released) && (GamePad.GetState(GetContolerID()).Buttons.A == ButtonState.Pressed))
                  {
                    beep1.Play();

                    switch (letterSelectA_F[highlightedItem])
                    {
                      case ("A"):
                      {
                      highlightedItem = 0;
                      gameState = GameState.LevelSelect;
                      // goals[0] is the upper-case letter and goals[1] is the lower-case letter.
                      // goals[0] is also shown on the game won screen as "A's are compleat!".
                      goals = new string[2] { "A", "a" };
                      break;
                      }

                      case ("B"):
                      {
                      highlightedItem = 0;
                      gameState = GameState.LevelSelect;
                      goals = new string[2] { "B", "b" };
                      break;
                      }

                      case ("C"):
                      {
                      highlightedItem = 0;
                      gameState = GameState.LevelSelect;
                      goals = new string[2] { "C", "c" };
                      break;
                      }

                      case ("D"):
                      {
                      highlightedItem = 0;
                      gameState = GameState.LevelSelect;
                      goals = new string[2] { "D", "d" };
                      break;
                      }
                      case ("E"):
                      {
                      highlightedItem = 0;
                      gameState = GameState.LevelSelect;
                      goals = new string[2] { "E", "e" };
                      break;
                      }

                      case ("F"):
                      {
                      highlightedItem = 0;
                      gameState = GameState.LevelSelect;
                      goals = new string[2] { "F", "f" };
                      break;
                      }
                    }
                }
                updateHighlightedMenuItem(letterSelectA_F);
            } 
            break;

             case GameState.LetterSelectG_L:
             {
                  starsRectangle = moveRectangle(starsRectangle);

                  if ((prevPad.Buttons.B == ButtonState.Released) && (GamePad.GetState(GetContolerID()).Buttons.B == ButtonState.Pressed))
                  {
                  highlightedItem = 0;
                  beep2.Play();
                  gameState = GameState.LetterSelect;
                  }
                  if ((prevPad.Buttons.Back == ButtonState.Released) && (GamePad.GetState(GetContolerID()).Buttons.Back == ButtonState.Pressed))
                  {
                        highlightedItem = 0;
                        beep2.Play();
                        gameState = GameState.LetterSelect;
                  }

                   if ((prevPad.Buttons.A == ButtonState.Released) && (GamePad.GetState(GetContolerID()).Buttons.A == ButtonState.Pressed))
                   {
                      beep1.Play();
                      switch (letterSelectG_L[highlightedItem])
                      {
                        case ("G"):
                        {
                        highlightedItem = 0;
                        gameState = GameState.LevelSelect;
                        goals = new string[2] { "G", "g" };
                        break;
                        }

                        case ("H"):
                        {
                        highlightedItem = 0;
                        gameState = GameState.LevelSelect;
                        goals = new string[2] { "H", "h" };
                        break;
                        }

                        case ("I"):
                        {
                        highlightedItem = 0;
                        gameState = GameState.LevelSelect;
                        goals = new string[2] { "I", "i" };
                        break;
                        }

                        case ("J"):
                        {
                        highlightedItem = 0;
                        gameState = GameState.LevelSelect;
                        goals = new string[2] { "J", "j" };
                        break;
                        }
                        case ("K"):
                        {
                        highlightedItem = 0;
                        gameState = GameState.LevelSelect;
                        goals = new string[2] { "K", "k" };
                        break;
                        }

                        case ("L"):
                        {
                        highlightedItem = 0;
                        gameState = GameState.LevelSelect;
                        goals = new string[2] { "L", "l" };
                        break;
                        }
                    }
                }
                updateHighlightedMenuItem(letterSelectG_L);
            }
            break;

             case GameState.LetterSelectM_S:
             {
                   starsRectangle = moveRectangle(starsRectangle);

                   if ((prevPad.Buttons.B == ButtonState.Released) && (GamePad.GetState(GetContolerID()).Buttons.B == ButtonState.Pressed))
                   {
                   highlightedItem = 0;
                   beep2.Play();
                   gameState = GameState.LetterSelect;
                   }
                    if ((prevPad.Buttons.Back == ButtonState.Released) && (GamePad.GetState(GetContolerID()).Buttons.Back == ButtonState.Pressed))
                    {
                        highlightedItem = 0;
                        beep2.Play();
                        gameState = GameState.LetterSelect;
                    }

                    if ((prevPad.Buttons.A == ButtonState.Released) && (GamePad.GetState(GetContolerID()).Buttons.A == ButtonState.Pressed))
                    {
                      beep1.Play();

                      switch (letterSelectM_S[highlightedItem])
                      {
                        case ("M"):
                        {
                        highlightedItem = 0;
                        gameState = GameState.LevelSelect;
                        goals = new string[2] { "M", "m" };
                        break;
                        }

                        case ("N"):
                        {
                        highlightedItem = 0;
                        gameState = GameState.LevelSelect;
                        goals = new string[2] { "N", "n" };
                        break;
                        }

                        case ("O"):
                        {
                        highlightedItem = 0;
                        gameState = GameState.LevelSelect;
                        goals = new string[2] { "O", "o" };
                        break;
                        }

                        case ("P"):
                        {
                        highlightedItem = 0;
                        gameState = GameState.LevelSelect;
                        goals = new string[2] { "P", "p" };
                        break;
                        }

                        case ("Q"):
                        {
                        highlightedItem = 0;
                        gameState = GameState.LevelSelect;
                        goals = new string[2] { "Q", "q" };
                        break;
                        }

                        case ("R"):
                        {
                        highlightedItem = 0;
                        gameState = GameState.LevelSelect;
                        goals = new string[2] { "R", "r" };
                        break;
                        }

                        case ("S"):
                        {
                        highlightedItem = 0;
                        gameState = GameState.LevelSelect;
                        goals = new string[2] { "S", "s" };
                        break;
                        }
                     }
                  }
                 updateHighlightedMenuItem(letterSelectM_S);
            }
            break;

             case GameState.LetterSelectT_Z:
             {
                   starsRectangle = moveRectangle(starsRectangle);

                   if ((prevPad.Buttons.B == ButtonState.Released) && (GamePad.GetState(GetContolerID()).Buttons.B == ButtonState.Pressed))
                   {
                   highlightedItem = 0;
                   beep2.Play();
                   gameState = GameState.LetterSelect;
                   }
                    if ((prevPad.Buttons.Back == ButtonState.Released) && (GamePad.GetState(GetContolerID()).Buttons.Back == ButtonState.Pressed))
                    {
                        highlightedItem = 0;
                        beep2.Play();
                        gameState = GameState.LetterSelect;
                    }

                   if ((prevPad.Buttons.A == ButtonState.Released) && (GamePad.GetState(GetContolerID()).Buttons.A == ButtonState.Pressed))
                   {
                      beep1.Play();
                      switch (letterSelectT_Z[highlightedItem])
                      {
                         case ("T"):
                         {
                         highlightedItem = 0;
                         gameState = GameState.LevelSelect;
                         goals = new string[2] { "T", "t" };
                         break;
                         }

                         case ("U"):
                         {
                         highlightedItem = 0;
                         gameState = GameState.LevelSelect;
                         goals = new string[2] { "U", "u" };
                         break;
                         }

                         case ("V"):
                         {
                         highlightedItem = 0;
                         gameState = GameState.LevelSelect;
                         goals = new string[2] { "V", "v" };
                         break;
                         }

                         case ("W"):
                         {
                         highlightedItem = 0;
                         gameState = GameState.LevelSelect;
                         goals = new string[2] { "W", "w" };
                         break;
                         }

                         case ("X"):
                         {
                         highlightedItem = 0;
                         gameState = GameState.LevelSelect;
                         goals = new string[2] { "X", "x" };
                         break;
                         }

                         case ("Y"):
                         {
                         highlightedItem = 0;
                         gameState = GameState.LevelSelect;
                         goals = new string[2] { "Y", "y" };
                         break;
                         }

                         case ("Z"):
                         {
                         highlightedItem = 0;
                         gameState = GameState.LevelSelect;
                         goals = new string[2] { "Z", "z" };
                         break;
                         }
                      }
                   }
                  updateHighlightedMenuItem(letterSelectT_Z);
            }
            break;

             case GameState.LevelSelect:
             {
                  starsRectangle = moveRectangle(starsRectangle);

                  if ((prevPad.Buttons.B == ButtonState.Released) && (GamePad.GetState(GetContolerID()).Buttons.B == ButtonState.Pressed))
                  {
                  highlightedItem = 0;
                  beep2.Play();
                  gameState = GameState.LetterSelect;
                  }
                    if ((prevPad.Buttons.Back == ButtonState.Released) && (GamePad.GetState(GetContolerID()).Buttons.Back == ButtonState.Pressed))
                    {
                        highlightedItem = 0;
                        beep2.Play();
                        gameState = GameState.LetterSelect;
                    }


                  
                  if ((prevPad.Buttons.A == ButtonState.Released) && (GamePad.GetState(GetContolerID()).Buttons.A == ButtonState.Pressed))
                   {
                      beep1.Play();
                      switch (levelSelect[highlightedItem])
                      {
                         // The three difficulties start the level manager at levels 1, 11 and 21.
                         // Beginner, Intermediate and Advanced therefore begin ten levels apart.
                         case "Beginner":
                        {
                            // Stop music and set variable to repeat play when returned to menuz
                            menuSongPlaying = false;
                            MediaPlayer.Stop();

                            highlightedItem = 0;
                            gameState = GameState.levelManagering;
                            levelManager.Initialize(this, 1);
                            levelManager.LoadContent(this);
                            break;
                        }
                        case "Intermediate":
                        {
                            // Stop music and set variable to repeat play when returned to menuz
                            menuSongPlaying = false;
                            MediaPlayer.Stop();
                            
                            highlightedItem = 0;
                            gameState = GameState.levelManagering;
                            levelManager.Initialize(this, 11);
                            levelManager.LoadContent(this);
                            break;
                        }
                        case "Advanced":
                        {
                            // Stop music and set variable to repeat play when returned to menuz
                            menuSongPlaying = false;
                            MediaPlayer.Stop();

                            highlightedItem = 0;
                            gameState = GameState.levelManagering;
                            levelManager.Initialize(this, 21);
                            levelManager.LoadContent(this);
                            break;
                        }
                      }
                    }
                     updateHighlightedMenuItem(levelSelect);
            } 
            break;

             case GameState.levelManagering:
             {
                 // if pause
                 if (GamePad.GetState(GetContolerID()).Buttons.Start == ButtonState.Pressed)
                 {
                    MediaPlayer.Pause();
                    gameState = GameState.Pause;
                 }
                 levelManager.Update(this);
             }

             break;

         case GameState.Options:
             {
                    starsRectangle = moveRectangle(starsRectangle);

                    if ((prevPad.Buttons.B == ButtonState.Released) && (GamePad.GetState(GetContolerID()).Buttons.B == ButtonState.Pressed))
                    {
                      highlightedItem = 0;
                      beep2.Play();
                      gameState = GameState.MainMenu;
                     }
                    if ((prevPad.Buttons.Back == ButtonState.Released) && (GamePad.GetState(GetContolerID()).Buttons.Back == ButtonState.Pressed))
                    {
                        highlightedItem = 0;
                        beep2.Play();
                        gameState = GameState.MainMenu;
                    }

                    if ((prevPad.Buttons.A == ButtonState.Released) && (GamePad.GetState(GetContolerID()).Buttons.A == ButtonState.Pressed))
                    {
                        beep1.Play();

                        switch (optionMenu[highlightedItem])
                        {
                            case "Change Voice":
                            // Before the voice list opens, the cursor is placed on the current
                            // voice. The index order must match the order of the voices list:
                            // Mixed, Man's, Girl's.
                            switch (voice)
                            {
                                case Voice.Mixed:
                                {
                                highlightedItem = 0;
                                break;
                                }

                                case Voice.Male:
                                {
                                highlightedItem = 1;
                                break;
                                }

                                case Voice.Female:
                                {
                                highlightedItem = 2;
                                break;
                                }
                            }
                            gameState = GameState.VoiceSelection;
                            break;

                            case "Voice Volume":
                            // The zeroToFive list runs from "5" down to "0", so the cursor index
                            // is 5 minus the level. For example, level 2 gives index 3, and level
                            // 5 gives index 0.
                            switch (voiceVolumeLevel)
                            {
                                case 0:
                                {
                                highlightedItem = 5;
                                break;
                                }

                                case 1:
                                {
                                highlightedItem = 4;
                                break;
                                }

                                case 2:
                                {
                                highlightedItem = 3;
                                break;
                                }

                                case 3:
                                {
                                highlightedItem = 2;
                                break;
                                }
                                case 4:
                                {
                                highlightedItem = 1;
                                break;
                                }

                                case 5:
                                {
                                highlightedItem = 0;
                                break;
                                }
                            }
                            gameState = GameState.VoiceVolume;
                            break;

                            case "Effects Volume":
                            switch (effectsVolumeLevel)
                            {
                                case 0:
                                {
                                highlightedItem = 5;
                                break;
                                }

                                case 1:
                                {
                                highlightedItem = 4;
                                break;
                                }

                                case 2:
                                {
                                highlightedItem = 3;
                                break;
                                }

                                case 3:
                                {
                                highlightedItem = 2;
                                break;
                                }
                                case 4:
                                {
                                highlightedItem = 1;
                                break;
                                }

                                case 5:
                                {
                                highlightedItem = 0;
                                break;
                                }
                            }
                            gameState = GameState.EfectsVolume;
                            break;


                           case "Music Volume":
                            switch (musicVolumeLevel)
                            {
                                case 0:
                                {
                                highlightedItem = 5;
                                break;
                                }

                                case 1:
                                {
                                highlightedItem = 4;
                                break;
                                }

                                case 2:
                                {
                                highlightedItem = 3;
                                break;
                                }

                                case 3:
                                {
                                highlightedItem = 2;
                                break;
                                }
                                case 4:
                                {
                                highlightedItem = 1;
                                break;
                                }

                                case 5:
                                {
                                highlightedItem = 0;
                                break;
                                }
                            }
                            gameState = GameState.MusicVolume;
                            break;

                            case "Done":
                            highlightedItem = 0;
                            gameState = GameState.MainMenu;
                            break;

                        }
                    }
                    updateHighlightedMenuItem(optionMenu);
            }
            break;

         case GameState.VoiceSelection:
             {
                   starsRectangle = moveRectangle(starsRectangle);

                   if ((prevPad.Buttons.B == ButtonState.Released) && (GamePad.GetState(GetContolerID()).Buttons.B == ButtonState.Pressed))
                   {
                   highlightedItem = 0;
                   beep2.Play();
                   gameState = GameState.Options;
                   }
                   if ((prevPad.Buttons.Back == ButtonState.Released) && (GamePad.GetState(GetContolerID()).Buttons.Back == ButtonState.Pressed))
                   {
                        highlightedItem = 0;
                        beep2.Play();
                        gameState = GameState.Options;
                   }
                   
                   if ((prevPad.Buttons.A == ButtonState.Released) && (GamePad.GetState(GetContolerID()).Buttons.A == ButtonState.Pressed))
                    {
                      beep1.Play();
                      switch (voices[highlightedItem])
                      {
                    
                       case "Mixed":
                       {
                        highlightedItem = 0;
                        gameState = GameState.Options;
                        voice = Voice.Mixed;
                        break;
                       }
                    
                       case "Man's":
                       {
                        highlightedItem = 0;
                        gameState = GameState.Options;
                        voice = Voice.Male;
                        break;
                       }
                    
                       case "Girl's":
                       {
                        highlightedItem = 0;
                        gameState = GameState.Options;
                        voice = Voice.Female;
                        break;
                       }

                      }

                    }
                    updateHighlightedMenuItem(voices);
            }
            break;


         case GameState.VoiceVolume:
             {
                    starsRectangle = moveRectangle(starsRectangle);

                    if ((prevPad.Buttons.B == ButtonState.Released) && (GamePad.GetState(GetContolerID()).Buttons.B == ButtonState.Pressed))
                    {
                    highlightedItem = 0;
                    beep2.Play();
                    gameState = GameState.Options;
                    }
                    if ((prevPad.Buttons.Back == ButtonState.Released) && (GamePad.GetState(GetContolerID()).Buttons.Back == ButtonState.Pressed))
                    {
                        highlightedItem = 0;
                        beep2.Play();
                        gameState = GameState.Options;
                    }
                    
                    
                    if ((prevPad.Buttons.A == ButtonState.Released) && (GamePad.GetState(GetContolerID()).Buttons.A == ButtonState.Pressed))
                    {
                      beep1.Play();
                      switch (zeroToFive[highlightedItem])
                      {
                        case "5":
                        {
                        highlightedItem = 0;
                        gameState = GameState.Options;
                        voiceVolumeLevel = 5;
                        // The stored level and the sound manager are both updated, because the
                        // level is used again to place the cursor the next time this menu opens.
                        soundManager.setVoiceVolume(5);
                        break;
                        }

                        case "4":
                        {
                        highlightedItem = 0;
                        gameState = GameState.Options;
                        voiceVolumeLevel = 4;
                        soundManager.setVoiceVolume(4);
                        break;
                        }

                        case "3":
                        {
                        highlightedItem = 0;
                        gameState = GameState.Options;
                        voiceVolumeLevel = 3;
                        soundManager.setVoiceVolume(3);
                        break;
                        }

                        case "2":
                        {
                        highlightedItem = 0;
                        gameState = GameState.Options;
                        voiceVolumeLevel = 2;
                        soundManager.setVoiceVolume(2);
                        break;
                        }

                        case "1":
                        {
                        highlightedItem = 0;
                        gameState = GameState.Options;
                        voiceVolumeLevel = 1;
                        soundManager.setVoiceVolume(1);
                        break;
                        }

                        case "0":
                        {
                        highlightedItem = 0;
                        gameState = GameState.Options;
                        voiceVolumeLevel = 0;
                        soundManager.setVoiceVolume(0);
                        break;
                        }

                      }

                    }
                    updateHighlightedMenuItem(zeroToFive);
            }
    break;

           
    case GameState.EfectsVolume:
             {
                    starsRectangle = moveRectangle(starsRectangle);

                    if ((prevPad.Buttons.B == ButtonState.Released) && (GamePad.GetState(GetContolerID()).Buttons.B == ButtonState.Pressed))
                    {
                    highlightedItem = 0;
                    beep2.Play();
                    gameState = GameState.Options;
                    }
                    if ((prevPad.Buttons.Back == ButtonState.Released) && (GamePad.GetState(GetContolerID()).Buttons.Back == ButtonState.Pressed))
                    {
                        highlightedItem = 0;
                        beep2.Play();
                        gameState = GameState.Options;
                    }

                    if ((prevPad.Buttons.A == ButtonState.Released) && (GamePad.GetState(GetContolerID()).Buttons.A == ButtonState.Pressed))
                    {
                      beep1.Play();
                      switch (zeroToFive[highlightedItem])
                      {
                        case "5":
                        {
                        highlightedItem = 0;
                        gameState = GameState.Options;
                        effectsVolumeLevel = 5;
                        soundManager.setEffectsVolume(5);
                        break;
                        }

                        case "4":
                        {
                        highlightedItem = 0;
                        gameState = GameState.Options;
                        effectsVolumeLevel = 4;
                        soundManager.setEffectsVolume(4);
                        break;
                        }

                        case "3":
                        {
                        highlightedItem = 0;
                        gameState = GameState.Options;
                        effectsVolumeLevel = 3;
                        soundManager.setEffectsVolume(3);
                        break;
                        }

                        case "2":
                        {
                        highlightedItem = 0;
                        gameState = GameState.Options;
                        effectsVolumeLevel = 2;
                        soundManager.setEffectsVolume(2);
                        break;
                        }

                        case "1":
                        {
                        highlightedItem = 0;
                        gameState = GameState.Options;
                        effectsVolumeLevel = 1;
                        soundManager.setEffectsVolume(1);
                        break;
                        }

                        case "0":
                        {
                        highlightedItem = 0;
                        gameState = GameState.Options;
                        effectsVolumeLevel = 0;
                        soundManager.setEffectsVolume(0);
                        break;
                        }
                      }
                      click1.Volume = click2.Volume = beep1.Volume = beep2.Volume = (float)effectsVolumeLevel / 10;
                    }
                    updateHighlightedMenuItem(zeroToFive);
            }
            break;

        case GameState.MusicVolume:
             {
                   starsRectangle = moveRectangle(starsRectangle);

                   if ((prevPad.Buttons.B == ButtonState.Released) && (GamePad.GetState(GetContolerID()).Buttons.B == ButtonState.Pressed))
                    {
                    highlightedItem = 0;
                    beep2.Play();
                    gameState = GameState.Options;
                    }
                    if ((prevPad.Buttons.Back == ButtonState.Released) && (GamePad.GetState(GetContolerID()).Buttons.Back == ButtonState.Pressed))
                    {
                        highlightedItem = 0;
                        beep2.Play();
                        gameState = GameState.Options;
                    }
                    if ((prevPad.Buttons.A == ButtonState.Released) && (GamePad.GetState(GetContolerID()).Buttons.A == ButtonState.Pressed))
                    {
                      beep1.Play();
                      switch (zeroToFive[highlightedItem])
                      {
                        case "5":
                        {
                        highlightedItem = 0;
                        gameState = GameState.Options;
                        musicVolumeLevel = 5;
                        soundManager.setMusicVolume(musicVolumeLevel);
                        break;
                        }

                        case "4":
                        {
                        highlightedItem = 0;
                        gameState = GameState.Options;
                        musicVolumeLevel = 4;
                        soundManager.setMusicVolume(musicVolumeLevel);
                        break;
                        }

                        case "3":
                        {
                        highlightedItem = 0;
                        gameState = GameState.Options;
                        musicVolumeLevel = 3;
                        soundManager.setMusicVolume(musicVolumeLevel);
                        break;
                        }

                        case "2":
                        {
                        highlightedItem = 0;
                        gameState = GameState.Options;
                        musicVolumeLevel = 2;
                        soundManager.setMusicVolume(musicVolumeLevel);
                        break;
                        }

                        case "1":
                        {
                        highlightedItem = 0;
                        gameState = GameState.Options;
                        musicVolumeLevel = 1;
                        soundManager.setMusicVolume(musicVolumeLevel);
                        break;
                        }

                        case "0":
                        {
                        highlightedItem = 0;
                        gameState = GameState.Options;
                        musicVolumeLevel = 0;
                        soundManager.setMusicVolume(musicVolumeLevel);
                        break;
                        }
                      }
                    }
                    updateHighlightedMenuItem(zeroToFive);
            }
            break;


            case GameState.About:
            {
                    starsRectangle = moveRectangle(starsRectangle);
            }
            break;

            case GameState.EndLevelLoos:
            {
                  starsRectangle = moveRectangle(starsRectangle);

                  // nextLevelTimer counts down one step per update while the lose screen is shown.
                  // When it drops below 1, the same level restarts on its own. From 300, that is
                  // about five seconds at 60 updates per second. The timer is reset when it fires
                  // and when the player picks an item, so every lose screen waits the full time.
                  if (nextLevelTimer < 1)
                  {
                    nextLevelTimer = nextLevelTimerSet;
                    // Stop music and set variable to repeat play when returned to menuz
                    MediaPlayer.Stop();
                    menuSongPlaying = false;

                    highlightedItem = 0;
                    gameState = GameState.levelManagering;
                    // The level number is read before UnloadContent and Initialize, so the restart
                    // reuses the level the player just lost.
                    int level = levelManager.level;
                    levelManager.UnloadContent();
                    levelManager.Initialize(this, level);
                    levelManager.LoadContent(this);
                    }
                    else nextLevelTimer--;

                    // Play menu music if not already playing, unless the level has just restarted
                    if (!menuSongPlaying && gameState == GameState.EndLevelLoos)
                    {
                        MediaPlayer.Play(menuMusic);
                        menuSongPlaying = true;
                    }
                    // Play menu music if not already playing

                   if ((prevPad.Buttons.A == ButtonState.Released) && (GamePad.GetState(GetContolerID()).Buttons.A == ButtonState.Pressed))
                   {
                      beep1.Play();
                      nextLevelTimer = nextLevelTimerSet;
                      switch (endLevelLoos[highlightedItem])
                      {
                        case "Main Menu":
                        {
                            highlightedItem = 0;
                            gameState = GameState.MainMenu;
                            break;
                        }

                        case "Try Again":
                        {
                            // Stop music and set variable to repeat play when returned to menuz
                            MediaPlayer.Stop();
                            menuSongPlaying = false;

                            highlightedItem = 0;
                            gameState = GameState.levelManagering;
                            int level = levelManager.level;
                            levelManager.UnloadContent();
                            levelManager.Initialize(this, level);
                            levelManager.LoadContent(this);
                            break;
                        }
                      }
                    }
                    updateHighlightedMenuItem(endLevelLoos);
            }
            break;


            case GameState.EndLevelWin:
             {
                  starsRectangle = moveRectangle(starsRectangle);

                    // Play memnu music if not already playing
                    if (!menuSongPlaying)
                    {
                    MediaPlayer.Play(menuMusic);
                    menuSongPlaying = true;
                    }
                    // Play memnu music if not already playing

                   if ((prevPad.Buttons.A == ButtonState.Released) && (GamePad.GetState(GetContolerID()).Buttons.A == ButtonState.Pressed))
                   {
                      beep1.Play();
                      // The good job fade restarts from its first frame, so the next win screen
                      // fades in again.
                      resetGoodJobFadeIn(2);
               
                      switch (endLevelWin[highlightedItem])
                      {

                        case "Main Menu":
                        {
                            // Stop music and set variable to repeat play when returned to menuz
                            MediaPlayer.Stop();
                            menuSongPlaying = false;
                  
                            highlightedItem = 0;
                            gameState = GameState.MainMenu;
                            break;
                        }

                        case "Next Level":
                        {
                            // Stop music and set variable to repeat play when returned to menuz
                            MediaPlayer.Stop();
                            menuSongPlaying = false;

                            highlightedItem = 0;
                            gameState = GameState.levelManagering;
                            int level = levelManager.level;
                            levelManager.UnloadContent();
                            // Next Level passes the current level plus one, so level 10 goes to
                            // level 11.
                            levelManager.Initialize(this, level + 1);
                            levelManager.LoadContent(this);
                            break;
                        }

                        case "Same Level":
                        {
                            // Stop music and set variable to repeat play when returned to menuz
                            MediaPlayer.Stop();
                            menuSongPlaying = false;

                            highlightedItem = 0;
                            gameState = GameState.levelManagering;
                            int level = levelManager.level;
                            levelManager.UnloadContent();
                            levelManager.Initialize(this, level);
                            levelManager.LoadContent(this);
                            break;
                        }

                    }
                }
                updateHighlightedMenuItem(endLevelWin);
            }
            break;

         case GameState.GameWon:
             {
                starsRectangle = moveRectangle(starsRectangle);

                // Play memnu music if not already playing
                if (!menuSongPlaying)
                {
                    MediaPlayer.Play(menuMusic);
                    menuSongPlaying = true;
                }
                // Play memnu music if not already playing



                if ((prevPad.Buttons.A == ButtonState.Released) && (GamePad.GetState(GetContolerID()).Buttons.A == ButtonState.Pressed))
                {
                    beep1.Play();
                    resetGoodJobFadeIn(2);
                    switch (gameWon[highlightedItem])
                    {

                        case "Main Menu":
                        {
                            // Stop music and set variable to repeat play when returned to menuz
                            MediaPlayer.Stop();
                            menuSongPlaying = false;
                  
                            highlightedItem = 0;
                            gameState = GameState.MainMenu;
                            break;
                        }

                        case "Same Level":
                        {
                            // Stop music and set variable to repeat play when returned to menuz
                            MediaPlayer.Stop();
                            menuSongPlaying = false;

                            highlightedItem = 0;
                            gameState = GameState.levelManagering;
                            int level = levelManager.level;
                            levelManager.UnloadContent();
                            levelManager.Initialize(this, level);
                            levelManager.LoadContent(this);
                            break;
                        }

                    }
                }
                updateHighlightedMenuItem(gameWon);
            }
            break;


            case GameState.Pause:
            {
                    if ((prevPad.Buttons.A == ButtonState.Released) && (GamePad.GetState(GetContolerID()).Buttons.A == ButtonState.Pressed))
                   {
                      beep1.Play();
                      switch (pauseMenu[highlightedItem])
                      {
                      case "Continue":
                        {
                        // Resume the paused music
                       MediaPlayer.Resume();

                        highlightedItem = 0;
                        // The pause fade resets to full, so the next pause starts at the last
                        // image again.
                        resetPauseFadeIn(2);
                        gameState = GameState.levelManagering;
                        }
                        break;

                        case "Main Menu":
                        {
                            MediaPlayer.Stop();

                            highlightedItem = 0;
                            resetPauseFadeIn(2);
                            gameState = GameState.MainMenu;
                            break;
                        }
                    }
                }
                updateHighlightedMenuItem(pauseMenu);
            }
            break;


        }

            // prevPad is stored once more at the end of the update, so the next frame's edge
            // checks compare against this frame's pad.
            prevPad = GamePad.GetState(GetContolerID());
        base.Update(gameTime);
        }



        /// <summary>
        /// Drifts the background one pixel per call in X, Y and size, and reverses direction at
        /// each bound. The caller must store the returned rectangle, because the argument is a
        /// copy.
        /// </summary>
        private Rectangle moveRectangle(Rectangle tempRect)
        {
        
        // Moves screen through space
        starsX = starsX + starsLeft;
        starsY = starsY + starsUp;
        starsWidth = starsWidth + starsZoomIn;
        starsHeight = starsHeight + starsZoomIn;

        tempRect.X = (int)starsX;
        tempRect.Y = (int)starsY;
        tempRect.Width = (int)starsWidth;
        tempRect.Height = (int)starsHeight;

        

         // X bounces between minus half the viewport width and 0. At 1280 wide, that range is -640
         // to 0.
         if (tempRect.X < -GraphicsDevice.Viewport.Width / 2)
         {
             tempRect.X = -GraphicsDevice.Viewport.Width / 2;
             starsLeft = 1;
         }

         // The Y bound is also derived from the viewport width, -640 at 1280 wide.
         if (tempRect.Y < -GraphicsDevice.Viewport.Width / 2)
         {
             tempRect.Y = -GraphicsDevice.Viewport.Width / 2;
             starsUp = 1;
         }

         if (tempRect.X > 0)
         {
             tempRect.X = 0;
             starsLeft = -1;
         }

         if (tempRect.Y > 0)
         {
             tempRect.Y = 0;
             starsUp = -1;
         }

         // The width stays between two and four viewport widths, 2560 to 5120 at 1280. Only the
         // width bounds reverse starsZoomIn, and the height is only clamped.
         if (tempRect.Width < GraphicsDevice.Viewport.Width * 2)
         {
             tempRect.Width = GraphicsDevice.Viewport.Width * 2;
             starsZoomIn = 1;
         }

         if (tempRect.Width > GraphicsDevice.Viewport.Width * 4)
         {
             tempRect.Width = GraphicsDevice.Viewport.Width * 4;
             starsZoomIn = -1;
         }

         if (tempRect.Height < GraphicsDevice.Viewport.Height * 2)
             tempRect.Height = GraphicsDevice.Viewport.Height * 2;

         if (tempRect.Height > GraphicsDevice.Viewport.Height * 4)
             tempRect.Height = GraphicsDevice.Viewport.Height * 4;

        return tempRect;
        }


        

        /// <summary>
        /// This is called when the game should draw itself.
        /// </summary>
        /// <param name="gameTime">Provides a snapshot of timing values.</param>
        protected override void Draw(GameTime gameTime)
        {
        GraphicsDevice.Clear(Color.Black);

        spriteBatch.Begin();
        switch (gameState)
        {
        case GameState.Splash:
        {
            spriteBatch.Draw(splashScreen, new Rectangle(0, 0, GraphicsDevice.Viewport.Width, GraphicsDevice.Viewport.Height), Color.White);

            if (splashTimer > 120)
            {
                string line;
                Vector2 lnth;
                line = "Press 'A' to Start";
                // Centres text horizontally: x = half the back buffer width minus half the
                // measured string width. With 1280 wide and a 300-pixel string, x = 640 - 150 =
                // 490. The same formula is used for every centred line in this file.
                lnth = new Vector2(graphics.PreferredBackBufferWidth / 2 - menuFont.MeasureString(line).X / 2, 400);
                spriteBatch.DrawString(menuFont, line, lnth, Color.Black);
            }
        }
        break;


        case GameState.MainMenu:
        {
            spriteBatch.Draw(deepSpace, starsRectangle, Color.White);
            spriteBatch.Draw(alphaShipSideBar, new Rectangle(0, 0, GraphicsDevice.Viewport.Width, GraphicsDevice.Viewport.Height), Color.White);
            DisplayMenu(mainMenu, highlightedItem);
        }
        break;

        case GameState.LetterSelect:
        {
            spriteBatch.Draw(deepSpace, starsRectangle, Color.White);
            spriteBatch.Draw(alphaShipSideBar, new Rectangle(0, 0, GraphicsDevice.Viewport.Width, GraphicsDevice.Viewport.Height), Color.White);
            DisplayMenu(letterSelect, highlightedItem);
        }
        break;

        case GameState.LetterSelectA_F:
        {
            spriteBatch.Draw(deepSpace, starsRectangle, Color.White);
            spriteBatch.Draw(alphaShipSideBar, new Rectangle(0, 0, GraphicsDevice.Viewport.Width, GraphicsDevice.Viewport.Height), Color.White);
            DisplayMenu(letterSelectA_F, highlightedItem);
        }
        break;

        case GameState.LetterSelectG_L:
        {
            spriteBatch.Draw(deepSpace, starsRectangle, Color.White);
            spriteBatch.Draw(alphaShipSideBar, new Rectangle(0, 0, GraphicsDevice.Viewport.Width, GraphicsDevice.Viewport.Height), Color.White);
            DisplayMenu(letterSelectG_L, highlightedItem);
        }
        break;

        case GameState.LetterSelectM_S:
        {
            spriteBatch.Draw(deepSpace, starsRectangle, Color.White);
            spriteBatch.Draw(alphaShipSideBar, new Rectangle(0, 0, GraphicsDevice.Viewport.Width, GraphicsDevice.Viewport.Height), Color.White);
            DisplayMenu(letterSelectM_S, highlightedItem);
        }
        break;

        case GameState.LetterSelectT_Z:
        {
            spriteBatch.Draw(deepSpace, starsRectangle, Color.White);
            spriteBatch.Draw(alphaShipSideBar, new Rectangle(0, 0, GraphicsDevice.Viewport.Width, GraphicsDevice.Viewport.Height), Color.White);
            DisplayMenu(letterSelectT_Z, highlightedItem);
        }
        break;

        case GameState.LevelSelect:
        {
            spriteBatch.Draw(deepSpace, starsRectangle, Color.White);
            spriteBatch.Draw(alphaShipSideBar, new Rectangle(0, 0, GraphicsDevice.Viewport.Width, GraphicsDevice.Viewport.Height), Color.White);
            DisplayMenu(levelSelect, highlightedItem);
        }
        break;

        case GameState.Options:
        {
            spriteBatch.Draw(deepSpace, starsRectangle, Color.White);
            spriteBatch.Draw(alphaShipSideBar, new Rectangle(0, 0, GraphicsDevice.Viewport.Width, GraphicsDevice.Viewport.Height), Color.White);
            DisplayMenu(optionMenu, highlightedItem);
        }
        break;

        
        case GameState.VoiceSelection:
        {
            spriteBatch.Draw(deepSpace, starsRectangle, Color.White);
            spriteBatch.Draw(alphaShipSideBar, new Rectangle(0, 0, GraphicsDevice.Viewport.Width, GraphicsDevice.Viewport.Height), Color.White);
            DisplayMenu(voices, highlightedItem);
        }
        break;


        case GameState.VoiceVolume:
        {
            spriteBatch.Draw(deepSpace, starsRectangle, Color.White);
            spriteBatch.Draw(alphaShipSideBar, new Rectangle(0, 0, GraphicsDevice.Viewport.Width, GraphicsDevice.Viewport.Height), Color.White);
            DisplayMenu(zeroToFive, highlightedItem);
        }
        break;

        case GameState.EfectsVolume:
        {
            spriteBatch.Draw(deepSpace, starsRectangle, Color.White);
            spriteBatch.Draw(alphaShipSideBar, new Rectangle(0, 0, GraphicsDevice.Viewport.Width, GraphicsDevice.Viewport.Height), Color.White);
            DisplayMenu(zeroToFive, highlightedItem);
        }
        break;

        case GameState.MusicVolume:
        {
            spriteBatch.Draw(deepSpace, starsRectangle, Color.White);
            spriteBatch.Draw(alphaShipSideBar, new Rectangle(0, 0, GraphicsDevice.Viewport.Width, GraphicsDevice.Viewport.Height), Color.White);
            DisplayMenu(zeroToFive, highlightedItem);
        }
        break;

        case GameState.levelManagering:
        {
            levelManager.Draw(spriteBatch, menuFont, graphics);
        }
        break;

        case GameState.EndLevelLoos:
        {
            spriteBatch.Draw(deepSpace, starsRectangle, Color.White);
            spriteBatch.Draw(alphaShipSideBar, new Rectangle(0, 0, GraphicsDevice.Viewport.Width, GraphicsDevice.Viewport.Height), Color.White);

            string s;
            Vector2 pStr;

            s = "Sorry, TRY AGAIN";
            pStr = new Vector2(graphics.PreferredBackBufferWidth / 2 - menuFont.MeasureString(s).X / 2, 350);

            spriteBatch.DrawString(menuFont, s, pStr, Color.White);

            string line2;
            Vector2 lnth2;

            // These screens read gameLevel, so levelManager must have started a level before any
            // of them is shown.
            line2 = "Hits " + levelManager.gameLevel.damage + "/" + levelManager.gameLevel.lives;
            lnth2 = new Vector2(graphics.PreferredBackBufferWidth / 2 - menuFont.MeasureString(line2).X / 2, 500);
            spriteBatch.DrawString(menuFont, line2, lnth2, Color.White);

            string line3;
            Vector2 lnth3;

            line3 = "Score " + levelManager.gameLevel.numOfCollectedLetters + "/" + levelManager.gameLevel.numOfLettersNeeded;
            lnth3 = new Vector2(graphics.PreferredBackBufferWidth / 2 - menuFont.MeasureString(line3).X / 2, 600);
            spriteBatch.DrawString(menuFont, line3, lnth3, Color.White);

            DisplayMenu(endLevelLoos, highlightedItem);
        }
        break;

        case GameState.EndLevelWin:
        {
            spriteBatch.Draw(deepSpace, starsRectangle, Color.White);
            spriteBatch.Draw(alphaShipSideBar, new Rectangle(0, 0, GraphicsDevice.Viewport.Width, GraphicsDevice.Viewport.Height), Color.White);
            spriteBatch.Draw(goodJobScreen[goodJobScreenCount], new Rectangle(0, 0, GraphicsDevice.Viewport.Width, GraphicsDevice.Viewport.Height), Color.White);

            string line2;
            Vector2 lnth2;

            line2 = "Hits " + levelManager.gameLevel.damage + "/" + levelManager.gameLevel.lives;
            lnth2 = new Vector2(graphics.PreferredBackBufferWidth / 2 - menuFont.MeasureString(line2).X / 2, 500);
            spriteBatch.DrawString(menuFont, line2, lnth2, Color.White);

            string line3;
            Vector2 lnth3;

            line3 = "Score " + levelManager.gameLevel.numOfCollectedLetters + "/" + levelManager.gameLevel.numOfLettersNeeded;
            lnth3 = new Vector2(graphics.PreferredBackBufferWidth / 2 - menuFont.MeasureString(line3).X / 2, 600);
            spriteBatch.DrawString(menuFont, line3, lnth3, Color.White);

               // Image 14 steps down to 0 at one image per 5 draws, about 70 draws in all. The
               // same counter is shared with the game won screen.
               if (goodJobScreenCount > 0)
                {
                    goodJobScreenCountDelay--;

                    if (goodJobScreenCountDelay < 1)
                    {
                        resetGoodJobFadeIn(1);
                        goodJobScreenCount--;
                    }
                }
               
               DisplayMenu(endLevelWin, highlightedItem);
        }
        break;

        case GameState.GameWon:
        {
            spriteBatch.Draw(deepSpace, starsRectangle, Color.White);
            spriteBatch.Draw(alphaShipSideBar, new Rectangle(0, 0, GraphicsDevice.Viewport.Width, GraphicsDevice.Viewport.Height), Color.White);

            string s;
            Vector2 pStr;

            s = "Congradulations!! ";
            pStr = new Vector2(graphics.PreferredBackBufferWidth / 2 - menuFont.MeasureString(s).X / 2, 300);

            spriteBatch.DrawString(menuFont, s, pStr, Color.White);

            s = goals[0] + "'s are compleat!";
            pStr = new Vector2(graphics.PreferredBackBufferWidth / 2 - menuFont.MeasureString(s).X / 2, 400);

            spriteBatch.DrawString(menuFont, s, pStr, Color.White);

            string line2;
            Vector2 lnth2;

            line2 = "Hits " + levelManager.gameLevel.damage + "/" + levelManager.gameLevel.lives;
            lnth2 = new Vector2(graphics.PreferredBackBufferWidth / 2 - menuFont.MeasureString(line2).X / 2, 500);
            spriteBatch.DrawString(menuFont, line2, lnth2, Color.White);

            string line3;
            Vector2 lnth3;

            line3 = "Score " + levelManager.gameLevel.numOfCollectedLetters + "/" + levelManager.gameLevel.numOfLettersNeeded;
            lnth3 = new Vector2(graphics.PreferredBackBufferWidth / 2 - menuFont.MeasureString(line3).X / 2, 600);
            spriteBatch.DrawString(menuFont, line3, lnth3, Color.White);

                if (goodJobScreenCount > 0)
                {
                    goodJobScreenCountDelay--;

                    if (goodJobScreenCountDelay < 1)
                    {
                        resetGoodJobFadeIn(1);
                        goodJobScreenCount--;
                    }
                }

                DisplayMenu(gameWon, highlightedItem);
            }
            break;

            case GameState.Pause:
            {
                spriteBatch.Draw(deepSpace, starsRectangle, Color.White);
                spriteBatch.Draw(alphaShipSideBar, new Rectangle(0, 0, GraphicsDevice.Viewport.Width, GraphicsDevice.Viewport.Height), Color.White);

                // Pause screen fade loop
                if (pauseScreenCount > 0)
                {
                    // The fade steps down one image every 5 draw calls. From 10 it reaches image 0
                    // after 50 draws, and then it stays there. The countdown runs in Draw, so its
                    // speed follows the draw rate.
                    puaseScreenCountDelay--;

                    if (puaseScreenCountDelay < 1)
                    {
                        resetPauseFadeIn(1);
                        pauseScreenCount--;
                    }
                }
               
                spriteBatch.Draw(pauseScreen[pauseScreenCount], new Rectangle(0, 0, GraphicsDevice.Viewport.Width, GraphicsDevice.Viewport.Height), Color.White);

                string line2;
                Vector2 lnth2;

                line2 = "Hits " + levelManager.gameLevel.damage + "/" + levelManager.gameLevel.lives;
                lnth2 = new Vector2(graphics.PreferredBackBufferWidth / 2 - menuFont.MeasureString(line2).X / 2, 500);
                spriteBatch.DrawString(menuFont, line2, lnth2, Color.White);

                string line3;
                Vector2 lnth3;

                line3 = "Score " + levelManager.gameLevel.numOfCollectedLetters + "/" + levelManager.gameLevel.numOfLettersNeeded;
                lnth3 = new Vector2(graphics.PreferredBackBufferWidth / 2 - menuFont.MeasureString(line3).X / 2, 600);
                spriteBatch.DrawString(menuFont, line3, lnth3, Color.White);

                DisplayMenu(pauseMenu, highlightedItem);
            }
            break;

            case GameState.About:
            {
                spriteBatch.Draw(deepSpace, starsRectangle, Color.White);
                spriteBatch.Draw(alphaShipSideBar, new Rectangle(0, 0, GraphicsDevice.Viewport.Width, GraphicsDevice.Viewport.Height), Color.White);

                string line;
                Vector2 lnth;

                line = "Info on Alpha Ship games,";
                lnth = new Vector2(graphics.PreferredBackBufferWidth / 2 - menuFont.MeasureString(line).X / 2, 200);
                spriteBatch.DrawString(menuFont, line, lnth, Color.White);

                string line2;
                Vector2 lnth2;

                line2 = "and others like it";
                lnth2 = new Vector2(graphics.PreferredBackBufferWidth / 2 - menuFont.MeasureString(line2).X / 2, 300);
                spriteBatch.DrawString(menuFont, line2, lnth2, Color.White);

                string line3;
                Vector2 lnth3;

                line3 = "visit us at:";
                lnth3 = new Vector2(graphics.PreferredBackBufferWidth / 2 - menuFont.MeasureString(line3).X / 2, 400);
                spriteBatch.DrawString(menuFont, line3, lnth3, Color.White);

                string line4;
                Vector2 lnth4;

                line4 = "GameStudio.example";
                lnth4 = new Vector2(graphics.PreferredBackBufferWidth / 2 - menuFont.MeasureString(line4).X / 2, 500);
                spriteBatch.DrawString(menuFont, line4, lnth4, Color.White);  
            }
            break;

                
        }
        spriteBatch.End();
        base.Draw(gameTime);
    }

    protected void DisplayMenu(List<string> list, int menuSelection)
    {
        // The screen is cleared again here, so anything drawn in this batch before the menu call
        // is wiped.
        GraphicsDevice.Clear(Color.Black);

        float y;
        y = 100;

        int maxViewItems = 9;

        // The list is drawn only when it has fewer than 9 entries. Items start at y 100 and step
        // 70 down, and the highlighted item is drawn red.
        if (list.Count < maxViewItems)
        {
                for (int x = 0; x < list.Count; x++)
                {
                    Vector2 pos;
                    Color col;
                    pos = Vector2.Zero;
                    col = new Color();

                    if (x == menuSelection)
                    {
                        col = Color.Red;
                        pos = new Vector2(graphics.PreferredBackBufferWidth / 2 - menuFont.MeasureString(list[x].ToString()).X / 2, y);
                    }
                    else
                    {
                        col = Color.Gray;
                        pos = new Vector2(graphics.PreferredBackBufferWidth / 2 - menuFont.MeasureString(list[x].ToString()).X / 2, y);
                    }

                    spriteBatch.DrawString(menuFont, list[x].ToString(), pos, col);
                    y += 70;
                }
        }
    }

    /// <summary>
    /// Up on the first item wraps to the last item, and Down on the last item wraps to the first.
    /// With an empty list, Up would set the index to -1.
    /// </summary>
    public void updateHighlightedMenuItem(List<string> list)
    {
        // Update box highlighted
        if (prevPad.DPad.Up == ButtonState.Released && GamePad.GetState(GetContolerID()).DPad.Up == ButtonState.Pressed)
        {
            click1.Play();

            if (highlightedItem == 0)
                highlightedItem = list.Count - 1;
            else
                highlightedItem--;
        }

        if (prevPad.DPad.Down == ButtonState.Released && GamePad.GetState(GetContolerID()).DPad.Down == ButtonState.Pressed)
        {
            click2.Play();

            if (highlightedItem == list.Count - 1)
                highlightedItem = 0;
            else
                highlightedItem++;
        }

    // prevPad is refreshed here, so later edge checks in the same update compare against the
    // current state.
    prevPad = GamePad.GetState(GetContolerID());
    }

    public PlayerIndex GetContolerID()
    {
        return playerID;
    }
}
}
