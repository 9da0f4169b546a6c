// Stand-in for the keyboard control library's key template, which can't be had here.
using System.Drawing;

namespace MindFusion.UI.WinForms
{
    /// <summary>
    /// A solid fill that a template paints keys with.
    /// </summary>
    public class Fill
    {
        public Fill(Color color)
        {
            Color = color;
        }

        public Color Color { get; private set; }

        public Brush CreateBrush(Rectangle bounds)
        {
            return new SolidBrush(Color);
        }
    }

    /// <summary>
    /// Paints a key: the fill of its mode, its label, then the border.
    /// </summary>
    public class KeyTemplate
    {
        public Color LowerCaseForeground { get; set; } = Color.White;
        public Color UpperCaseForeground { get; set; } = Color.White;
        public Color AlterCaseForeground { get; set; } = Color.White;

        public Fill Background { get; set; }
        public Fill HoverBackground { get; set; }
        public Fill PressedBackground { get; set; }
        public Pen Border { get; set; }

        public virtual void Draw(Graphics grpx, Key key, Mode mode, Font font)
        {
            RectangleF bounds = new RectangleF(key.Left, key.Top, key.Width, key.Height);
            Rectangle rect = Rectangle.Round(bounds);
            Fill fill = mode == Mode.Hover ? HoverBackground : mode == Mode.Pressed ? PressedBackground : Background;
            SpecialKey specialKey = key as SpecialKey;
            if (specialKey != null && specialKey.IsLocked)
            {
                fill = PressedBackground;
            }

            using (Brush brush = fill.CreateBrush(rect))
            {
                grpx.FillRectangle(brush, rect);
            }

            Image image = key.Label as Image;
            if (image != null)
            {
                grpx.DrawImage(image, bounds.X + (bounds.Width - image.Width) / 2,
                    bounds.Y + (bounds.Height - image.Height) / 2, image.Width, image.Height);
            }
            else if (key.Label != null)
            {
                Color color = LowerCaseForeground;
                if (key is RegularKey)
                {
                    color = VirtualKeyboard.CapsLocked ? UpperCaseForeground
                        : VirtualKeyboard.AltGrLocked ? AlterCaseForeground
                        : VirtualKeyboard.ShiftLocked ? UpperCaseForeground : LowerCaseForeground;
                }

                using (Brush brush = new SolidBrush(color))
                using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                {
                    grpx.DrawString(key.Label.ToString(), font, brush, bounds, format);
                }
            }

            grpx.DrawRectangle(Border, rect);
        }
    }
}
