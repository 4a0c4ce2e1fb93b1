/*
 * Creates the main form, places it, applies options from the command line and then runs it. Every
 * option is set before Application.Run shows the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlbeLix.Collections;

namespace GarleNor
{
	internal static class Program
	{
        private static readonly List<string> possibleCommandLineArgKeys = new List<string>
        {
            "appName",
            "default",
            "filepath",
            "showinstructions"
        };

		private static Dictionary<string, string> CommandLineArguments;

		[STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			var form = new Form1();
			form.SetDesktopLocation(0, 0);
			form.Location = new System.Drawing.Point(10, 10);
			// Manual start makes the form open at the Location (10, 10) set above.
			form.StartPosition = FormStartPosition.Manual;

			// Only a first argument naming an existing file is used here.
			if (args.Length > 0 && !string.IsNullOrEmpty(args[0]) && System.IO.File.Exists(args[0])) {
				form.FileToLoad = args[0];
			}

			CommandLineArguments = DictionaryHelper.CommandLineArgsToDictionary(args, possibleCommandLineArgKeys);

			if (CommandLineArguments.ContainsKey("default"))
			{
				form.StartDefault = true;
			}

			if (CommandLineArguments.ContainsKey("appName"))
			{
				form.AppName = CommandLineArguments["appName"];
			}

			if (!String.IsNullOrEmpty(form.AppName))
			{
				form.Text = "Obrotia Translator for " + form.AppName;
			}

			// Because this runs after the positional check, a "filepath" option overrides the
			// first argument. This value is not checked for existence.
			if (CommandLineArguments.ContainsKey("filepath"))
			{
				form.FileToLoad = CommandLineArguments["filepath"];
			}

			if (CommandLineArguments.ContainsKey("showinstructions"))
			{
				var showInstructions = false;
				// Any text that Boolean.Parse rejects throws. The exception is swallowed, and the
				// option is left false.
				try
				{
					showInstructions = Boolean.Parse(CommandLineArguments["showinstructions"]);
				}
				catch (Exception)
				{
				}
				form.ShowInstructions = showInstructions;
			}
			Application.Run(form);
		}
	}
}
