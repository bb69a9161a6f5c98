using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace AlphaShip
{
    public enum GameState
    {
        Splash,
        MainMenu,
        LetterSelect,
        LetterSelectA_F,
        LetterSelectG_L,
        LetterSelectM_S,
        LetterSelectT_Z,
        LevelSelect,
        levelManagering,
        Options,
        VoiceSelection,
        VoiceVolume,
        EfectsVolume,
        MusicVolume,
        About,
        EndLevelLoos,
        EndLevelWin,
        GameWon,
        Pause
    }

    public enum GameMode
    {
        LetterName,
        LetterSound
    }

    public enum Voice
    {
        Mixed,
        Male,
        Female
    }

    public enum Sound
    {
        crash,
        goal,
        spin
    }

    public enum ShipState
    {
        flyIn,
        spreding,
        playing,
        closing,
        flyOut
    }

    /// <summary>
    /// One crack drawn on the ship per point of damage. A struct, so the slots of a new array are
    /// ready to be filled.
    /// </summary>
    public struct Crack
    {
        public Texture2D image;
        public Vector2 offset;
        public Rectangle position;
    }

    /// <summary>
    /// One group of letters in a level: a single letter at location, or numOfLetters at random
    /// places. An unfilled slot counts 0 letters.
    /// </summary>
    public struct LevelLetterInfo
    {
        public string letter;
        public string font;
        public int numOfLetters;
        public Vector2 location;
        public bool random;
    }
}
