/*
 * Draws each virtual keyboard key by hand. Draw fills the key's rectangle with the background for
 * the current mode, adds a centered label, and finishes with a border. The label depends on the
 * kind of key and on the keyboard's lock states. Colors come from the properties inherited from
 * KeyTemplate, and the brushes and formats made for one call are disposed before it returns.
 */
using MindFusion.UI.WinForms;
using System.Drawing;
using System.Windows.Forms;

namespace KeyTemplates
{
    class CustomKeyTemplate : KeyTemplate
    {
        public override void Draw(Graphics grpx, Key key, Mode mode, Font font)
        {
            // Gray stays only when mode matches none of the three cases below, so it serves as the
            // fallback fill.
            Brush backgroundBrush = Brushes.Gray;
            // The casts truncate the float bounds, so a key at Left 10.7 fills from x 10. The text
            // further down uses the unrounded RectangleF instead.
            Rectangle rect = new Rectangle((int)key.Left, (int)key.Top, (int)key.Width, (int)key.Height); 

            switch (mode)
            {
                case Mode.Normal:
                    backgroundBrush = this.Background.CreateBrush(rect);
                    break;
                case Mode.Hover:
                    backgroundBrush = this.HoverBackground.CreateBrush(rect);
                    break;
                case Mode.Pressed:
                    backgroundBrush = this.PressedBackground.CreateBrush(rect);
                    break;
            }

            grpx.FillRectangle(backgroundBrush, rect);
            // The stock gray brush is shared and must not be disposed; the created ones are ours.
            if (backgroundBrush != Brushes.Gray)
                backgroundBrush.Dispose();

            // Draw the content of regular keys                         
            if (key is RegularKey)
            {
                RegularKey regularKey = key as RegularKey;
                // Each later lock test overwrites the earlier choice, so Caps beats AltGr and
                // AltGr beats Shift. For example, with Shift and Caps both locked, CapitalCase is
                // drawn.
                string strToDraw = regularKey.LowerCase;
                if (VirtualKeyboard.ShiftLocked)
                {
                    strToDraw = regularKey.UpperCase;
                }

                if (VirtualKeyboard.AltGrLocked)
                {
                    strToDraw = regularKey.AlterCase;
                }

                if (VirtualKeyboard.CapsLocked)
                {
                    strToDraw = regularKey.CapitalCase;
                }

                // All three key kinds draw their text in LowerCaseForeground, whichever case
                // string was chosen.
                using (Brush textBrush = new SolidBrush(LowerCaseForeground))
                using (StringFormat format = new StringFormat()
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Center
                })
                    grpx.DrawString(strToDraw, font, textBrush, new RectangleF(key.Left, key.Top, key.Width, key.Height), format);
            }

            // Draw the content of special key 
            if (key is SpecialKey)
            {
                SpecialKey specialKey = key as SpecialKey;

                // A locked special key gets the pressed fill painted over its mode background, so
                // it looks held down even in Normal or Hover mode.
                if (specialKey.IsLocked)
                {
                    using (Brush pressedBrush = this.PressedBackground.CreateBrush(rect))
                        grpx.FillRectangle(pressedBrush, rect);
                }
                using (Brush textBrush = new SolidBrush(LowerCaseForeground))
                using (StringFormat format = new StringFormat()
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Center
                })
                    grpx.DrawString(specialKey.Content.ToString(), font, textBrush, new RectangleF(key.Left, key.Top, key.Width, key.Height), format);

            }

            // Draw the content of numpad key 
            if (key is NumPadKey)
            {
                NumPadKey numPadKey = key as NumPadKey;

                string strToDraw = "";

                // With NumLock on, NumCase is shown. Otherwise the key's Content is shown, falling
                // back to NumCase when Content is null.
                if (VirtualKeyboard.NumLocked)
                {
                    strToDraw = numPadKey.NumCase;
                }
                else
                {
                    if (numPadKey.Content != null)
                    {
                        strToDraw = numPadKey.Content.ToString();
                    }
                    else
                    {
                        strToDraw = numPadKey.NumCase;
                    }
                }

                using (Brush textBrush = new SolidBrush(LowerCaseForeground))
                using (StringFormat format = new StringFormat()
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Center
                })
                    grpx.DrawString(strToDraw , font, textBrush, new RectangleF(key.Left, key.Top, key.Width, key.Height), format);
            }
         
            // The border is drawn last so it sits on top of both fills and the label.
            grpx.DrawRectangle(Border, rect);
           
        }
    }
}
