/*
 * Checks that the generated MainWindow.g.cs agrees with MainWindow.xaml. It lists the window, then
 * every element with a Name attribute, and walks the Connect switch cases in step with that list,
 * comparing case numbers, field names, types and event handlers.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace StepPot.Tests
{
    public class MainWindowTests
    {
        // The window loads only when the markup compiler numbers the elements of MainWindow.xaml
        // exactly as the checked-in MainWindow.g.cs connects them: the window, then each named
        // element in document order.
        [Fact]
        public void XamlElementsMatchWhatConnectHooks()
        {
            string dir = AppContext.BaseDirectory;
            // Climbs from the test output folder until a parent folder holds src/Scattering.
            while (!Directory.Exists(Path.Combine(dir, "src", "Scattering")))
                dir = Path.GetDirectoryName(dir);
            dir = Path.Combine(dir, "src", "Scattering");
            XElement window = XDocument.Load(Path.Combine(dir, "MainWindow.xaml")).Root;
            XNamespace x = "http://schemas.microsoft.com/winfx/2006/xaml";
            Assert.Equal("Scattering.MainWindow", (string)window.Attribute(x + "Class"));
            var numbered = new[] { window }.Concat(window.Descendants().Where(e => e.Attribute("Name") != null)).ToList();

            string code = File.ReadAllText(Path.Combine(dir, "MainWindow.g.cs"));
            // The capturing group keeps each case number, so parts alternate prefix, number, body,
            // number, body; three cases give seven parts.
            string[] parts = Regex.Split(code.Substring(code.IndexOf("Connect(int")), @"case (\d+):");
            Assert.Equal(numbered.Count, (parts.Length - 1) / 2);
            for (int i = 0; i < numbered.Count; i++) {
                XElement element = numbered[i];
                string body = parts[2 * i + 2];
                Assert.Equal(i + 1, int.Parse(parts[2 * i + 1]));
                // Captures the field name and the short type name from an assignment that casts
                // target.
                Match field = Regex.Match(body, @"this\.(\w+) = \(\([\w.]+\.(\w+)\)\(target\)\)");
                Assert.Equal(i == 0 ? "Window" : field.Groups[2].Value, element.Name.LocalName);
                Assert.Equal(i == 0 ? null : field.Groups[1].Value, (string)element.Attribute("Name"));
                // Each event hooked up as event += new Handler(this.Method) must appear in the
                // XAML as that event's attribute naming the same method.
                foreach (Match hook in Regex.Matches(body, @"(\w+) \+= new [\w.<>]+\(this\.(\w+)\)"))
                    Assert.Equal(hook.Groups[2].Value, (string)element.Attribute(hook.Groups[1].Value));
            }
        }
    }
}
