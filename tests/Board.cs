// Test helper: drives the form as Program.Main builds it, reaching its private controls and
// handlers by name, and answers the modal boxes that stand in a test's way.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BradeDor.Tests
{
    static class Board
    {
        const BindingFlags kAny = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(this Zephyr_Advanced form, string name)
        {
            return (T)typeof(Zephyr_Advanced).GetField(name, kAny).GetValue(form);
        }

        public static string Shows(this Zephyr_Advanced form, string name)
        {
            return form.Get<Control>(name).Text;
        }

        public static void Set(this Zephyr_Advanced form, string name, string text)
        {
            form.Get<Control>(name).Text = text;
        }

        public static void Call(this Zephyr_Advanced form, string handler)
        {
            typeof(Zephyr_Advanced).GetMethod(handler, kAny).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        public static void Menu(this Zephyr_Advanced form, string menuItem)
        {
            form.Get<ToolStripMenuItem>(menuItem).PerformClick();
        }

        /// <summary>
        /// What the board holds in register reg, read through the form's DutComm (bit 0 least
        /// significant).
        /// </summary>
        public static long Reg(this Zephyr_Advanced form, int reg)
        {
            return Convert.ToInt64(form.dut.getRegisterContents(reg), 2);
        }

        /// <summary>
        /// Lets the form's message loop run (and so the polling thread's updates) until done holds,
        /// for at most about 15 s.
        /// </summary>
        public static bool WaitFor(Func<bool> done)
        {
            for (int i = 0; i < 300 && !done(); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            return done();
        }

        /// <summary>
        /// Starts the form on the stand-in board(s) and shows it, as Application.Run does.
        /// </summary>
        public static Zephyr_Advanced Start(bool polling = false)
        {
            Zephyr_Advanced form = new Zephyr_Advanced();
            form.Show();
            if (!polling) form.Menu("enablePollingToolStripMenuItem");
            return form;
        }

        /// <summary>
        /// Runs action while a timer waits for the modal boxes it opens, one after another; each
        /// answer gets its box and closes it. Returns the text each box showed.
        /// </summary>
        public static string[] Answer(Action action, params Action<Form>[] answers)
        {
            List<Form> seen = new List<Form>();
            List<string> shown = new List<string>();
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms)
                {
                    if (!box.Modal || !box.Visible || seen.Contains(box) || seen.Count == answers.Length) continue;
                    seen.Add(box);
                    shown.Add(Shown(box));
                    answers[seen.Count - 1](box);
                    return;
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return shown.ToArray();
        }

        /// <summary>
        /// Presses the box's button whose text is label (ignoring '&amp;').
        /// </summary>
        public static void Press(Form box, string label)
        {
            foreach (Control c in All(box))
            {
                if (c is Button && c.Text.Replace("&", "") == label)
                {
                    ((Button)c).PerformClick();
                    return;
                }
            }
            throw new InvalidOperationException("No button " + label);
        }

        public static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        // A box's title, its controls' texts and the strings it holds (a message box may draw its
        // text rather than hold it in a control).
        static string Shown(Form box)
        {
            string text = box.Text;
            foreach (Control c in All(box)) text += "\n" + c.Text;
            for (Type t = box.GetType(); t != typeof(Form); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(kAny | BindingFlags.DeclaredOnly))
                {
                    if (f.FieldType == typeof(string)) text += "\n" + f.GetValue(box);
                }
            }
            return text;
        }
    }
}
