using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace FrontEnd.Tests
{
    /// <summary>Drives the real forms under Xvfb: their controls by field name, and their message boxes.</summary>
    public static class Ui
    {
        private const BindingFlags Field = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        public static T Get<T>(object form, string name)
        {
            Type type = form.GetType();
            while (type.GetField(name, Field) == null)
            {
                type = type.BaseType;
            }
            return (T)type.GetField(name, Field).GetValue(form);
        }

        /// <summary>Clicks a button as a user does (through the handler the designer wired).</summary>
        public static void Click(object form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        /// <summary>Runs the action, answering every message box and dialog it shows; returns their texts.</summary>
        public static List<string> Answering(DialogResult answer, Action action)
        {
            List<string> texts = new List<string>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        FieldInfo text = box.GetType().GetField("msgbox_text", Field);
                        texts.Add(text == null ? box.Text : (string)text.GetValue(box));
                        box.DialogResult = answer;
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        /// <summary>The text of the first PDF the CUPS-PDF printer writes (to ~/PDF of the user's passwd home) after the given time.</summary>
        public static string PrintedText(DateTime after)
        {
            string home = Run("sh", "-c \"getent passwd $(id -u) | cut -d: -f6\"").Trim();
            string folder = Path.Combine(home, "PDF");
            for (int i = 0; i < 120; i++)
            {
                FileInfo pdf = Directory.Exists(folder) ? new DirectoryInfo(folder).GetFiles("*.pdf").Where(f => f.LastWriteTime >= after.AddSeconds(-1)).OrderBy(f => f.LastWriteTime).FirstOrDefault() : null;
                if (pdf != null)
                {
                    Thread.Sleep(500);
                    return Run("pdftotext", "\"" + pdf.FullName + "\" -");
                }
                Thread.Sleep(250);
            }
            throw new TimeoutException("Nothing was printed to " + folder);
        }

        private static string Run(string file, string arguments)
        {
            using (Process process = Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }
    }
}
