// Stand-in for the keyboard control library's layouts, which can't be had here. A layout file is
// XML: a Layout element holding Row (regular keys from strings), Special and NumPad elements, each
// placed by X and Y and sized by W and H in key units.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace MindFusion.UI.WinForms
{
    /// <summary>
    /// The keys of a keyboard and their places.
    /// </summary>
    public class KeyboardLayout
    {
        internal static readonly KeyboardLayout Standard = Build(false);
        internal static readonly KeyboardLayout Extended = Build(true);

        internal readonly List<Key> Keys = new List<Key>();

        internal float Width { get { return Keys.Max(k => k.X + k.W); } }

        internal float Height { get { return Keys.Max(k => k.Y + k.H); } }

        /// <summary>
        /// Reads a layout from an XML stream.
        /// </summary>
        public static KeyboardLayout Create(Stream stream)
        {
            KeyboardLayout layout = new KeyboardLayout();
            foreach (XElement element in XDocument.Load(stream).Root.Elements())
            {
                float x = (float)element.Attribute("X"), y = (float)element.Attribute("Y");
                float w = (float?)element.Attribute("W") ?? 1, h = (float?)element.Attribute("H") ?? 1;
                switch (element.Name.LocalName)
                {
                    case "Row":
                        string lower = (string)element.Attribute("Lower");
                        layout.AddRow(x, y, lower, (string)element.Attribute("Upper") ?? lower.ToUpperInvariant(),
                            (string)element.Attribute("Alter") ?? lower);
                        break;
                    case "Special":
                        SpecialKey key = layout.AddSpecial(x, y, w, h, (string)element.Attribute("Text"), (string)element.Attribute("Lock"));
                        string image = (string)element.Attribute("Image");
                        if (image != null)
                        {
                            key.Content = Image.FromStream(new MemoryStream(Convert.FromBase64String(image)));
                        }
                        break;
                    case "NumPad":
                        layout.AddNumPad(x, y, w, h, (string)element.Attribute("NumCase"), (string)element.Attribute("Content"));
                        break;
                }
            }
            return layout;
        }

        /// <summary>
        /// Adds a row of regular keys, one a character of each string; Caps Lock gives a letter's
        /// upper case.
        /// </summary>
        void AddRow(float x, float y, string lower, string upper, string alter)
        {
            for (int i = 0; i < lower.Length; i++)
            {
                string capital = char.IsLetter(lower[i]) ? upper.Substring(i, 1) : lower.Substring(i, 1);
                Keys.Add(new RegularKey
                {
                    X = x + i, Y = y, LowerCase = lower.Substring(i, 1), UpperCase = upper.Substring(i, 1),
                    AlterCase = alter.Substring(i, 1), CapitalCase = capital
                });
            }
        }

        /// <summary>
        /// Adds a special key that toggles lockName, or else sends its text as a keystroke.
        /// </summary>
        SpecialKey AddSpecial(float x, float y, float w, float h, string text, string lockName = null)
        {
            SpecialKey key = new SpecialKey { X = x, Y = y, W = w, H = h, Content = text, Lock = lockName };
            key.Keystroke = "{" + text.ToUpperInvariant() + "}";
            Keys.Add(key);
            return key;
        }

        void AddNumPad(float x, float y, float w, float h, string numCase, string content)
        {
            Keys.Add(new NumPadKey
            {
                X = x, Y = y, W = w, H = h, NumCase = numCase, Content = content,
                Keystroke = content == null ? null : "{" + content.ToUpperInvariant() + "}"
            });
        }

        /// <summary>
        /// The built-in Standard layout, or with extended the Extended one: Standard a row lower,
        /// under a function-key row, beside the navigation keys and a numeric pad.
        /// </summary>
        static KeyboardLayout Build(bool extended)
        {
            KeyboardLayout layout = new KeyboardLayout();
            float top = extended ? 1 : 0;
            layout.AddRow(0, top, "`1234567890-=", "~!@#$%^&*()_+", "`¡²³¤€¼½¾‘’¥×");
            layout.AddSpecial(13, top, 2, 1, "Backspace");
            layout.AddSpecial(0, top + 1, 2, 1, "Tab");
            layout.AddRow(2, top + 1, "qwertyuiop[]\\", "QWERTYUIOP{}|", "äåé®þüúíóö«»¬");
            layout.AddSpecial(0, top + 2, 2, 1, "Caps Lock", "Caps");
            layout.AddRow(2, top + 2, "asdfghjkl;'", "ASDFGHJKL:\"", "áßðfghjkø¶´");
            layout.AddSpecial(13, top + 2, 2, 1, "Enter");
            layout.AddSpecial(0, top + 3, 2.5f, 1, "Shift", "Shift");
            layout.AddRow(2.5f, top + 3, "zxcvbnm,./", "ZXCVBNM<>?", "æx©vbñµç.¿");
            layout.AddSpecial(12.5f, top + 3, 2.5f, 1, "Shift", "Shift");
            layout.AddSpecial(3, top + 4, 8, 1, "Space");
            layout.AddSpecial(11, top + 4, 2, 1, "AltGr", "AltGr");
            if (extended)
            {
                layout.AddSpecial(0, 0, 1, 1, "Esc");
                for (int i = 0; i < 12; i++)
                {
                    layout.AddSpecial(2 + i + i / 4 * 0.5f, 0, 1, 1, "F" + (i + 1));
                }

                string[] navigation = { "Ins", "Home", "PgUp", "Del", "End", "PgDn" };
                for (int i = 0; i < navigation.Length; i++)
                {
                    layout.AddSpecial(15.5f + i % 3, 1 + i / 3, 1, 1, navigation[i]);
                }

                layout.AddSpecial(16.5f, 4, 1, 1, "Up");
                layout.AddSpecial(15.5f, 5, 1, 1, "Left");
                layout.AddSpecial(16.5f, 5, 1, 1, "Down");
                layout.AddSpecial(17.5f, 5, 1, 1, "Right");

                layout.AddSpecial(19, 1, 1, 1, "Num", "Num");
                layout.AddNumPad(20, 1, 1, 1, "/", null);
                layout.AddNumPad(21, 1, 1, 1, "*", null);
                layout.AddNumPad(22, 1, 1, 1, "-", null);
                layout.AddNumPad(22, 2, 1, 2, "+", null);
                string[] pad = { "Home", "Up", "PgUp", "Left", null, "Right", "End", "Down", "PgDn" };
                for (int i = 0; i < pad.Length; i++)
                {
                    layout.AddNumPad(19 + i % 3, 2 + i / 3, 1, 1, "789456123".Substring(i, 1), pad[i]);
                }

                layout.AddSpecial(22, 4, 1, 2, "Enter");
                layout.AddNumPad(19, 5, 2, 1, "0", "Ins");
                layout.AddNumPad(21, 5, 1, 1, ".", "Del");
            }
            return layout;
        }
    }
}
