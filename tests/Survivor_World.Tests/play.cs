/*
 * Plays the game one frame at a time from a script thread: play, a game component, hands control
 * to the script in each Update through two semaphores, so the game and the script never run at
 * once. Between frames the script reads and writes Game1's fields by reflection. run and runToEnd
 * start the test assembly again as a child process named by test and run number, the child plays
 * only that run, and its exit code carries the result back. Tests run one at a time because HOME
 * and the run counters are shared by the whole process.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Survivor_World.Tests
{
    //runs Game1 as Program.cs joins it, with the phone stand-in, while a test's script plays it a frame at a time
    public class play : GameComponent
    {
        public Game1 game;
        phone device;
        /// <summary>
        /// Both semaphores start at zero: Update releases scriptTurn and waits on gameTurn, and
        /// frames does the reverse, so exactly one side runs at a time.
        /// </summary>
        SemaphoreSlim gameTurn = new SemaphoreSlim(0), scriptTurn = new SemaphoreSlim(0);
        /// <summary>
        /// The script thread sets this when the script returns or throws, and then releases
        /// gameTurn, so the blocked Update sees it and exits the game.
        /// </summary>
        bool finished;

        /// <summary>
        /// Private, so only start builds a play, together with its game and phone component.
        /// </summary>
        play(Game1 game, phone device) : base(game)
        {
            this.game = game;
            this.device = device;
        }

        /// <summary>
        /// Called once per game frame: it wakes the script, then blocks the game until the script
        /// asks for another frame or ends.
        /// </summary>
        public override void Update(GameTime gameTime)
        {
            scriptTurn.Release();
            gameTurn.Wait();
            if (finished)
            {
                Game.Exit();
            }
        }

        /// <summary>
        /// Each turn lets the blocked Update return, then waits for the next frame's Update.
        /// frames(3) therefore lets three frames run, and frames(0) lets none run.
        /// </summary>
        public void frames(int count)
        {
            for (int i = 0; i < count; i++)
            {
                gameTurn.Release();
                scriptTurn.Wait();
            }
        }

        //plays until done() holds, at most count frames; answers whether it came
        public bool until(Func<bool> done, int count)
        {
            // done is checked before every frame, so a condition that already holds costs no
            // frame; with count 10 and done never true, ten frames run and false comes back.
            for (int i = 0; i < count && !done(); i++)
            {
                frames(1);
            }
            return done();
        }

        /// <summary>
        /// A tap takes two frames: pressed on one and released on the next.
        /// </summary>
        public void tap(int x, int y)
        {
            device.touch(TouchLocationState.Pressed, new Vector2(x, y));
            frames(1);
            device.touch(TouchLocationState.Released, new Vector2(x, y));
            frames(1);
        }

        public void back()
        {
            device.back(true);
            frames(1);
        }

        static FieldInfo field(string name)
        {
            // Public and private instance fields both match; for an unknown name GetField gives
            // null, and the caller's GetValue or SetValue then throws.
            return typeof(Game1).GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
        }

        public T get<T>(string name)
        {
            // The boxed value is unboxed to T, so T must be the field's exact type, for example
            // get<double> for a double field.
            return (T)field(name).GetValue(game);
        }

        public void set(string name, object value)
        {
            field(name).SetValue(game, value);
        }

        //how many handlers one touch on the button calls
        public int handlers(string button)
        {
            // The event's backing field holds the delegate, and its invocation list length is the
            // number of subscribed handlers.
            Delegate click = (Delegate)typeof(cButton).GetField("Click", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(get<cButton>(button));
            return click.GetInvocationList().Length;
        }

        public string state
        {
            // gameState is an enum, so tests compare its member name, such as "menu".
            get { return get<object>("gameState").ToString(); }
        }

        /// <summary>
        /// The name is parsed against the field's own enum type, so a misspelt state throws; the
        /// game sees the new state when the next frame runs.
        /// </summary>
        public void go(string name)
        {
            set("gameState", Enum.Parse(field("gameState").FieldType, name));
        }

        //starts a level from its stage screen
        public void enter(string stages, int x, int y, string level)
        {
            // Jumps straight to the stage screen, and the level's state must show right after the
            // tap's two frames.
            go(stages);
            tap(x, y);
            Assert.Equal(level, state);
        }

        public Vector2 charPos
        {
            get { return get<Vector2>("charPos"); }
        }

        //puts a thing (a position or a rectangle) where the player runs
        public void put(string name)
        {
            set(name, field(name).FieldType == typeof(Vector2) ? charPos : new Rectangle((int)charPos.X, (int)charPos.Y, 30, 30));
        }

        public void move(string name, int x, int y)
        {
            Rectangle rectangle = get<Rectangle>(name);
            // Rectangle is a struct, so the copy read above is changed and then written back;
            // changing the copy alone would move nothing in the game.
            rectangle.Location = new Point(x, y);
            set(name, rectangle);
        }

        //a touch ahead of the player: it jumps (and, where the level shoots, fires straight ahead)
        public void jumps()
        {
            // The tap's two frames plus up to ten more must bring charPos.Y below 280; a running
            // player stands at 290, as the rule tests check.
            tap(600, 330);
            Assert.True(until(() => charPos.Y < 280, 10), "no jump");
        }

        public void shoots()
        {
            jumps();
            Assert.Contains(get<List<PBullet>>("bullets"), pBullet => pBullet.isActive);
        }

        public void eats()
        {
            // The fruit is put at the player only after landing, and the score must then rise by
            // exactly 5 within three frames.
            Assert.True(until(() => !get<bool>("jumped"), 60), "still in the air");
            int score = get<int>("PlayerScore");
            put("mJackPosition");
            Assert.True(until(() => get<int>("PlayerScore") == score + 5, 3), "the fruit did not count");
        }

        public void hurts(string thing)
        {
            double health = get<double>("health");
            put(thing);
            // A drop of more than 0.5 within three frames counts: from 100 to 99.4 passes, but
            // 99.6 does not.
            Assert.True(until(() => get<double>("health") < health - 0.5, 3), thing + " did not hurt");
        }

        public void heals(string thing)
        {
            set("health", 50.0);
            // Health starts from 50 here, so the thing must add more than 25 within three frames.
            put(thing);
            Assert.True(until(() => get<double>("health") > 75, 3), thing + " did not heal");
        }

        //health runs out: game over
        public void loses()
        {
            set("health", 0.05);
            // With health at 0.05, gameOver has up to 200 frames to come, and one more frame is
            // played after it.
            Assert.True(until(() => state == "gameOver", 200), "no game over");
            frames(1);
        }

        //the coin after the fruit: the stage screen comes back, with the next level open
        public void wins(string coin, string stages, int x, int y, string next)
        {
            // Within 150 frames of the coin the stage screen must return, and the touch at (x,y)
            // must then open next.
            put(coin);
            Assert.True(until(() => state == stages, 150), "not won");
            tap(x, y);
            Assert.Equal(next, state);
        }

        public List<enemy> witches
        {
            // GetValue hands back the game's own list, so changing an enemy in it changes the
            // game.
            get { return get<List<enemy>>("enemyList"); }
        }

        //a new player's folder, with the first `finished` levels (Jungle 1..5, then Desert 1..5) saved as finished
        public static void newPlayer(int finished)
        {
            // A child process keeps the parent's folder, because HOME came with the environment it
            // inherited.
            if (child != null)
            {
                return;
            }
            // A new empty temp folder becomes HOME for this process and for every process it
            // starts afterwards.
            Environment.SetEnvironmentVariable("HOME", Directory.CreateTempSubdirectory().FullName);
            // Where .NET takes the Personal folder from HOME, as on Unix, this resolves to the
            // folder just made.
            string home = Environment.GetFolderPath(Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.Create);
            // With no finished levels, no save file is written at all.
            if (finished > 0)
            {
                string[] saved = new string[10];
                for (int i = 0; i < 10; i++)
                {
                    // bool.ToString writes True or False, so newPlayer(3) writes three True lines
                    // and then seven False.
                    saved[i] = (i < finished).ToString();
                }
                File.WriteAllLines(Path.Combine(home, "newText.txt"), saved);
            }
        }

        //runs the game for the script; answers whether the script came to its end before the game did
        static bool start(Action<play> script)
        {
            Game1 game = new Game1();
            phone device = new phone(game);
            game.Components.Add(device);
            play player = new play(game, device);
            game.Components.Add(player);
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                // The script waits for the first Update before it touches the game.
                player.scriptTurn.Wait();
                try
                {
                    script(player);
                }
                catch (Exception e)
                {
                    // The failure is kept rather than thrown on this thread, so the game can still
                    // exit and Run can return.
                    failure = e;
                }
                player.finished = true;
                player.gameTurn.Release();
            });
            // A background thread does not hold the process open if the game ends while the script
            // is blocked in frames.
            thread.IsBackground = true;
            thread.Start();
            game.Run();
            if (failure != null)
            {
                // Rethrown on the main thread with its original stack trace.
                ExceptionDispatchInfo.Throw(failure);
            }
            // false only when the game ended on its own, because finished was then never set.
            return player.finished;
        }

        //MonoGame runs one game a process: each run of a test plays in a process of its own, which runs
        //the test's method again and plays only that run
        static string[] child;
        /// <summary>
        /// runs counts consecutive calls from the same test method, so a test that calls run twice
        /// plays run 1 and then run 2, each in its own process.
        /// </summary>
        static string lastTest;
        static int runs;
        /// <summary>
        /// Main returns failed whether the test threw or ran through without its run being played;
        /// only the exit in inProcess gives 0 or 3.
        /// </summary>
        const int scriptEnded = 0, failed = 1, gameEnded = 3;

        static int inProcess(string test, Action<play> script)
        {
            runs = test == lastTest ? runs + 1 : 1;
            lastTest = test;
            if (child == null)
            {
                // Starts the test assembly again, through the host named by DOTNET_HOST_PATH when
                // it is set, passing the test name and the run number.
                Process process = Process.Start(new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet")
                {
                    ArgumentList = { "exec", typeof(play).Assembly.Location, test, runs.ToString() },
                    RedirectStandardError = true,
                    RedirectStandardOutput = true,
                });
                // stdout is read in the background while stderr is read to the end, so neither
                // pipe can fill up and stall the child.
                Task<string> output = process.StandardOutput.ReadToEndAsync();
                string errors = process.StandardError.ReadToEnd();
                // A child still running after three minutes is killed along with its whole process
                // tree.
                if (!process.WaitForExit(180000))
                {
                    process.Kill(true);
                }
                Assert.True(process.ExitCode != failed, errors + output.Result);
                return process.ExitCode;
            }
            // Only the run whose number matches the argument plays; earlier runs return
            // scriptEnded at once, so the test method reaches its later run.
            if (runs.ToString() == child[1])
            {
                // The child exits here, so nothing after this call in the test method runs.
                Environment.Exit(start(script) ? scriptEnded : gameEnded);
            }
            return scriptEnded;
        }

        public static int Main(string[] args)
        {
            child = args;
            // The first type in the assembly with a public method of that name is used.
            MethodInfo test = typeof(play).Assembly.GetTypes().Select(type => type.GetMethod(args[0])).First(method => method != null);
            try
            {
                test.Invoke(Activator.CreateInstance(test.DeclaringType), null);
            }
            catch (TargetInvocationException e)
            {
                // The inner exception, the test's own assertion, goes to the parent through
                // stderr.
                Console.Error.WriteLine(e.InnerException);
            }
            return failed;
        }

        public static void run(Action<play> script, [CallerMemberName] string test = "")
        {
            // CallerMemberName supplies the calling test's method name, which the child process
            // looks up again.
            Assert.True(inProcess(test, script) == scriptEnded, "the game ended before the test did");
        }

        public static void runToEnd(Action<play> script, [CallerMemberName] string test = "")
        {
            Assert.True(inProcess(test, script) == gameEnded, "the game did not end");
        }
    }
}
