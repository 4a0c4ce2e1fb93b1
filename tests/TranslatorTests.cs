using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using GarleNor;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// All tests that show a window stay in this one class, so that xunit runs them one after another.
    /// </summary>
    public class TranslatorTests
    {
        private static string WriteStrings()
        {
            var folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            var path = Path.Combine(folder, "Strings.resx");
            using (var writer = new ResXResourceWriter(path))
            {
                writer.AddResource("Greeting", "Good morning");
                writer.AddResource("Farewell", "See you soon");
            }
            return path;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        [Fact]
        public void MainOpensTheWindowFromTheCommandLine()
        {
            var file = WriteStrings();
            string title = null;
            var instructionsShown = false;
            string[][] rows = null;
            EventHandler idle = null;
            idle = (sender, e) =>
            {
                var form = Application.OpenForms.OfType<Form1>().FirstOrDefault();
                if (form == null || !form.Visible)
                {
                    return;
                }
                Application.Idle -= idle;
                title = form.Text;
                instructionsShown = Find<Label>(form, "instructionsLabel").Visible;
                rows = Find<DataGridView>(form, "stringsGrid").Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => (string)c.Value).ToArray()).ToArray();
                form.Close();
            };
            Application.Idle += idle;

            var main = typeof(Form1).Assembly.GetType("GarleNor.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            main.Invoke(null, new object[] { new[] { file, "appName=Demo", "default", "showinstructions=true" } });

            Assert.Equal("Obrotia Translator for Demo", title);
            Assert.True(instructionsShown);
            Assert.Equal(new[] { new[] { "Greeting", "Good morning", "Good morning" }, new[] { "Farewell", "See you soon", "See you soon" } }, rows);
        }

        [Fact]
        public void SaveWritesTheTranslationsForTheChosenLanguage()
        {
            var file = WriteStrings();
            using (var form = new Form1 { FileToLoad = file })
            {
                form.Show();
                var grid = Find<DataGridView>(form, "stringsGrid");
                grid.Rows[0].Cells[2].Value = "Guten Morgen";
                grid.Rows[1].Cells[2].Value = "Bis bald";
                var settings = Find<PropertyGrid>(form, "propertyGrid").SelectedObject;
                TypeDescriptor.GetProperties(settings)["Language"].SetValue(settings, "German - Germany [de-DE]");
                Find<Button>(form, "saveButton").PerformClick();
            }

            var saved = Path.Combine(Path.GetDirectoryName(file), "Strings.de-DE.resx");
            using (var reader = new ResXResourceReader(saved))
            {
                var entries = reader.Cast<DictionaryEntry>().ToDictionary(e => (string)e.Key, e => e.Value);
                Assert.Equal(2, entries.Count);
                Assert.Equal("Guten Morgen", entries["Greeting"]);
                Assert.Equal("Bis bald", entries["Farewell"]);
            }
        }

        [Fact]
        public void ErrorsGoToTheStatusLine()
        {
            var file = WriteStrings();
            using (var form = new Form1 { FileToLoad = file })
            {
                form.Show();
                Find<Button>(form, "saveButton").PerformClick();
                Assert.Equal("Choose a language first.", Find<Label>(form, "statusLabel").Text);
                Assert.Single(Directory.GetFiles(Path.GetDirectoryName(file)));
            }

            var missing = Path.Combine(Path.GetTempPath(), "NoSuchStrings.resx");
            using (var form = new Form1 { FileToLoad = missing })
            {
                form.Show();
                Assert.Equal(0, Find<DataGridView>(form, "stringsGrid").Rows.Count);
                Assert.StartsWith("Could not load " + missing + ": ", Find<Label>(form, "statusLabel").Text);
                Assert.False(Find<Button>(form, "saveButton").Enabled);
            }
        }

        [Fact]
        public void EveryLanguageEndsInABracketedTag()
        {
            foreach (string language in new LanguageSelectionConverter().GetStandardValues(null))
            {
                Assert.Matches(@" \[[A-Za-z]+(-[A-Za-z]+)*\]$", language);
            }
        }
    }
}
