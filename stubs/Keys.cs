// Stand-in for the keyboard control library's keys, which can't be had here.
namespace MindFusion.UI.WinForms
{
    /// <summary>
    /// A key of a layout: its place in key units and, once the keyboard has arranged it, in pixels.
    /// </summary>
    public abstract class Key
    {
        public float Left { get; set; }
        public float Top { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }

        internal float X, Y, W = 1, H = 1;

        /// <summary>
        /// The keystroke of a special key, or of a numeric-pad key with Num Lock off.
        /// </summary>
        internal string Keystroke;

        /// <summary>
        /// What the key shows now: a string or an Image.
        /// </summary>
        internal abstract object Label { get; }

        /// <summary>
        /// What a click on the key sends.
        /// </summary>
        internal abstract string Output { get; }
    }

    /// <summary>
    /// A key that types text, chosen by the Shift, AltGr and Caps locks.
    /// </summary>
    public class RegularKey : Key
    {
        public string LowerCase { get; set; }
        public string UpperCase { get; set; }
        public string AlterCase { get; set; }
        public string CapitalCase { get; set; }

        internal override object Label
        {
            get
            {
                return VirtualKeyboard.CapsLocked ? CapitalCase
                    : VirtualKeyboard.AltGrLocked ? AlterCase
                    : VirtualKeyboard.ShiftLocked ? UpperCase : LowerCase;
            }
        }

        internal override string Output { get { return (string)Label; } }
    }

    /// <summary>
    /// A key that sends a keystroke, or toggles one of the keyboard's locks.
    /// </summary>
    public class SpecialKey : Key
    {
        public object Content { get; set; }

        /// <summary>
        /// The lock the key toggles: Shift, Caps, AltGr or Num; null for a keystroke key.
        /// </summary>
        internal string Lock;

        public bool IsLocked { get { return Lock != null && VirtualKeyboard.IsLockOn(Lock); } }

        internal override object Label { get { return Content; } }

        internal override string Output { get { return Keystroke; } }
    }

    /// <summary>
    /// A numeric-pad key: NumCase with Num Lock on, else its Content.
    /// </summary>
    public class NumPadKey : Key
    {
        public string NumCase { get; set; }
        public object Content { get; set; }

        internal override object Label
        {
            get { return VirtualKeyboard.NumLocked || Content == null ? NumCase : Content; }
        }

        internal override string Output
        {
            get { return VirtualKeyboard.NumLocked || Content == null ? NumCase : Keystroke; }
        }
    }
}
