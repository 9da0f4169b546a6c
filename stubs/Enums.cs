// Stand-in for the keyboard control library's enumerations, which can't be had here.
namespace MindFusion.UI.WinForms
{
    /// <summary>
    /// Which built-in layout the keyboard shows.
    /// </summary>
    public enum KeyboardMode
    {
        AutoDetect,
        Standard,
        Extended
    }

    /// <summary>
    /// The colours the keyboard gives its key template.
    /// </summary>
    public enum Theme
    {
        Light,
        Classic
    }

    /// <summary>
    /// The state a key is drawn in.
    /// </summary>
    public enum Mode
    {
        Normal,
        Hover,
        Pressed
    }
}
