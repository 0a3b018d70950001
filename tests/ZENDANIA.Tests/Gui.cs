using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace ZENDANIA.Tests
{
    /// <summary>
    /// Drives the program's forms: reads their private controls, raises their handlers, and answers the
    /// modal dialogs and message boxes they open, so that no test leaves a modal window open.
    /// </summary>
    public static class Gui
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Members);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>Calls a method of the form by name, for example a Click handler with (sender, EventArgs.Empty).</summary>
        public static object Call(object owner, string name, params object[] arguments)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
                foreach (MethodInfo method in type.GetMethods(Members))
                    if (method.Name == name && method.GetParameters().Length == arguments.Length)
                    {
                        try { return method.Invoke(owner, arguments); }
                        catch (TargetInvocationException e) { throw new Exception(name + " failed", e.InnerException); }
                    }
            throw new MissingMethodException(owner.GetType().Name, name);
        }

        /// <summary>Raises the handler of a control's event, as a user's click would.</summary>
        public static void Click(object owner, string handler)
        {
            Call(owner, handler, owner, EventArgs.Empty);
        }

        /// <summary>
        /// Runs <paramref name="action"/> while answering, in order, each modal window it opens: every
        /// answer gets the window (a dialog form, or the program's MessageBox form) and must close it.
        /// Returns the titles of the windows answered.
        /// </summary>
        public static List<string> Answering(Action action, params Action<Form>[] answers)
        {
            List<string> seen = new List<string>();
            int next = 0;
            List<Form> before = new List<Form>();
            foreach (Form form in Application.OpenForms) before.Add(form);
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                    if (!before.Contains(form) && form.Modal && form.Visible && !seen.Contains(form.GetHashCode() + ""))
                    {
                        seen.Add(form.GetHashCode() + "");
                        seen.Add(form.Text);
                        Action<Form> answer = next < answers.Length ? answers[next] : Close;
                        next++;
                        answer(form);
                        return;
                    }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            seen.RemoveAll(s => int.TryParse(s, out int _));
            return seen;
        }

        /// <summary>Closes a window; a message box closed this way answers Cancel or No.</summary>
        public static void Close(Form form)
        {
            form.Close();
        }

        /// <summary>Presses the button with this text in a message box (for example "OK", "Yes", "No").</summary>
        public static Action<Form> Press(string text)
        {
            return form =>
            {
                foreach (Control control in form.Controls)
                    if (control is Button button && button.Text.Replace("&", "") == text)
                    {
                        button.PerformClick();
                        return;
                    }
                throw new InvalidOperationException("no button " + text + " in " + form.Text);
            };
        }
    }
}
