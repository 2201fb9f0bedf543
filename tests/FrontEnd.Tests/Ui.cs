using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace FrontEnd.Tests
{
    /// <summary>Drives the real forms under Xvfb: their controls by field name, and their message boxes.</summary>
    public static class Ui
    {
        private const BindingFlags Field = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Field).GetValue(form);
        }

        /// <summary>Clicks a button as a user does (through the handler the designer wired).</summary>
        public static void Click(object form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        /// <summary>Runs the action, answering every message box it shows; returns their texts.</summary>
        public static List<string> Answering(DialogResult answer, Action action)
        {
            List<string> texts = new List<string>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        texts.Add((string)box.GetType().GetField("msgbox_text", Field).GetValue(box));
                        box.DialogResult = answer;
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }
    }
}
