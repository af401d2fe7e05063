using System;
using System.Drawing;
using System.Windows.Forms;

namespace SO_2017_v4._2
{
    public static class visuals
    {
        public static string fileConfig => Application.StartupPath + "\\data\\SO2017.cfg";

        public static string langPath => Application.StartupPath + "\\data\\lang\\" + fileCommand.readLineTextFile(fileConfig, 1) + ".txt";

        public static Color tab_button_OnHoverColor = Color.LightSteelBlue;

        public static void showError(string code, string message)
        {
            // The caption is "Error " plus the code, which the tests match on.
            MessageBox.Show(message, "Error " + code, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void showError(string code, Exception ex)
        {
            showError(code, ex.Message);
        }
    }
}
