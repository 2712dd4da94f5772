using System.Reflection;

namespace Selrino.Tests
{
    /// <summary>
    /// Drives the forms on the test's own thread: pumps the message loop, reads and closes each
    /// message box, and hands every other modal window to the test.
    /// </summary>
    internal sealed class Ui : IDisposable
    {
        private readonly System.Windows.Forms.Timer timer = new() { Interval = 50 };
        private bool answering;

        public Ui()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            timer.Tick += (_, _) => Answer();
            timer.Start();
        }

        /// <summary>"Caption: text" of each message box, in the order they were shown.</summary>
        public List<string> Messages { get; } = new();

        /// <summary>Sees each modal window other than a message box, on every tick while it is open.</summary>
        public Action<Form>? OnDialog { get; set; }

        public void WaitFor(Func<bool> done)
        {
            var until = DateTime.Now.AddSeconds(60);
            while (!done())
            {
                Assert.True(DateTime.Now < until, "timed out; messages: " + string.Join(" | ", Messages));
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static T Get<T>(object owner, string field) =>
            (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic)!.GetValue(owner)!;

        public static object? Call(object owner, string method, params object[] args) =>
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(owner, args);

        /// <summary>Raises a control's event as a click by the user would, through its protected On… method.</summary>
        public static void Raise(Control control, string onEvent, EventArgs args) =>
            control.GetType().GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { args.GetType() }, null)!.Invoke(control, new object[] { args });

        /// <summary>Clicks a control in its middle through its window procedure, as the mouse does.</summary>
        public static void Click(Control control)
        {
            var middle = (IntPtr)((control.Height / 2 << 16) | control.Width / 2);
            var wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic)!;
            foreach (var message in new[] { 0x0201, 0x0202 })
            {
                wndProc.Invoke(control, new object[] { Message.Create(control.Handle, message, (IntPtr)1, middle) });
            }
        }

        private void Answer()
        {
            if (answering)
            {
                return;
            }

            answering = true;
            foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
            {
                if (form.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add(form.Text + ": " + Get<string>(form, "msgbox_text"));
                    form.Close();
                }
                else if (form.Modal)
                {
                    OnDialog?.Invoke(form);
                }
            }

            answering = false;
        }

        public void Dispose()
        {
            timer.Dispose();
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
        }
    }
}
