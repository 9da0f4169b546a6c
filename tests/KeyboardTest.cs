/*
 * Runs a sample's MainForm in this process and drives its single VirtualKeyboard as a user would,
 * by calling the control's non-public mouse handlers through reflection. Whatever the keyboard
 * writes to Console.Out goes into a StringWriter that Sent() drains. Shot, Fill and Pixels render
 * the control with DrawToBitmap to check its painting. The lock flags are static and Console.Out
 * is process-wide, so the assembly attribute turns off parallel runs. The constructor also clears
 * the flags, and Dispose puts the console writer back.
 */
using MindFusion.UI.WinForms;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts a program's MainForm as its Program does and works its keyboard as a user would.
/// </summary>
public abstract class KeyboardTest : IDisposable
{
    readonly TextWriter console = Console.Out;
    readonly StringWriter output = new StringWriter();
    protected readonly Form form;
    protected readonly VirtualKeyboard keyboard;

    protected KeyboardTest(Func<Form> start)
    {
        // These flags are static, so without this reset a lock left on by one test would change
        // keys and colours in the next.
        VirtualKeyboard.ShiftLocked = VirtualKeyboard.AltGrLocked = VirtualKeyboard.CapsLocked = VirtualKeyboard.NumLocked = false;
        Console.SetOut(output);
        Application.EnableVisualStyles();
        form = start();
        form.Show();
        // Single throws unless exactly one VirtualKeyboard is a direct child of the form.
        keyboard = form.Controls.OfType<VirtualKeyboard>().Single();
        // Pumping messages after Show lets the form finish its start-up layout before a test reads
        // CurrentLayout or pixels.
        Application.DoEvents();
    }

    public void Dispose()
    {
        form.Dispose();
        Console.SetOut(console);
    }

    protected TabControl Tabs { get { return form.Controls.OfType<TabControl>().Single(); } }

    protected void Tab(int index)
    {
        Tabs.SelectedIndex = index;
        // Messages raised by the tab switch are processed here, so the new template and layout are
        // in place when the call returns.
        Application.DoEvents();
    }

    /// <summary>
    /// The lines the keyboard has sent since the last call.
    /// </summary>
    protected string[] Sent()
    {
        // RemoveEmptyEntries drops the empty piece after the final newline. Clearing the builder
        // means each call returns only new lines: "q", NewLine, "{ENTER}", NewLine gives two
        // lines, and an immediate second call gives none.
        string[] lines = output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
        output.GetStringBuilder().Clear();
        return lines;
    }

    protected T Find<T>(Func<T, bool> match) where T : Key
    {
        // First throws when no key matches, so a missing key fails the test at once.
        return keyboard.CurrentLayout.Keys.OfType<T>().First(match);
    }

    protected RegularKey Regular(string lowerCase)
    {
        return Find<RegularKey>(k => k.LowerCase == lowerCase);
    }

    protected Key Special(string keystroke)
    {
        // Num pad keys are skipped so that a keystroke such as {ENTER} finds the main-block key
        // even when a num pad key shares it.
        return Find<Key>(k => k.Keystroke == keystroke && !(k is NumPadKey));
    }

    protected void Mouse(string method, PointF at)
    {
        // The handlers are non-public instance members, hence the binding flags. A wrong name
        // makes GetMethod return null and the call throw. Coordinates are truncated to whole
        // pixels.
        typeof(VirtualKeyboard).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(keyboard, new object[] { new MouseEventArgs(MouseButtons.Left, 1, (int)at.X, (int)at.Y, 0) });
    }

    protected static PointF Center(Key key)
    {
        // A key at Left 10 with Width 40 gives x = 30.
        return new PointF(key.Left + key.Width / 2, key.Top + key.Height / 2);
    }

    protected void Click(params Key[] keys)
    {
        foreach (Key key in keys)
        {
            // Moving first sets the hovered key before the press, as a real pointer would.
            Mouse("OnMouseMove", Center(key));
            Mouse("OnMouseDown", Center(key));
            Mouse("OnMouseUp", Center(key));
        }
    }

    /// <summary>
    /// The keyboard painted as it shows now.
    /// </summary>
    protected Bitmap Shot()
    {
        Bitmap bitmap = new Bitmap(keyboard.Width, keyboard.Height);
        keyboard.DrawToBitmap(bitmap, new Rectangle(Point.Empty, keyboard.Size));
        return bitmap;
    }

    /// <summary>
    /// The fill just inside a key's border.
    /// </summary>
    protected Color Fill(Key key)
    {
        using (Bitmap bitmap = Shot())
        {
            // The 3-pixel offset lands past the border line and well away from a centred label.
            return bitmap.GetPixel((int)key.Left + 3, (int)key.Top + 3);
        }
    }

    /// <summary>
    /// The pixels of a key as one string, to tell its labels apart.
    /// </summary>
    protected string Pixels(Key key)
    {
        using (Bitmap bitmap = Shot())
        {
            // Concatenates every pixel's ARGB in hex, row by row, so two strings match only when
            // the key's pixels all match; a 40 by 40 key gives 1600 values.
            return string.Concat(Enumerable.Range((int)key.Top, (int)key.Height).SelectMany(y =>
                Enumerable.Range((int)key.Left, (int)key.Width).Select(x => bitmap.GetPixel(x, y).ToArgb().ToString("x"))));
        }
    }
}
