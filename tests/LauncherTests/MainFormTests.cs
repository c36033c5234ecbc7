/*
 * Drives the launcher's main form through controls found by name and checks what it lists and
 * writes. The second test builds a throwaway folder holding GameDirectory/Data and a copy of
 * RedMeat.exe, then points the working directory there so relative paths resolve inside it.
 */
#region Using Directives

using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

#endregion

namespace Launcher {
    public class MainFormTests {
        [Fact]
        public void StartListsSixResolutionsWithTheFirstSelected() {
            MainForm Form = new MainForm();
            ComboBox ResolutionBox = (ComboBox)Form.Controls.Find("ResolutionBox", true)[0];

            Assert.Equal(new[] { "640x480", "800x600", "1024x768", "1152x864", "1280x1024", "1600x1200" },
                ResolutionBox.Items.Cast<String>());
            Assert.Equal(0, ResolutionBox.SelectedIndex);
        }

        [Fact]
        public void PlayWritesTheWindowSettingsAndStartsTheGame() {
            String Previous = Directory.GetCurrentDirectory();
            String Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(Folder, "GameDirectory/Data"));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RedMeat.exe"),
                Path.Combine(Folder, "GameDirectory/RedMeat.exe"));
            Directory.SetCurrentDirectory(Folder);
            try {
                MainForm Form = new MainForm();
                // The form is shown first so that the Visible check below proves Play hid it.
                Form.Show();
                ((ComboBox)Form.Controls.Find("ResolutionBox", true)[0]).SelectedIndex = 2;
                ((CheckBox)Form.Controls.Find("WindowedCheckbox", true)[0]).Checked = true;
                ((Button)Form.Controls.Find("PlayButton", true)[0]).PerformClick();

                // Index 2 selects the third entry, 1024x768, so Width is expected to be 1024 and
                // Height 768, with Windowed true from the checkbox.
                Assert.Equal(new[] {
                    "ColorDepth: 32", "Width: 1024", "Height: 768", "Name: \"Red Meat: Cholesterol Overload\"",
                    "StecilDepth: 16", "Windowed: true", "ZBufferDepth: 0" },
                    File.ReadAllLines("GameDirectory/Data/WindowInitScript.txt"));
                Assert.False(Form.Visible);
            } finally {
                // The previous directory is restored before deleting, so the temporary folder is
                // no longer the current directory when it is removed.
                Directory.SetCurrentDirectory(Previous);
                Directory.Delete(Folder, true);
            }
        }
    }
}
