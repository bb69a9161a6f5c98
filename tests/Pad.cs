using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace AlphaShip.Tests
{
    /// <summary>
    /// The game started through the controller stand-in, as a process of its own: commands go to
    /// its standard input and the lines it prints are read back.
    /// </summary>
    sealed class Pad : IDisposable
    {
        static readonly TimeSpan Patience = TimeSpan.FromSeconds(90);

        readonly Process process;
        readonly BlockingCollection<string> lines = new BlockingCollection<string>();
        public readonly List<string> Output = new List<string>();

        public Pad()
        {
            var start = new ProcessStartInfo("dotnet")
            {
                ArgumentList = { Path.Combine(AppContext.BaseDirectory, "VirtualPad.dll") },
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                WorkingDirectory = AppContext.BaseDirectory,
            };
            process = Process.Start(start);
            process.OutputDataReceived += (sender, e) => { if (e.Data == null) lines.CompleteAdding(); else lines.Add(e.Data); };
            process.BeginOutputReadLine();
        }

        /// <summary>Starts the game and leaves the splash screen for the main menu.</summary>
        public static Pad AtMainMenu()
        {
            var pad = new Pad();
            pad.Send("wait 121", "a");
            return pad;
        }

        public void Send(params string[] commands)
        {
            foreach (string command in commands)
                process.StandardInput.WriteLine(command);
            process.StandardInput.Flush();
        }

        /// <summary>The game's state after the commands sent so far, as name=value pairs.</summary>
        public Dictionary<string, string> State()
        {
            Send("state");
            while (true)
            {
                Assert.True(lines.TryTake(out string line, Patience), "the game printed no state");
                Output.Add(line);
                if (!line.StartsWith("state "))
                    continue;
                var state = new Dictionary<string, string>();
                foreach (string pair in line.Substring(6).Split(' '))
                {
                    string[] nameValue = pair.Split('=');
                    state[nameValue[0]] = nameValue[1];
                }
                return state;
            }
        }

        /// <summary>Lets 30 frames pass at a time until the state fits, or fails after maxFrames.</summary>
        public Dictionary<string, string> WaitFor(Func<Dictionary<string, string>, bool> fits, int maxFrames)
        {
            for (int frames = 0; frames <= maxFrames; frames += 30)
            {
                Dictionary<string, string> state = State();
                if (fits(state))
                    return state;
                Send("wait 30");
            }
            throw new Xunit.Sdk.XunitException("the state never fitted: " + Output[Output.Count - 1]);
        }

        /// <summary>Says whether the game ends cleanly by itself in time, with its input still open.</summary>
        public bool ExitsAlone()
        {
            return process.WaitForExit((int)Patience.TotalMilliseconds) && process.ExitCode == 0;
        }

        /// <summary>Ends standard input, which exits the game.</summary>
        public void Dispose()
        {
            if (!process.HasExited)
            {
                try { process.StandardInput.Close(); } catch (IOException) { }
                if (!process.WaitForExit((int)Patience.TotalMilliseconds))
                    process.Kill();
            }
            process.Dispose();
        }
    }
}
