namespace Layouts
{
  partial class MainForm
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      MindFusion.UI.WinForms.KeyTemplate keyTemplate1 = new MindFusion.UI.WinForms.KeyTemplate();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
      this.tabControl = new System.Windows.Forms.TabControl();
      this.tabPage_defaultLayout = new System.Windows.Forms.TabPage();
      this.tabPage_extendedLayout = new System.Windows.Forms.TabPage();
      this.tabPage_customLayout = new System.Windows.Forms.TabPage();
      this.virtualKeyboard1 = new MindFusion.UI.WinForms.VirtualKeyboard();
      this.tabControl.SuspendLayout();
      this.SuspendLayout();
      // 
      // tabControl
      // 
      this.tabControl.Alignment = System.Windows.Forms.TabAlignment.Bottom;
      this.tabControl.Controls.Add(this.tabPage_defaultLayout);
      this.tabControl.Controls.Add(this.tabPage_extendedLayout);
      this.tabControl.Controls.Add(this.tabPage_customLayout);
      this.tabControl.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.tabControl.Location = new System.Drawing.Point(0, 342);
      this.tabControl.Name = "tabControl";
      this.tabControl.SelectedIndex = 0;
      this.tabControl.Size = new System.Drawing.Size(934, 20);
      this.tabControl.TabIndex = 0;
      this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
      // 
      // tabPage_defaultLayout
      // 
      this.tabPage_defaultLayout.Location = new System.Drawing.Point(4, 4);
      this.tabPage_defaultLayout.Name = "tabPage_defaultLayout";
      this.tabPage_defaultLayout.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage_defaultLayout.Size = new System.Drawing.Size(926, 0);
      this.tabPage_defaultLayout.TabIndex = 0;
      this.tabPage_defaultLayout.Text = "Default Layout";
      this.tabPage_defaultLayout.UseVisualStyleBackColor = true;
      // 
      // tabPage_extendedLayout
      // 
      this.tabPage_extendedLayout.Location = new System.Drawing.Point(4, 4);
      this.tabPage_extendedLayout.Name = "tabPage_extendedLayout";
      this.tabPage_extendedLayout.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage_extendedLayout.Size = new System.Drawing.Size(926, 0);
      this.tabPage_extendedLayout.TabIndex = 1;
      this.tabPage_extendedLayout.Text = "Extended Layout";
      this.tabPage_extendedLayout.UseVisualStyleBackColor = true;
      // 
      // tabPage_customLayout
      // 
      this.tabPage_customLayout.Location = new System.Drawing.Point(4, 4);
      this.tabPage_customLayout.Name = "tabPage_customLayout";
      this.tabPage_customLayout.Size = new System.Drawing.Size(926, 0);
      this.tabPage_customLayout.TabIndex = 2;
      this.tabPage_customLayout.Text = "Custom Layout";
      this.tabPage_customLayout.UseVisualStyleBackColor = true;
      // 
      // virtualKeyboard1
      // 
      this.virtualKeyboard1.AutoFill = true;
      this.virtualKeyboard1.AutoReleaseModifierKeys = true;
      this.virtualKeyboard1.Dock = System.Windows.Forms.DockStyle.Fill;
      keyTemplate1.AlterCaseForeground = System.Drawing.Color.FromArgb(255, 0, 255);
      keyTemplate1.LowerCaseForeground = System.Drawing.Color.FromArgb(255, 255, 255);
      keyTemplate1.UpperCaseForeground = System.Drawing.Color.FromArgb(255, 0, 0);
      this.virtualKeyboard1.KeyTemplate = keyTemplate1;
      this.virtualKeyboard1.LayoutsFolder = "Layouts";
      this.virtualKeyboard1.Location = new System.Drawing.Point(0, 0);
      this.virtualKeyboard1.Mode = MindFusion.UI.WinForms.KeyboardMode.Standard;
      this.virtualKeyboard1.Name = "virtualKeyboard1";
      this.virtualKeyboard1.PreventActivation = false;
      this.virtualKeyboard1.Size = new System.Drawing.Size(934, 342);
      this.virtualKeyboard1.TabIndex = 1;
      this.virtualKeyboard1.TabStop = false;
      this.virtualKeyboard1.TemplateLayout = null;
      this.virtualKeyboard1.Theme = MindFusion.UI.WinForms.Theme.Classic;
      // 
      // MainForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(934, 362);
      this.Controls.Add(this.virtualKeyboard1);
      this.Controls.Add(this.tabControl);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "MainForm";
      this.Text = "MindFusion.Virtual Keyboard for WinForms: Layouts";
      this.tabControl.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.TabControl tabControl;
    private System.Windows.Forms.TabPage tabPage_defaultLayout;
    private System.Windows.Forms.TabPage tabPage_extendedLayout;
    private System.Windows.Forms.TabPage tabPage_customLayout;
    private MindFusion.UI.WinForms.VirtualKeyboard virtualKeyboard1;
  }
}
