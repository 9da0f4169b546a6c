/*
 * Shows a virtual keyboard whose layout follows the tab picked along the form's bottom: standard,
 * extended, or a custom layout embedded in the assembly.
 */
using MindFusion.UI.WinForms;
using System;
using System.Windows.Forms;

namespace Layouts
{
  public partial class MainForm : Form
  {
    public MainForm()
    {
      this.InitializeComponent();

      this.virtualKeyboard1.IsStandAlone = true;
    }

    private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
    {
      switch (this.tabControl.SelectedIndex)
      {
        case 0:
          this.virtualKeyboard1.Mode = KeyboardMode.Standard;
          break;

        case 1:
          this.virtualKeyboard1.Mode = KeyboardMode.Extended;
          break;

        case 2:
          // The stream is disposed as soon as KeyboardLayout.Create returns, so the layout must be
          // fully read within that call.
          using (System.IO.Stream stream = GetType().Assembly.GetManifestResourceStream("Layouts.CustomLayout.xml"))
            this.virtualKeyboard1.TemplateLayout = KeyboardLayout.Create(stream);
          break;
      }
    }
  }
}
