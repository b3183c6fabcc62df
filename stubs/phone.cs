// Stand-in for the Android phone that the game was written for (not part of the game): the left
// mouse button is its touch screen (Pressed where it goes down, Moved while held, Released where it
// comes up) and the Escape key its Back key, which the game reads as GamePad Back once a press, as
// MonoGame reads the phone's Back key. DesktopGL feeds TouchPanel from nothing, so touches go in
// through its internal TouchPanelState, and Back through an SDL virtual game controller.
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;

namespace Survivor_World
{
    public class phone : GameComponent
    {
        [DllImport("libSDL2-2.0.so.0")]
        static extern int SDL_JoystickAttachVirtual(int type, int naxes, int nbuttons, int nhats);
        [DllImport("libSDL2-2.0.so.0")]
        static extern IntPtr SDL_JoystickOpen(int deviceIndex);
        [DllImport("libSDL2-2.0.so.0")]
        static extern int SDL_JoystickSetVirtualButton(IntPtr joystick, int button, byte value);
        [DllImport("libSDL2-2.0.so.0")]
        static extern void SDL_JoystickUpdate();

        const int gameController = 1, backButton = 4;
        object touchPanel;
        MethodInfo addEvent;
        IntPtr joystick;
        bool mouseWasDown, escapeWasDown;

        public phone(Game game) : base(game)
        {
            touchPanel = typeof(GameWindow).GetField("TouchPanelState", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(game.Window);
            addEvent = touchPanel.GetType().GetMethod("AddEvent", BindingFlags.NonPublic | BindingFlags.Instance, null,
                new Type[] { typeof(int), typeof(TouchLocationState), typeof(Vector2) }, null);
            joystick = SDL_JoystickOpen(SDL_JoystickAttachVirtual(gameController, 6, 15, 0));
        }

        public void touch(TouchLocationState state, Vector2 position)
        {
            addEvent.Invoke(touchPanel, new object[] { 1, state, position });
        }

        public void back(bool down)
        {
            SDL_JoystickSetVirtualButton(joystick, backButton, (byte)(down ? 1 : 0));
            SDL_JoystickUpdate();
        }

        public override void Update(GameTime gameTime)
        {
            MouseState mouse = Mouse.GetState();
            bool mouseDown = mouse.LeftButton == ButtonState.Pressed;
            if (mouseDown || mouseWasDown)
            {
                touch(!mouseDown ? TouchLocationState.Released : mouseWasDown ? TouchLocationState.Moved : TouchLocationState.Pressed,
                    mouse.Position.ToVector2());
            }
            mouseWasDown = mouseDown;
            bool escapeDown = Keyboard.GetState().IsKeyDown(Keys.Escape);
            back(escapeDown && !escapeWasDown);
            escapeWasDown = escapeDown;
        }
    }
}
