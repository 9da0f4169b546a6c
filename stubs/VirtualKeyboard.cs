// Stand-in for the keyboard control library's control, which can't be had here. On Windows the
// keystrokes would go to the system's key input; this stand-in writes each one it sends to
// standard output, one a line.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MindFusion.UI.WinForms
{
    /// <summary>
    /// An on-screen keyboard: shows a layout, paints each key through its KeyTemplate and types
    /// the keys clicked.
    /// </summary>
    public class VirtualKeyboard : Control
    {
        /// <summary>
        /// The size of a key unit in pixels without AutoFill, and the one AutoDetect measures by.
        /// </summary>
        const float KeySize = 40;

        static readonly HashSet<string> locks = new HashSet<string>();

        KeyTemplate keyTemplate;
        Theme theme;
        KeyboardMode mode;
        KeyboardLayout templateLayout;
        Key hovered, pressed;

        public VirtualKeyboard()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            KeyTemplate = new KeyTemplate();
        }

        public static bool ShiftLocked { get { return IsLockOn("Shift"); } set { SetLock("Shift", value); } }
        public static bool AltGrLocked { get { return IsLockOn("AltGr"); } set { SetLock("AltGr", value); } }
        public static bool CapsLocked { get { return IsLockOn("Caps"); } set { SetLock("Caps", value); } }
        public static bool NumLocked { get { return IsLockOn("Num"); } set { SetLock("Num", value); } }

        public bool AutoFill { get; set; }
        public bool AutoReleaseModifierKeys { get; set; }
        public bool IsStandAlone { get; set; }
        public bool PreventActivation { get; set; }
        public string LayoutsFolder { get; set; }

        public KeyTemplate KeyTemplate
        {
            get { return keyTemplate; }
            set { keyTemplate = value; ApplyTheme(); }
        }

        public Theme Theme
        {
            get { return theme; }
            set { theme = value; ApplyTheme(); }
        }

        /// <summary>
        /// The built-in layout to show; setting it puts that layout in place of any TemplateLayout.
        /// </summary>
        public KeyboardMode Mode
        {
            get { return mode; }
            set { mode = value; templateLayout = null; Invalidate(); }
        }

        public KeyboardLayout TemplateLayout
        {
            get { return templateLayout; }
            set { templateLayout = value; Invalidate(); }
        }

        /// <summary>
        /// TemplateLayout while one is set, else the layout of Mode; AutoDetect takes Extended where
        /// it fits at KeySize.
        /// </summary>
        internal KeyboardLayout CurrentLayout
        {
            get
            {
                if (templateLayout != null)
                {
                    return templateLayout;
                }
                bool extended = mode == KeyboardMode.Extended
                    || mode == KeyboardMode.AutoDetect && Width >= KeyboardLayout.Extended.Width * KeySize;
                return extended ? KeyboardLayout.Extended : KeyboardLayout.Standard;
            }
        }

        internal static bool IsLockOn(string name)
        {
            return locks.Contains(name);
        }

        static void SetLock(string name, bool on)
        {
            if (on)
            {
                locks.Add(name);
            }
            else
            {
                locks.Remove(name);
            }
        }

        void ApplyTheme()
        {
            bool light = theme == Theme.Light;
            keyTemplate.Background = new Fill(light ? Color.FromArgb(112, 128, 150) : Color.FromArgb(64, 64, 64));
            keyTemplate.HoverBackground = new Fill(light ? Color.FromArgb(140, 160, 190) : Color.FromArgb(100, 100, 100));
            keyTemplate.PressedBackground = new Fill(light ? Color.FromArgb(40, 90, 170) : Color.FromArgb(150, 90, 30));
            keyTemplate.Border = light ? Pens.SteelBlue : Pens.Black;
            Invalidate();
        }

        /// <summary>
        /// Places the keys of the current layout in pixels, a margin apart, and returns it.
        /// </summary>
        KeyboardLayout Arrange()
        {
            KeyboardLayout layout = CurrentLayout;
            float unitX = AutoFill ? Width / layout.Width : KeySize;
            float unitY = AutoFill ? Height / layout.Height : KeySize;
            foreach (Key key in layout.Keys)
            {
                key.Left = key.X * unitX + 2;
                key.Top = key.Y * unitY + 2;
                key.Width = key.W * unitX - 4;
                key.Height = key.H * unitY - 4;
            }
            return layout;
        }

        Key KeyAt(Point point)
        {
            return Arrange().Keys.FirstOrDefault(k => new RectangleF(k.Left, k.Top, k.Width, k.Height).Contains(point));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Key key in Arrange().Keys)
            {
                keyTemplate.Draw(e.Graphics, key, key == pressed ? MindFusion.UI.WinForms.Mode.Pressed
                    : key == hovered ? MindFusion.UI.WinForms.Mode.Hover : MindFusion.UI.WinForms.Mode.Normal, Font);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Key key = KeyAt(e.Location);
            if (key != hovered)
            {
                hovered = key;
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            hovered = null;
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            pressed = KeyAt(e.Location);
            Invalidate();
        }

        /// <summary>
        /// Releasing the button on the key it was pressed on clicks that key.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            Key key = KeyAt(e.Location);
            if (key != null && key == pressed)
            {
                Send(key);
            }
            pressed = null;
            Invalidate();
        }

        /// <summary>
        /// A lock key toggles its lock; any other key sends its output, and a regular key then
        /// releases Shift and AltGr where AutoReleaseModifierKeys is set.
        /// </summary>
        void Send(Key key)
        {
            SpecialKey specialKey = key as SpecialKey;
            if (specialKey != null && specialKey.Lock != null)
            {
                SetLock(specialKey.Lock, !specialKey.IsLocked);
                return;
            }

            Console.WriteLine(key.Output);
            if (key is RegularKey && AutoReleaseModifierKeys)
            {
                ShiftLocked = false;
                AltGrLocked = false;
            }
        }
    }
}
