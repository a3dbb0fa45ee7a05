using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace QuadaDor.Tests
{
    /// <summary>
    /// Drives the forms as a person would: reads their private controls by name, clicks buttons, and
    /// answers the message boxes and dialogs they open (recording each message box's text).
    /// </summary>
    public static class Ui
    {
        public static readonly List<string> Messages = new List<string>();
        public static DialogResult Answer = DialogResult.OK;
        private static Timer timer;

        public static T Get<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null) return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(owner, args);
        }

        public static void Click(object owner, string button)
        {
            Get<Button>(owner, button).PerformClick();
        }

        /// <summary>Closes every message box (and any other modal dialog but the given forms) as it opens.</summary>
        public static void AutoAnswer(params Form[] keep)
        {
            Messages.Clear();
            if (timer == null)
            {
                timer = new Timer { Interval = 50 };
                timer.Tick += delegate
                {
                    foreach (Form f in new List<Form>(OpenForms()))
                    {
                        if (!f.Modal || Array.IndexOf(keepForms, f) >= 0) continue;
                        if (f.GetType().Name == "MessageBoxForm")
                            foreach (FieldInfo fi in f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                                if (fi.FieldType == typeof(string) && fi.Name.Contains("text")) Messages.Add((string)fi.GetValue(f));
                        f.DialogResult = Answer;
                    }
                };
            }
            keepForms = keep;
            timer.Start();
        }

        private static Form[] keepForms = new Form[0];

        /// <summary>Stops answering, for a test that drives a dialog itself.</summary>
        public static void Stop()
        {
            if (timer != null) timer.Stop();
        }

        private static IEnumerable<Form> OpenForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }
    }
}
