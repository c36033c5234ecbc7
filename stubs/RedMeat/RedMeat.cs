// Stand-in for RedMeat.exe, the game "Red Meat: Cholesterol Overload", a host program
// outside this repository: it only prints the window settings that the launcher wrote.
#region Using Directives

using System;
using System.IO;

#endregion

namespace Launcher {
    public static class RedMeat {
        public static void Main() {
            Console.Write(File.ReadAllText("Data/WindowInitScript.txt"));
        }
    }
}
