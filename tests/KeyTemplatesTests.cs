/*
 * Checks the KeyTemplates sample form through the KeyboardTest harness, which starts a fresh
 * MainForm for each test and resets the static lock flags. Each test switches tabs to swap the
 * keyboard's template and layout. It then either samples the painted keyboard, comparing pixel
 * colours with the template's fills or comparing whole key images, or clicks keys and compares the
 * lines Sent() returns.
 */
using MindFusion.UI.WinForms;
using System.Drawing;
using System.Linq;
using Xunit;

public class KeyTemplatesTests : KeyboardTest
{
    public KeyTemplatesTests() : base(() => new KeyTemplates.MainForm())
    {
    }

    [Fact]
    public void StartShowsExtendedKeyboardWithDesignerTemplateAndDefaultTabReturnsToIt()
    {
        Assert.NotNull(form.Icon);
        Assert.Equal(3, Tabs.TabCount);
        Assert.Same(KeyboardLayout.Extended, keyboard.CurrentLayout);
        // The template the form starts with paints upper-case labels pure red, which tells it
        // apart from a default KeyTemplate.
        Assert.Equal(Color.FromArgb(255, 0, 0), keyboard.KeyTemplate.UpperCaseForeground);

        // Visiting the Images tab and coming back checks that tab 0 restores both the Extended
        // layout and a plain KeyTemplate.
        Tab(2);
        Tab(0);
        Assert.Same(KeyboardLayout.Extended, keyboard.CurrentLayout);
        Assert.Equal(typeof(KeyTemplate), keyboard.KeyTemplate.GetType());
    }

    [Fact]
    public void AutoDetectShowsStandardWhenExtendedDoesNotFit()
    {
        // At 500 pixels wide the Extended layout no longer fits, so the automatic choice is
        // expected to fall back to Standard.
        form.Width = 500;
        Assert.Same(KeyboardLayout.Standard, keyboard.CurrentLayout);
    }

    [Fact]
    public void CustomTemplateFillsByModeAndLocks()
    {
        Tab(1);
        KeyTemplate template = keyboard.KeyTemplate;
        // Only the type's name is compared, so the test needs no direct reference to that class.
        Assert.Equal("CustomKeyTemplate", template.GetType().Name);
        RegularKey q = Regular("q");
        // Fill samples a pixel 3 pixels inside the key's top-left corner, so the colour follows
        // Background, then HoverBackground after the move, then PressedBackground after the press.
        Assert.Equal(template.Background.Color, Fill(q));
        Mouse("OnMouseMove", Center(q));
        Assert.Equal(template.HoverBackground.Color, Fill(q));
        Mouse("OnMouseDown", Center(q));
        Assert.Equal(template.PressedBackground.Color, Fill(q));

        // Releasing and moving at the corner is expected to clear the hover and press left on q
        // before Shift is checked.
        Mouse("OnMouseUp", new PointF(0, 0));
        Mouse("OnMouseMove", new PointF(0, 0));
        Key shift = Special("{SHIFT}");
        Assert.Equal(template.Background.Color, Fill(shift));
        // No mouse is on Shift here, so only the locked flag can make it paint with
        // PressedBackground.
        VirtualKeyboard.ShiftLocked = true;
        Assert.Equal(template.PressedBackground.Color, Fill(shift));
    }

    [Fact]
    public void CustomTemplateLabelsByLocks()
    {
        Tab(1);
        RegularKey e = Regular("e");
        // Each Pixels string is a whole key image, so lower, upper and alter only differ if the
        // label colour changes with Shift and then with AltGr.
        string lower = Pixels(e);
        VirtualKeyboard.ShiftLocked = true;
        string upper = Pixels(e);
        VirtualKeyboard.AltGrLocked = true;
        string alter = Pixels(e);
        // With Caps, Shift and AltGr all on, the label is expected to look exactly like the
        // Shift-only one.
        VirtualKeyboard.CapsLocked = true;
        Assert.Equal(3, new[] { lower, upper, alter }.Distinct().Count());
        Assert.Equal(upper, Pixels(e));

        NumPadKey seven = Find<NumPadKey>(k => k.NumCase == "7");
        string home = Pixels(seven);
        // Turning num lock on must change how the 7 key paints, since the test only asserts the
        // key image differs.
        VirtualKeyboard.NumLocked = true;
        Assert.NotEqual(home, Pixels(seven));
    }

    [Fact]
    public void ImagesTabShowsEmbeddedLayoutWithPictures()
    {
        Tab(2);
        Assert.Equal(typeof(KeyTemplate), keyboard.KeyTemplate.GetType());
        Assert.Same(keyboard.TemplateLayout, keyboard.CurrentLayout);
        Key enter = Special("{ENTER}");
        // On this tab Enter's content is a picture, and the pixel at its centre is expected to be
        // white.
        Assert.IsAssignableFrom<Image>(((SpecialKey)enter).Content);
        using (Bitmap shot = Shot())
        {
            PointF center = Center(enter);
            Assert.Equal(Color.White.ToArgb(), shot.GetPixel((int)center.X, (int)center.Y).ToArgb());
        }

        Click(Regular("q"), enter);
        Assert.Equal(new[] { "q", "{ENTER}" }, Sent());

        Tab(1);
        Assert.Same(KeyboardLayout.Extended, keyboard.CurrentLayout);
    }

    [Fact]
    public void ClickingKeysTypesWhatTheyShow()
    {
        // Shift types one capital and then releases, so "a" twice gives "A", "a". AltGr works the
        // same way, giving "é", "e". Caps lock stays on until clicked again, so a gives "A" and 1
        // stays "1". Lock keys send no line of their own.
        Click(Special("{SHIFT}"), Regular("a"), Regular("a"));
        Click(Special("{ALTGR}"), Regular("e"), Regular("e"));
        Click(Special("{CAPS LOCK}"), Regular("a"), Regular("1"), Special("{CAPS LOCK}"));
        Click(Special("{ENTER}"), Special("{F1}"));
        Assert.Equal(new[] { "A", "a", "é", "e", "A", "1", "{ENTER}", "{F1}" }, Sent());
        Assert.False(((SpecialKey)Special("{SHIFT}")).IsLocked);

        // A press and release at (1,1), and a press on a that is released over s, are both
        // expected to send nothing.
        Mouse("OnMouseDown", new PointF(1, 1));
        Mouse("OnMouseUp", new PointF(1, 1));
        Mouse("OnMouseDown", Center(Regular("a")));
        Mouse("OnMouseUp", Center(Regular("s")));
        Assert.Empty(Sent());
    }

    [Fact]
    public void NumPadKeysSendByNumLock()
    {
        NumPadKey seven = Find<NumPadKey>(k => k.NumCase == "7");
        NumPadKey slash = Find<NumPadKey>(k => k.NumCase == "/");
        // Without num lock, 7 sends "{HOME}" and slash sends "/". Clicking {NUM} sends nothing,
        // and after it 7 sends "7".
        Click(seven, slash, Special("{NUM}"), seven);
        Assert.Equal(new[] { "{HOME}", "/", "7" }, Sent());
    }
}
