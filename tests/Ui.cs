/*
 * Drives the program's forms as the player would. ShowDialog and MessageBox.Show wait until their
 * form closes, so a test says beforehand which forms it expects: a timer, ticking inside those
 * waits, hands each form that opens to the first handler waiting for a form of its kind. Once a
 * handler fails, or a form never comes, every form that is or comes open is closed, so that the
 * test ends.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using UnJumble2;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UnJumble2.Tests
{
    internal static class Ui
    {
        private const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic |
            BindingFlags.Instance | BindingFlags.Static;

        private static readonly List<KeyValuePair<Func<Form, bool>, Action<Form>>> expected =
            new List<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        private static readonly List<Form> handled = new List<Form>();
        private static Timer timer;
        private static DateTime deadline;
        private static Exception failure;

        public static readonly string DataFile =
            Path.Combine(Path.GetDirectoryName(typeof(GameData).Assembly.Location), "data", "data.dat");

        public static void When<T>(Action<T> handler) where T : Form
        {
            Expect(form => form is T, form => handler((T)form));
        }

        // A message box: the handler gets its text, then the box is closed.
        public static void WhenMessage(Action<string> handler)
        {
            Expect(form => form.GetType().Name == "MessageBoxForm", form =>
            {
                handler(Get<string>(form, "msgbox_text"));
                form.Close();
            });
        }

        private static void Expect(Func<Form, bool> match, Action<Form> handler)
        {
            expected.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(match, handler));
            deadline = DateTime.Now.AddSeconds(30);
            if (timer == null)
            {
                timer = new Timer();
                timer.Interval = 50;
                timer.Tick += new EventHandler(Tick);
                timer.Start();
            }
        }

        private static void Tick(object sender, EventArgs e)
        {
            if (failure != null)
                Fail(failure);
            if (expected.Count == 0)
                return;
            foreach (Form form in OpenForms())
            {
                int i = expected.FindIndex(pair => pair.Key(form));
                if (form.Visible && !handled.Contains(form) && i >= 0)
                {
                    Action<Form> handler = expected[i].Value;
                    expected.RemoveAt(i);
                    handled.Add(form);
                    // Posted, so that a dialog the handler opens gets ticks of its own.
                    form.BeginInvoke(new MethodInvoker(delegate { Handle(handler, form); }));
                    return;
                }
            }
            if (DateTime.Now > deadline)
                Fail(new TimeoutException(expected.Count + " expected form(s) never opened"));
        }

        private static void Handle(Action<Form> handler, Form form)
        {
            try
            {
                handler(form);
            }
            catch (Exception e)
            {
                Fail(e);
            }
        }

        private static void Fail(Exception e)
        {
            if (failure == null)
                failure = e;
            expected.Clear();
            Form[] forms = OpenForms();
            for (int i = forms.Length - 1; i >= 0; i--)
                forms[i].Close();
        }

        private static Form[] OpenForms()
        {
            List<Form> forms = new List<Form>();
            foreach (Form form in Application.OpenForms)
                forms.Add(form);
            return forms.ToArray();
        }

        // Every expected form came, and each handler passed.
        public static void Done()
        {
            int left = expected.Count;
            Exception e = failure;
            Reset();
            if (e != null)
                throw new Exception("A form's handler failed", e);
            Assert.Equal(0, left);
        }

        // Forgets what a test expected, so that the next one starts afresh however it ended.
        public static void Reset()
        {
            expected.Clear();
            handled.Clear();
            failure = null;
            if (timer != null)
                timer.Dispose();
            timer = null;
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)Field(owner, name).GetValue(owner is Type ? null : owner);
        }

        public static void Set(object owner, string name, object value)
        {
            Field(owner, name).SetValue(owner is Type ? null : owner, value);
        }

        private static FieldInfo Field(object owner, string name)
        {
            for (Type type = owner as Type ?? owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Members);
                if (field != null)
                    return field;
            }
            throw new MissingFieldException(owner.ToString(), name);
        }

        public static object Call(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, Members).Invoke(owner, args);
        }

        // Clicks a control or menu item of the form the way a tap does: through its Click event.
        public static void Click(object owner, string name)
        {
            object item = Get<object>(owner, name);
            if (item is MenuItem)
                ((MenuItem)item).PerformClick();
            else
                typeof(Control).GetMethod("OnClick", Members).Invoke(item, new object[] { EventArgs.Empty });
        }

        public static string Text(object owner, string name)
        {
            return Get<Control>(owner, name).Text;
        }

        // Opens the title screen, presses one of its game buttons and plays in the handler once
        // the game screen has loaded its word and started the time bar; Menu > Exit then ends the
        // game and the title screen.
        public static MainForm Play(string button, Action<Form1> play)
        {
            Expect(form => form is Form1 && Get<Timer>(form, "timer").Enabled, delegate(Form form)
            {
                play((Form1)form);
                Click(form, "menuItemExit");
            });
            MainForm main = new MainForm();
            main.Show();
            Click(main, button);
            Done();
            return main;
        }

        // Clicks, for each letter of the word, a tile that shows it and is not used yet.
        public static void Spell(Form1 game, string word)
        {
            string letters = Get<string>(game, "m_strCurrentWord");
            bool[] used = new bool[letters.Length];
            foreach (char c in word.ToUpper())
            {
                int i = 0;
                while (letters[i] != c || used[i])
                    i++;
                used[i] = true;
                Click(game, "btnLetter" + (i + 1));
            }
        }

        public static List<WordItem> PossibleWords(Form1 game)
        {
            return Get<List<WordItem>>(Get<Dictionary>(game, "m_Dictionary"), "m_PossibleWords");
        }

        // No data\data.dat, and GameData reads the file again on its next use.
        public static void ForgetSavedData()
        {
            File.Delete(DataFile);
            Set(typeof(GameData), "mInstance", null);
        }
    }
}
