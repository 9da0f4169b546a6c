/*
 * Checks the Layouts sample form: the starting tab shows Standard in a non-default theme, the
 * second tab shows Extended, and the third shows an embedded template layout. Tests switch tabs
 * through the shared harness and check CurrentLayout, the keys found, and what clicks send.
 */
using MindFusion.UI.WinForms;
using System.Linq;
using Xunit;

public class LayoutsTests : KeyboardTest
{
    public LayoutsTests() : base(() => new Layouts.MainForm())
    {
    }

    [Fact]
    public void StartShowsStandardInClassicThemeAndDefaultTabReturnsToIt()
    {
        Assert.NotNull(form.Icon);
        Assert.Equal(3, Tabs.TabCount);
        Assert.Same(KeyboardLayout.Standard, keyboard.CurrentLayout);
        // A fresh VirtualKeyboard supplies the default background, so a differing colour shows the
        // form applied its own theme.
        Assert.NotEqual(new VirtualKeyboard().KeyTemplate.Background.Color, keyboard.KeyTemplate.Background.Color);

        Tab(2);
        Tab(0);
        Assert.Same(KeyboardLayout.Standard, keyboard.CurrentLayout);
    }

    [Fact]
    public void ExtendedTabShowsExtendedAlsoAfterCustom()
    {
        Tab(2);
        // Going through the embedded layout first checks that the Extended tab sets its layout
        // again rather than keeping the last one.
        Tab(1);
        Assert.Same(KeyboardLayout.Extended, keyboard.CurrentLayout);
        Assert.NotNull(Special("{F12}"));
        Assert.NotNull(Find<NumPadKey>(k => k.NumCase == "0"));
    }

    [Fact]
    public void CustomTabShowsEmbeddedLayoutThatTypes()
    {
        Tab(2);
        Assert.Same(keyboard.TemplateLayout, keyboard.CurrentLayout);
        // The embedded layout's regular keys, in order, must spell the alphabet exactly once.
        Assert.Equal("abcdefghijklmnopqrstuvwxyz",
            string.Concat(keyboard.CurrentLayout.Keys.OfType<RegularKey>().Select(k => k.LowerCase)));

        // Shift capitalises only the next key, so z gives "Z" and Space still sends "{SPACE}".
        Click(Special("{SHIFT}"), Regular("z"), Special("{SPACE}"));
        Assert.Equal(new[] { "Z", "{SPACE}" }, Sent());
    }
}
