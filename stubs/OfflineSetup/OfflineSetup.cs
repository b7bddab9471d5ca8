// Stand-in for the setup program, which is not in this repository: it prints the size of each
// sibling file that it finds in its working directory.
using System;
using System.IO;

static class OfflineSetup
{
    static void Main()
    {
        foreach (string name in new[] { "LightTranslate.exe", "轻译.ico", "使用说明.txt", "第三方组件说明.txt" })
            Console.WriteLine(name + " " + new FileInfo(name).Length);
    }
}
