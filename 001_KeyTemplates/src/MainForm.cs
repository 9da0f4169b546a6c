/*
 * Hosts a stand-alone virtual keyboard above a bottom tab strip. When the selected tab changes, it
 * swaps how keys are drawn: the plain template, the hand-drawn CustomKeyTemplate, or the plain
 * template plus a layout read from an embedded XML resource.
 */
using System;
using System.Windows.Forms;

namespace KeyTemplates
{
    public partial class MainForm : Form
    {
        private TabControl tabControl;
        private TabPage tabPage_defaultTemplate;
        private TabPage tabPage_customTemplate;
        private TabPage tabPage_imagesTemplate;
        private MindFusion.UI.WinForms.VirtualKeyboard virtualKeyboard1;

        public MainForm()
        {
            InitializeComponent();
            virtualKeyboard1.IsStandAlone = true;
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing TemplateLayout first keeps the layout loaded for tab 2 from lingering after
            // a switch to tab 0 or 1.
            virtualKeyboard1.TemplateLayout = null;
            switch (tabControl.SelectedIndex)
            {
                case 1:
                    virtualKeyboard1.KeyTemplate = new CustomKeyTemplate();
                    break;

                case 2:
                    virtualKeyboard1.KeyTemplate = new MindFusion.UI.WinForms.KeyTemplate();
                    // The using block disposes the resource stream once KeyboardLayout.Create has
                    // read it.
                    using (System.IO.Stream stream = this.GetType().Assembly.GetManifestResourceStream("KeyTemplates.CustomLayout.xml"))
                        virtualKeyboard1.TemplateLayout = MindFusion.UI.WinForms.KeyboardLayout.Create(stream);
                    break;

                case 0:
                    virtualKeyboard1.KeyTemplate = new MindFusion.UI.WinForms.KeyTemplate();
                    break;
            }
        }
    }
}
