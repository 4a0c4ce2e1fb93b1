using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Resources;
using System.Windows.Forms;

namespace GarleNor
{
    public partial class Form1 : Form
    {
        private readonly TranslationSettings settings = new TranslationSettings();

        public Form1()
        {
            InitializeComponent();
            propertyGrid.SelectedObject = settings;
        }

        public string FileToLoad { get; set; }

        public bool StartDefault { get; set; }

        public string AppName { get; set; }

        public bool ShowInstructions { get; set; }

        private void Form1_Load(object sender, EventArgs e)
        {
            instructionsLabel.Visible = ShowInstructions;
            if (string.IsNullOrEmpty(FileToLoad))
            {
                return;
            }

            try
            {
                using (var reader = new ResXResourceReader(FileToLoad))
                {
                    foreach (DictionaryEntry entry in reader)
                    {
                        var text = entry.Value as string;
                        if (text != null)
                        {
                            stringsGrid.Rows.Add(entry.Key, text, StartDefault ? text : "");
                        }
                    }
                }
                saveButton.Enabled = true;
            }
            catch (Exception ex)
            {
                stringsGrid.Rows.Clear();
                statusLabel.Text = "Could not load " + FileToLoad + ": " + ex.Message;
            }
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(settings.Language))
            {
                statusLabel.Text = "Choose a language first.";
                return;
            }

            // Every entry of LanguageSelectionConverter ends in its culture tag in square brackets.
            var tag = settings.Language.Substring(settings.Language.LastIndexOf('[') + 1).TrimEnd(']');
            var path = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(FileToLoad)),
                Path.GetFileNameWithoutExtension(FileToLoad) + "." + tag + ".resx");
            using (var writer = new ResXResourceWriter(path))
            {
                foreach (DataGridViewRow row in stringsGrid.Rows)
                {
                    var translation = row.Cells[translationColumn.Index].Value as string;
                    if (!string.IsNullOrEmpty(translation))
                    {
                        writer.AddResource((string)row.Cells[nameColumn.Index].Value, translation);
                    }
                }
            }
            statusLabel.Text = "Saved " + path;
        }
    }

    /// <summary>
    /// What the property grid shows: the language to translate into.
    /// </summary>
    class TranslationSettings
    {
        [TypeConverter(typeof(LanguageSelectionConverter))]
        public string Language { get; set; }
    }
}
