// Stand-in for the Xbox controller, which these machines do not have. It starts the real Game1 as
// Program.Main does, with a virtual game controller plugged in through SDL, the library MonoGame's
// GamePad reads, and drives that controller from commands read one a line from standard input:
//   a, b, back, start, up, down   hold that button a few frames, then release it
//   stick X Y                     hold the left stick at X, Y (-1 to 1, up is positive Y)
//   wait N                        let N frames pass
//   state                         print one line of what the game shows
// The game waits for the next command between frames. End of input exits the game.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using AlphaShip;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Media;

namespace VirtualPad
{
    static class Program
    {
        static void Main(string[] args)
        {
            using (Game1 game = new Game1())
            {
                // Game1's constructor has started SDL, so the virtual device can be attached now.
                int index = Sdl.SDL_JoystickAttachVirtual(1 /*SDL_JOYSTICK_TYPE_GAMECONTROLLER*/, 6, 15, 0);
                IntPtr joystick = Sdl.SDL_JoystickOpen(index);
                if (joystick == IntPtr.Zero)
                    throw new InvalidOperationException("No virtual controller: " + Marshal.PtrToStringAnsi(Sdl.SDL_GetError()));
                game.Components.Add(new CommandReader(game, joystick));
                game.Run();
            }
        }
    }

    static class Sdl
    {
        const string Library = "libSDL2-2.0.so.0";

        [DllImport(Library)] public static extern int SDL_JoystickAttachVirtual(int type, int naxes, int nbuttons, int nhats);
        [DllImport(Library)] public static extern IntPtr SDL_JoystickOpen(int deviceIndex);
        [DllImport(Library)] public static extern int SDL_JoystickSetVirtualButton(IntPtr joystick, int button, byte value);
        [DllImport(Library)] public static extern int SDL_JoystickSetVirtualAxis(IntPtr joystick, int axis, short value);
        [DllImport(Library)] public static extern void SDL_JoystickUpdate();
        [DllImport(Library)] public static extern IntPtr SDL_GetError();
    }

    /// <summary>
    /// Runs after Game1's own update in every frame and applies the commands between frames.
    /// </summary>
    class CommandReader : GameComponent
    {
        const int HoldFrames = 3;

        static readonly Dictionary<string, int> Buttons = new Dictionary<string, int>
        {
            { "a", 0 }, { "b", 1 }, { "back", 4 }, { "start", 6 }, { "up", 11 }, { "down", 12 }
        };

        readonly Game1 game;
        readonly IntPtr joystick;
        int heldButton = -1;
        int releaseIn;
        int framesToWait;

        public CommandReader(Game1 game, IntPtr joystick)
            : base(game)
        {
            this.game = game;
            this.joystick = joystick;
        }

        public override void Update(GameTime gameTime)
        {
            if (heldButton >= 0 && --releaseIn == 0)
            {
                Sdl.SDL_JoystickSetVirtualButton(joystick, heldButton, 0);
                Sdl.SDL_JoystickUpdate();
                heldButton = -1;
            }
            if (framesToWait > 0)
            {
                framesToWait--;
                return;
            }

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0)
                    continue;

                if (Buttons.TryGetValue(words[0], out int button) && words.Length == 1)
                {
                    // Held for HoldFrames frames, then released for one before the next command,
                    // so the game's Released-to-Pressed checks see exactly one press.
                    Sdl.SDL_JoystickSetVirtualButton(joystick, button, 1);
                    Sdl.SDL_JoystickUpdate();
                    heldButton = button;
                    releaseIn = HoldFrames;
                    framesToWait = HoldFrames;
                    return;
                }
                if (words[0] == "wait" && words.Length == 2 && int.TryParse(words[1], out int frames))
                {
                    if (frames < 1)
                        continue;
                    framesToWait = frames - 1;
                    return;
                }
                if (words[0] == "stick" && words.Length == 3
                    && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float x)
                    && float.TryParse(words[2], NumberStyles.Float, CultureInfo.InvariantCulture, out float y))
                {
                    // SDL's Y axis points down, the game's up.
                    Sdl.SDL_JoystickSetVirtualAxis(joystick, 0, (short)(MathHelper.Clamp(x, -1, 1) * 32767));
                    Sdl.SDL_JoystickSetVirtualAxis(joystick, 1, (short)(MathHelper.Clamp(-y, -1, 1) * 32767));
                    Sdl.SDL_JoystickUpdate();
                    continue;
                }
                if (words[0] == "state" && words.Length == 1)
                {
                    PrintState();
                    continue;
                }
                Console.WriteLine("unknown command: " + line.Trim());
            }
            game.Exit();
        }

        void PrintState()
        {
            string s = string.Format(CultureInfo.InvariantCulture,
                "state gameState={0} gameMode={1} voice={2} voiceVolume={3} effectsVolume={4} musicVolume={5} mediaPlayerVolume={6} goals={7}",
                game.gameState, game.gameMode, game.voice, game.voiceVolumeLevel, game.effectsVolumeLevel,
                game.musicVolumeLevel, MediaPlayer.Volume, string.Join(",", game.goals));
            GameLevel level = game.levelManager.gameLevel;
            if (level != null)
            {
                s += string.Format(CultureInfo.InvariantCulture, " level={0} goal={1} letters={2}/{3} damage={4}/{5} ship={6}",
                    game.levelManager.level, string.Join(",", game.levelManager.goal), level.numOfCollectedLetters,
                    level.numOfLettersNeeded, level.damage, level.lives, level.ship.shipState);
            }
            Console.WriteLine(s);
        }
    }
}
