/*
 * Holds a keyboard shortcut as three modifier booleans plus a key, and derives combined
 * KeyModifier bits, a key count and display text from them.
 */
using System;
using System.Windows.Forms;

namespace FightScoreWindows
{

    public class HotKeys
    {
        public bool Ctrl, Shift, Alt;
        public Keys Key;

        public KeyModifier modifier
        {
            get
            {
                // ORs each held modifier's bit: Ctrl plus Shift gives 2|4 = 6; WinKey is never
                // produced here.
                return ((Ctrl ? KeyModifier.Control : KeyModifier.None) |
                (Shift ? KeyModifier.Shift : KeyModifier.None) |
                (Alt ? KeyModifier.Alt : KeyModifier.None));
            }
        }

        public int count
        {
            get
            {
                int n = 0;
                n += Ctrl ? 1 : 0;
                n += Shift ? 1 : 0;
                n += Alt ? 1 : 0;
                // Only letters A to Z add one, so Ctrl with F1 counts 1.
                if (Key >= Keys.A && Key <= Keys.Z) n++;
                return n;
            }
        }

        public override String ToString()
        {
            // A non-letter key prints nothing: Ctrl+Shift with F1 gives "Ctrl+Shift+".
            return (Ctrl ? "Ctrl+" : "") + (Shift ? "Shift+" : "") + (Alt ? "Alt+" : "") + ((Key >= Keys.A && Key <= Keys.Z) ? Key.ToString() : "");
        }
    }

    [Flags()]
    public enum KeyModifier
    {
        None = 0,
        Alt = 1,
        Control = 2,
        Shift = 4,
        WinKey = 8
    }

}
