/*
 * Launches the batch script beside the executable in a visible cmd.exe window, and shows an error
 * dialog if the script is missing or cannot be started.
 */
using System;
using System.IO;
using System.Windows.Forms;

class Program {
    [STAThread]
    static void Main() {
        string scriptPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Start_script.cmd");

        if (!File.Exists(scriptPath)) {
            MessageBox.Show("File not found: Start_script.cmd", "Critical Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
        }

        try {
            // The /c switch closes the console when the script ends, and the quotes keep a path
            // with spaces as one argument.
            System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo {
                FileName = "cmd.exe",
                Arguments = "/c \"" + scriptPath + "\"",
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
                UseShellExecute = true,
                WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal
            };

            // Main does not wait for the script to finish, and disposing only releases the process
            // handle.
            using (System.Diagnostics.Process process = System.Diagnostics.Process.Start(startInfo)) {
            }
        } catch (Exception ex) {
            MessageBox.Show("Unable to launch the tool: " + ex.Message, "Execution Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
