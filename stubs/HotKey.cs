// Stand-in for user32.dll's RegisterHotKey and UnregisterHotKey, which Mono on Linux lacks.
// A registered chord pressed while the program has the focus is delivered to the registered
// window's WndProc as WM_HOTKEY (Mono has no global key grab).
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SoundDetector
{
    public class HotKey : IMessageFilter
    {
        [Flags]
        public enum KeyModifiers
        {
            None = 0,
            Alt = 1,
            Control = 2,
            Shift = 4,
            Windows = 8
        }

        private const int WM_HOTKEY = 0x0312;
        private static readonly Dictionary<Tuple<IntPtr, int>, Tuple<KeyModifiers, Keys>> chords = new Dictionary<Tuple<IntPtr, int>, Tuple<KeyModifiers, Keys>>();
        private static HotKey filter;

        public static bool RegisterHotKey(IntPtr hWnd, int id, KeyModifiers fsModifiers, Keys vk)
        {
            if (filter == null)
            {
                filter = new HotKey();
                Application.AddMessageFilter(filter);
            }
            chords[Tuple.Create(hWnd, id)] = Tuple.Create(fsModifiers, vk);
            // This always returns true, whereas user32 returns false when the chord is already
            // taken.
            return true;
        }

        public static bool UnregisterHotKey(IntPtr hWnd, int id)
        {
            return chords.Remove(Tuple.Create(hWnd, id));
        }

        public bool PreFilterMessage(ref Message m)
        {
            // WM_KEYDOWN, or WM_SYSKEYDOWN while Alt is held.
            if (m.Msg != 0x0100 && m.Msg != 0x0104)
            {
                return false;
            }
            Keys key = (Keys)m.WParam.ToInt32() & Keys.KeyCode;
            Keys held = Control.ModifierKeys;
            // Windows is never set here, so such chords never fire, unlike user32.
            KeyModifiers modifiers = ((held & Keys.Alt) != 0 ? KeyModifiers.Alt : 0)
                | ((held & Keys.Control) != 0 ? KeyModifiers.Control : 0)
                | ((held & Keys.Shift) != 0 ? KeyModifiers.Shift : 0);
            foreach (var chord in chords)
            {
                Control target = Control.FromHandle(chord.Key.Item1);
                if (chord.Value.Item1 == modifiers && chord.Value.Item2 == key && target != null)
                {
                    // lParam stays zero, whereas Windows packs the modifiers and key code into it.
                    Message hotkey = Message.Create(chord.Key.Item1, WM_HOTKEY, (IntPtr)chord.Key.Item2, IntPtr.Zero);
                    target.WindowTarget.OnMessage(ref hotkey);
                    return true;
                }
            }
            return false;
        }
    }
}
