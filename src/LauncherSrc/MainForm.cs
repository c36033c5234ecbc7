/*
 * Lets the user pick a screen resolution and windowed mode, then writes them into a text settings
 * file and starts the game. The constructor builds the controls and selects the first resolution.
 * The Play click handler reads both choices, writes the file, starts the game executable, then
 * closes the launcher. Both paths are relative to the launcher's current directory.
 */
#region Using Directives

using System;
using System.IO;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.ComponentModel;

#endregion

namespace Launcher {
    public class MainForm : Form {
        private IContainer components;
        private PictureBox LogoPicture;
        private CheckBox WindowedCheckbox;
        private Button PlayButton;
        private GroupBox OptionsGroup;
        private ComboBox ResolutionBox;
        private Label ResolutionLabel;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Forms Designer generated code

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.LogoPicture = new System.Windows.Forms.PictureBox();
            this.WindowedCheckbox = new System.Windows.Forms.CheckBox();
            this.PlayButton = new System.Windows.Forms.Button();
            this.OptionsGroup = new System.Windows.Forms.GroupBox();
            this.ResolutionLabel = new System.Windows.Forms.Label();
            this.ResolutionBox = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.LogoPicture)).BeginInit();
            this.OptionsGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // LogoPicture
            // 
            this.LogoPicture.AccessibleDescription = null;
            this.LogoPicture.AccessibleName = null;
            resources.ApplyResources(this.LogoPicture, "LogoPicture");
            this.LogoPicture.BackgroundImage = null;
            this.LogoPicture.Font = null;
            this.LogoPicture.InitialImage = null;
            this.LogoPicture.Name = "LogoPicture";
            this.LogoPicture.TabStop = false;
            // 
            // WindowedCheckbox
            // 
            this.WindowedCheckbox.AccessibleDescription = null;
            this.WindowedCheckbox.AccessibleName = null;
            resources.ApplyResources(this.WindowedCheckbox, "WindowedCheckbox");
            this.WindowedCheckbox.BackColor = System.Drawing.Color.Transparent;
            this.WindowedCheckbox.BackgroundImage = null;
            this.WindowedCheckbox.Font = null;
            this.WindowedCheckbox.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.WindowedCheckbox.Name = "WindowedCheckbox";
            this.WindowedCheckbox.UseVisualStyleBackColor = false;
            // 
            // PlayButton
            // 
            this.PlayButton.AccessibleDescription = null;
            this.PlayButton.AccessibleName = null;
            resources.ApplyResources(this.PlayButton, "PlayButton");
            this.PlayButton.BackgroundImage = null;
            this.PlayButton.Font = null;
            this.PlayButton.Name = "PlayButton";
            this.PlayButton.UseVisualStyleBackColor = true;
            this.PlayButton.Click += new System.EventHandler(this.PlayButton_Click);
            // 
            // OptionsGroup
            // 
            this.OptionsGroup.AccessibleDescription = null;
            this.OptionsGroup.AccessibleName = null;
            resources.ApplyResources(this.OptionsGroup, "OptionsGroup");
            this.OptionsGroup.BackgroundImage = null;
            this.OptionsGroup.Controls.Add(this.ResolutionLabel);
            this.OptionsGroup.Controls.Add(this.ResolutionBox);
            this.OptionsGroup.Controls.Add(this.WindowedCheckbox);
            this.OptionsGroup.Font = null;
            this.OptionsGroup.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.OptionsGroup.Name = "OptionsGroup";
            this.OptionsGroup.TabStop = false;
            // 
            // ResolutionLabel
            // 
            this.ResolutionLabel.AccessibleDescription = null;
            this.ResolutionLabel.AccessibleName = null;
            resources.ApplyResources(this.ResolutionLabel, "ResolutionLabel");
            this.ResolutionLabel.Font = null;
            this.ResolutionLabel.Name = "ResolutionLabel";
            // 
            // ResolutionBox
            // 
            this.ResolutionBox.AccessibleDescription = null;
            this.ResolutionBox.AccessibleName = null;
            resources.ApplyResources(this.ResolutionBox, "ResolutionBox");
            this.ResolutionBox.BackgroundImage = null;
            this.ResolutionBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ResolutionBox.Font = null;
            this.ResolutionBox.FormattingEnabled = true;
            this.ResolutionBox.Items.AddRange(new object[] {
            resources.GetString("ResolutionBox.Items"),
            resources.GetString("ResolutionBox.Items1"),
            resources.GetString("ResolutionBox.Items2"),
            resources.GetString("ResolutionBox.Items3"),
            resources.GetString("ResolutionBox.Items4"),
            resources.GetString("ResolutionBox.Items5")});
            this.ResolutionBox.Name = "ResolutionBox";
            // 
            // MainForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = null;
            this.Controls.Add(this.OptionsGroup);
            this.Controls.Add(this.PlayButton);
            this.Controls.Add(this.LogoPicture);
            this.DoubleBuffered = true;
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = null;
            this.Name = "MainForm";
            ((System.ComponentModel.ISupportInitialize)(this.LogoPicture)).EndInit();
            this.OptionsGroup.ResumeLayout(false);
            this.OptionsGroup.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public MainForm() {
            InitializeComponent();

            // Selecting the first item means Play always has a resolution to read, and the
            // drop-down list style keeps the text limited to the listed items.
            this.ResolutionBox.SelectedIndex = 0;
        }

        private void PlayButton_Click(object sender, EventArgs e) {
            // Read the values:
            String ResString = ResolutionBox.Text;
            // Each item must hold width and height joined by 'x'. For example, "800x600" gives
            // "800" and "600".
            String[] Components = ResString.Split('x');
            bool Windowed = WindowedCheckbox.Checked;

            // Write the configuration:
            StreamWriter W = new StreamWriter("GameDirectory/Data/WindowInitScript.txt");
            W.WriteLine("ColorDepth: 32");
            W.WriteLine("Width: " + Components[0]);
            W.WriteLine("Height: " + Components[1]);
            W.WriteLine("Name: \"Red Meat: Cholesterol Overload\"");
            W.WriteLine("StecilDepth: 16");
            // Boolean ToString gives "True" or "False", and ToLower turns that into "true" or
            // "false".
            W.WriteLine("Windowed: " + Windowed.ToString().ToLower());
            W.WriteLine("ZBufferDepth: 0");
            W.Flush();
            W.Close();

            // Launch the game:
            ProcessStartInfo Info = new ProcessStartInfo();
            Info.FileName = Path.GetFullPath("GameDirectory/RedMeat.exe");
            // The game runs from its own folder, so its relative paths resolve there rather than
            // in the launcher's folder.
            Info.WorkingDirectory = "GameDirectory";
            Process.Start(Info);

            Application.Exit();
        }
    }
}
