/*
 * Copies embedded installer files into a new temp folder, runs the setup there and waits for it,
 * then deletes the folder; errors before cleanup appear in a message box.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

public static class OfflineBootstrap
{
    /// <summary>
    /// A missing resource throws IOException and leaves the files already written; files of the
    /// same name are overwritten.
    /// </summary>
    public static void Extract(string root)
    {
        Directory.CreateDirectory(root);
        foreach (string name in new[] { "LightTranslate.exe", "轻译.ico", "使用说明.txt", "第三方组件说明.txt", "OfflineSetup.exe" })
        {
            using Stream s = Assembly.GetExecutingAssembly().GetManifestResourceStream(name) ?? throw new IOException("安装资源不完整");
            using FileStream f = File.Create(Path.Combine(root, name));
            s.CopyTo(f);
        }
    }

    [STAThread]
    static void Main()
    {
        try
        {
            // A new GUID per run keeps runs from sharing a folder.
            var root = Path.Combine(Path.GetTempPath(), "QingyiSetup", Guid.NewGuid().ToString("N"));
            Extract(root);
            var p = Process.Start(new ProcessStartInfo(Path.Combine(root, "OfflineSetup.exe")) { UseShellExecute = true, WorkingDirectory = root });
            p.WaitForExit();
            foreach (string name in new[] { "LightTranslate.exe", "轻译.ico", "使用说明.txt", "第三方组件说明.txt", "OfflineSetup.exe" })
            {
                // Each delete is tried on its own, so one locked file doesn't stop the rest.
                try { File.Delete(Path.Combine(root, name)); } catch { }
            }
            // The folder is this run's own, so it goes whole, with any files the setup wrote there.
            try { Directory.Delete(root, true); } catch { }
        }
        catch (Exception ex) { MessageBox.Show("无法启动安装程序：" + ex.Message, "轻译安装"); }
    }
}
