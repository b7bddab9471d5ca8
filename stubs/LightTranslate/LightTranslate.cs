// Stand-in for the translation app, which is not in this repository: it prints its version.
namespace LightTranslate;

static class Program
{
    static void Main() => System.Console.WriteLine("轻译 " + AppVersion.Display);
}
