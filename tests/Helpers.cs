using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace WindowsFormsApp1.Tests
{
    // Runs each test on its own STA thread against Form1 made and shown as Program makes it, and
    // answers the modal windows (file dialogs, message boxes, Form2) that a job opens.
    static class Ui
    {
        public static void Run(Action<Form1> body)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    using (Form1 form = new Form1())
                    {
                        form.Show();
                        Application.DoEvents();
                        body(form);
                        form.Close();
                    }
                }
                catch (Exception e)
                {
                    error = e;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static T Get<T>(this object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static void PerformClick(this Form1 form, string item)
        {
            form.Get<ToolStripItem>(item).PerformClick();
        }

        // Sets a property through the property grid's own entry, as the grid does when a user
        // types a value and presses Enter, so PropertyValueChanged runs.
        public static void SetProperty(this Form1 form, string name, string text)
        {
            GridItem item = form.GridItem(name);
            object[] args = { text, null };
            bool done = (bool)item.GetType().GetMethod("SetValue", new[] { typeof(object), typeof(string).MakeByRefType() }).Invoke(item, args);
            // The entry answers false with no error when the value is unchanged.
            if (!done && args[1] != null) throw new InvalidOperationException((string)args[1]);
        }

        public static GridItem GridItem(this Form1 form, string name)
        {
            GridItem root = form.Get<PropertyGrid>("propertyGrid1").SelectedGridItem;
            while (root.Parent != null) root = root.Parent;
            return Find(root, name);
        }

        private static GridItem Find(GridItem item, string name)
        {
            if (item.PropertyDescriptor != null && item.PropertyDescriptor.Name == name) return item;
            foreach (GridItem child in item.GridItems)
            {
                GridItem found = Find(child, name);
                if (found != null) return found;
            }
            return null;
        }

        public static Form1.AppSetting Setting(this Form1 form)
        {
            return (Form1.AppSetting)form.Get<PropertyGrid>("propertyGrid1").SelectedObject;
        }

        // Clicks a control as the mouse does: a check box toggles and raises Click.
        public static void ClickControl(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        // Types the characters into the control as the keyboard does, one WM_CHAR at a time.
        public static void Type(Control control, string text)
        {
            foreach (char c in text)
            {
                Message m = Message.Create(control.Handle, 0x0102, (IntPtr)c, IntPtr.Zero);
                control.WindowTarget.OnMessage(ref m);
            }
        }

        // Runs the action while a timer hands every new modal window to answer. Returns what the
        // message boxes said, as "caption: text" (Mono's message box keeps its text in msgbox_text).
        public static List<string> Answering(Action action, Action<Form> answer)
        {
            List<string> messages = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            Exception failure = null;
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!open.Modal || !open.Visible || !seen.Add(open)) continue;
                        if (open.GetType().Name == "MessageBoxForm")
                        {
                            messages.Add(open.Text + ": " + open.Get<string>("msgbox_text"));
                            open.Close();
                        }
                        else
                        {
                            // Answered after this tick returns, so the timer keeps ticking for a
                            // message box that the answer itself brings up.
                            Form dialog = open;
                            dialog.BeginInvoke((Action)(() =>
                            {
                                try { answer(dialog); }
                                catch (Exception error) { failure = error; dialog.Close(); }
                            }));
                        }
                    }
                };
                timer.Start();
                action();
            }
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
            return messages;
        }

        public static List<string> Messages(Action action)
        {
            return Answering(action, form => { throw new InvalidOperationException("unexpected window " + form.Text); });
        }

        // Answers a file dialog with the given path, as a user types it and presses Open or Save
        // (Mono's dialog window keeps its FileDialog in owner).
        public static Action<Form> FileName(string path)
        {
            return form =>
            {
                FileDialog dialog = form.Get<FileDialog>("owner");
                dialog.Get<ComboBox>("fileNameComboBox").Text = path;
                dialog.Get<Button>("openSaveButton").PerformClick();
            };
        }
    }
}
