#region Using Directives

using System;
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
    }
}
