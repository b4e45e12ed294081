// Stand-in for a game controller. These machines have none, so this attaches a virtual game
// controller to the SDL that MonoGame itself loads; MonoGame then reports it through
// GamePad.GetState as PlayerIndex.One. Only the buttons that Game1 reads are here.
using System;
using System.Runtime.InteropServices;

namespace Sequel.Stubs
{
    public class VirtualController
    {
        /// <summary>
        /// Only ten of the fifteen buttons declared in the constructor are here, numbered as SDL's
        /// game controller buttons, so each press reaches MonoGame as that button. A real pad also
        /// has guide, stick and shoulder buttons and moving axes, and none of these ever changes
        /// here.
        /// </summary>
        public enum Button
        {
            A = 0,
            B = 1,
            X = 2,
            Y = 3,
            Back = 4,
            Start = 6,
            Up = 11,
            Down = 12,
            Left = 13,
            Right = 14
        }

        [StructLayout(LayoutKind.Sequential)]
        struct VirtualJoystickDesc
        {
            public ushort version;
            public ushort type;
            public ushort naxes;
            public ushort nbuttons;
            public ushort nhats;
            public ushort vendor_id;
            public ushort product_id;
            public ushort padding;
            public uint button_mask;
            public uint axis_mask;
            public IntPtr name;
            public IntPtr userdata;
            public IntPtr Update;
            public IntPtr SetPlayerIndex;
            public IntPtr Rumble;
            public IntPtr RumbleTriggers;
            public IntPtr SetLED;
            public IntPtr SendEffect;
        }

        const string Sdl = "libSDL2-2.0.so.0";

        [DllImport(Sdl)]
        static extern int SDL_JoystickAttachVirtualEx(ref VirtualJoystickDesc desc);
        [DllImport(Sdl)]
        static extern IntPtr SDL_JoystickOpen(int device_index);
        [DllImport(Sdl)]
        static extern int SDL_JoystickSetVirtualButton(IntPtr joystick, int button, byte value);
        [DllImport(Sdl)]
        static extern void SDL_JoystickUpdate();
        [DllImport(Sdl)]
        static extern IntPtr SDL_GetError();

        IntPtr joystick;

        /// <summary>
        /// Attaches the controller. Call it after the Game's constructor, where SDL is started.
        /// </summary>
        public VirtualController()
        {
            VirtualJoystickDesc desc = new VirtualJoystickDesc();
            desc.version = 1;
            desc.type = 1;
            desc.naxes = 6;
            desc.nbuttons = 15;
            desc.name = Marshal.StringToHGlobalAnsi("Virtual Controller");
            int index = SDL_JoystickAttachVirtualEx(ref desc);
            if (index >= 0)
            {
                joystick = SDL_JoystickOpen(index);
            }
            if (joystick == IntPtr.Zero)
            {
                throw new InvalidOperationException("No virtual controller: " + Marshal.PtrToStringAnsi(SDL_GetError()));
            }
        }

        public void Press(Button button)
        {
            Set(button, 1);
        }

        public void Release(Button button)
        {
            Set(button, 0);
        }

        void Set(Button button, byte value)
        {
            SDL_JoystickSetVirtualButton(joystick, (int)button, value);
            SDL_JoystickUpdate();
        }
    }
}
