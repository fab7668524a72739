using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CNAS_DBSync.Tests
{
    /// <summary>
    /// Drives the modal windows a test opens: a WinForms timer ticks inside their message loop,
    /// records and closes every MessageBox, and hands every other new visible form to onForm once.
    /// </summary>
    internal sealed class UiDriver : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        private readonly Timer timer = new Timer { Interval = 100 };
        private readonly HashSet<Form> seen;
        private readonly Action<Form> onForm;
        private Exception error;

        public UiDriver(Action<Form> onForm = null)
        {
            this.onForm = onForm ?? (f => f.Close());
            seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            timer.Tick += (s, e) => Tick();
            timer.Start();
        }

        private void Tick()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Visible || !seen.Add(form))
                    continue;
                if (form.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)Get(form, "msgbox_text"));
                    form.Close();
                }
                else
                    form.BeginInvoke((Action)(() => Handle(form)));
            }
        }

        // Posted rather than run inside Tick: the timer does not tick again while its handler runs,
        // and a window that onForm opens needs the next ticks.
        private void Handle(Form form)
        {
            try
            {
                onForm(form);
            }
            catch (Exception e)
            {
                error = error ?? e;
                form.Close();
            }
        }

        /// <summary>Stops driving; a failure inside onForm is thrown here.</summary>
        public void Dispose()
        {
            timer.Dispose();
            if (error != null)
                throw new Exception("A driven window failed", error);
        }

        /// <summary>A private field of a form (its controls are private).</summary>
        public static object Get(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static T Control<T>(Form form, string name)
        {
            return (T)Get(form, name);
        }

        /// <summary>Raises a control's event through its protected On... method, as a user's action would.</summary>
        public static void Raise(Control control, string method, EventArgs args)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { args.GetType() }, null).Invoke(control, new object[] { args });
        }

        /// <summary>Creates the form's window and runs Load, as Show does, without a modal loop.</summary>
        public static T Open<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }
    }
}
