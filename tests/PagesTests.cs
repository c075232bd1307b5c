/*
 * Checks a WPF program's pages without running them. XAML is loaded as XML and code-behind is read
 * as raw text, both located through Src. One test follows App.xaml's StartupUri and checks the
 * shutdown handoff to the menu, one pairs handlers with Click attributes, and one compares menu
 * labels with appended text.
 */
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace TORMENEX.Tests
{
    /// <summary>
    /// WPF windows don't run here, so these read the XAML pages and their code-behind as text.
    /// </summary>
    public class PagesTests
    {
        static readonly XNamespace X = "http://schemas.microsoft.com/winfx/2006/xaml";

        static string Src(string file, [CallerFilePath] string here = "")
        {
            // CallerFilePath supplies this file's compile-time path, so "tests/PagesTests.cs"
            // resolves "App.xaml" to "tests/../src/App.xaml" whatever the working directory.
            return Path.Combine(Path.GetDirectoryName(here)!, "..", "src", file);
        }

        static XElement Page(string file)
        {
            return XDocument.Load(Src(file)).Root!;
        }

        [Fact]
        public void StartupUriOpensTheStartWindow()
        {
            XElement app = Page("App.xaml");
            string startupUri = (string)app.Attribute("StartupUri")!;
            // StartupUri is reused as a file path under src.
            Assert.Equal("TORMENEX.MainWindow", (string?)Page(startupUri).Attribute(X + "Class"));
            // The start window is only hidden, so the program ends when the menu, once shown, is the main window.
            Assert.Equal("OnMainWindowClose", (string?)app.Attribute("ShutdownMode"));
            Assert.Matches(@"menu\.Show\(\);\s*Application\.Current\.MainWindow = menu;", File.ReadAllText(Src(startupUri + ".cs")));
        }

        [Fact]
        public void EveryClickHandlerIsWiredToOneElement()
        {
            foreach (string page in new[] { "MainWindow.xaml", "windows/Window1.xaml", "windows/Menu.xaml" })
            {
                var handlers = Regex.Matches(File.ReadAllText(Src(page + ".cs")), @"void (Button_Click\w*)\(")
                    .Select(m => m.Groups[1].Value).OrderBy(h => h);
                var clicks = Page(page).Descendants().Select(e => (string?)e.Attribute("Click"))
                    .Where(c => c != null).OrderBy(c => c);
                // Both sides are sorted, so order doesn't matter, but an unwired handler or a
                // reused Click value makes them differ.
                Assert.Equal(handlers, clicks);
            }
        }

        [Fact]
        public void EachMenuButtonShowsWhatItsHandlerAppends()
        {
            var appends = Regex.Matches(File.ReadAllText(Src("windows/Menu.xaml.cs")),
                @"void (Button_Click_\d+)\(.*?AppendText\(Environment\.NewLine \+ ""(.*?)""\)", RegexOptions.Singleline);
            Assert.Equal(12, appends.Count);
            var buttons = Page("windows/Menu.xaml").Descendants().Where(e => e.Attribute("Click") != null)
                .ToDictionary(e => (string)e.Attribute("Click")!, e => (string?)e.Attribute("Content"));
            foreach (Match m in appends)
            {
                // Each run of literal backslash-t in the source becomes one space, so "A\t\tB"
                // must equal Content "A B"; a handler without a button throws here.
                Assert.Equal(Regex.Replace(m.Groups[2].Value, @"(\\t)+", " "), buttons[m.Groups[1].Value]);
            }
        }
    }
}
