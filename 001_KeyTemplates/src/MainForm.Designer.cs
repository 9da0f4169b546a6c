namespace KeyTemplates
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
            MindFusion.UI.WinForms.KeyTemplate keyTemplate2 = new MindFusion.UI.WinForms.KeyTemplate();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage_defaultTemplate = new System.Windows.Forms.TabPage();
            this.tabPage_customTemplate = new System.Windows.Forms.TabPage();
            this.tabPage_imagesTemplate = new System.Windows.Forms.TabPage();
            this.virtualKeyboard1 = new MindFusion.UI.WinForms.VirtualKeyboard();
            this.tabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControl.Controls.Add(this.tabPage_defaultTemplate);
            this.tabControl.Controls.Add(this.tabPage_customTemplate);
            this.tabControl.Controls.Add(this.tabPage_imagesTemplate);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControl.Location = new System.Drawing.Point(0, 341);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(934, 21);
            this.tabControl.TabIndex = 0;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabPage_defaultTemplate
            // 
            this.tabPage_defaultTemplate.Location = new System.Drawing.Point(4, 4);
            this.tabPage_defaultTemplate.Name = "tabPage_defaultTemplate";
            this.tabPage_defaultTemplate.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_defaultTemplate.Size = new System.Drawing.Size(926, 0);
            this.tabPage_defaultTemplate.TabIndex = 0;
            this.tabPage_defaultTemplate.Text = "Default Key Template";
            this.tabPage_defaultTemplate.UseVisualStyleBackColor = true;
            // 
            // tabPage_customTemplate
            // 
            this.tabPage_customTemplate.Location = new System.Drawing.Point(4, 4);
            this.tabPage_customTemplate.Name = "tabPage_customTemplate";
            this.tabPage_customTemplate.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_customTemplate.Size = new System.Drawing.Size(926, 336);
            this.tabPage_customTemplate.TabIndex = 1;
            this.tabPage_customTemplate.Text = "Custom Key Template";
            this.tabPage_customTemplate.UseVisualStyleBackColor = true;
            // 
            // tabPage_imagesTemplate
            // 
            this.tabPage_imagesTemplate.Location = new System.Drawing.Point(4, 4);
            this.tabPage_imagesTemplate.Name = "tabPage_imagesTemplate";
            this.tabPage_imagesTemplate.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_imagesTemplate.Size = new System.Drawing.Size(926, 336);
            this.tabPage_imagesTemplate.TabIndex = 2;
            this.tabPage_imagesTemplate.Text = "Key Template With Images";
            this.tabPage_imagesTemplate.UseVisualStyleBackColor = true;
            // 
            // virtualKeyboard1
            // 
            this.virtualKeyboard1.AutoFill = true;
            this.virtualKeyboard1.AutoReleaseModifierKeys = true;
            this.virtualKeyboard1.Dock = System.Windows.Forms.DockStyle.Fill;
            keyTemplate2.AlterCaseForeground = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            keyTemplate2.LowerCaseForeground = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            keyTemplate2.UpperCaseForeground = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.virtualKeyboard1.KeyTemplate = keyTemplate2;
            this.virtualKeyboard1.LayoutsFolder = "Layouts";
            this.virtualKeyboard1.Location = new System.Drawing.Point(0, 0);
            this.virtualKeyboard1.Mode = MindFusion.UI.WinForms.KeyboardMode.AutoDetect;
            this.virtualKeyboard1.Name = "virtualKeyboard1";
            this.virtualKeyboard1.PreventActivation = false;
            this.virtualKeyboard1.Size = new System.Drawing.Size(934, 341);
            this.virtualKeyboard1.TabIndex = 1;
            this.virtualKeyboard1.TabStop = false;
            this.virtualKeyboard1.TemplateLayout = null;
            this.virtualKeyboard1.Theme = MindFusion.UI.WinForms.Theme.Light;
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
            this.Text = "MindFusion Virtual Keyboard for WinForms: Templates";
            this.tabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
