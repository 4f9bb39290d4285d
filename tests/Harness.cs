/*
 * Provides the shared test machinery: Ui owns one STA thread running a message loop and marshals
 * every test action onto it with Invoke. A 50 ms WinForms timer on that thread answers message
 * boxes, file dialogs and other modal forms, so a blocking dialog never stalls a test. Tests set
 * Answer, NextFiles and OnModal before the click that opens a dialog, and ShowForm1 resets them.
 * PrinterListener records bytes sent to a loopback TCP port, and ByteSearch finds an expected
 * sequence inside them. Parallel test runs are off because all tests share this one UI thread, the
 * static state and fixed ports.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MivoLia;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MivoLia.Tests
{
    /// <summary>
    /// Runs every piece of WinForms work on one UI thread with a message loop, closes the
    /// message boxes a job shows (recording their text) and reaches Form1's private members.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// A control created on the UI thread; its Invoke marshals work onto that thread and needs
        /// the handle made in the static constructor.
        /// </summary>
        private static readonly Control invoker;
        /// <summary>
        /// The UI culture captured at startup, restored for each new Form1 so a language switch in
        /// one test does not leak into the next.
        /// </summary>
        private static System.Globalization.CultureInfo culture;
        /// <summary>
        /// Texts of the message boxes the timer closed; written on the UI thread and read by tests,
        /// hence the locks.
        /// </summary>
        public static readonly List<string> Messages = new List<string>();
        /// <summary>
        /// The result given to every message box and modal form the timer closes.
        /// </summary>
        public static DialogResult Answer = DialogResult.OK;
        /// <summary>Files the next file dialogs choose, one a dialog; an empty queue cancels.</summary>
        public static readonly Queue<string> NextFiles = new Queue<string>();
        /// <summary>Called with any other modal form (Form2, an input box ...) before it is closed with Answer.</summary>
        public static Action<Form> OnModal;

        static Ui()
        {
            // The static constructor blocks on ready until the thread has built its control or
            // failed, so invoker is set before any use.
            var ready = new ManualResetEvent(false);
            Control created = null;
            Exception failure = null;
            System.Globalization.CultureInfo uiCulture = null;
            var thread = new Thread(() =>
            {
                try
                {
                    created = new Control();
                    created.CreateControl();
                    // Reading Handle forces the window handle to exist, since Invoke throws on a
                    // control without one.
                    var handle = created.Handle;
                    uiCulture = Thread.CurrentThread.CurrentUICulture;
                    // The timer keeps ticking while a modal dialog runs its nested message loop on
                    // this thread, which is what lets it close blocking dialogs.
                    var closer = new System.Windows.Forms.Timer { Interval = 50 };
                    closer.Tick += (s, e) => CloseMessageBoxes();
                    closer.Start();
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                ready.Set();
                // Application.Run with no form keeps the loop alive until ExitThread.
                if (failure == null)
                    Application.Run();
            });
            // WinForms controls and dialogs need a single-threaded apartment; as a background
            // thread it does not keep the process alive.
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            // Rethrowing here makes the type initializer fail, so every later use of Ui reports
            // this cause.
            if (failure != null)
                throw new InvalidOperationException("The UI thread could not start (no X display?)", failure);
            invoker = created;
            culture = uiCulture;
            // End the UI thread before the test domain unloads; a thread aborted while it paints
            // breaks the unload and the runner's results.
            AppDomain.CurrentDomain.DomainUnload += (s, e) =>
            {
                // Disposes the remaining forms on the UI thread and ends its loop, then waits at
                // most five seconds for the thread.
                Run(() =>
                {
                    foreach (Form open in new List<Form>(EnumerateForms()))
                        open.Dispose();
                    Application.ExitThread();
                });
                thread.Join(5000);
            };
        }

        private static void CloseMessageBoxes()
        {
            // Copied to a list because closing or disposing forms changes Application.OpenForms
            // during the loop.
            foreach (Form open in new List<Form>(EnumerateForms()))
            {
                // File dialogs and message boxes are recognised by their runtime class names, so
                // these exact strings decide which branch a form takes.
                if (open.GetType().Name == "DialogForm")
                {
                    FinishFileDialog(open);
                    continue;
                }
                if (open.GetType().Name != "MessageBoxForm")
                {
                    // Only a visible modal form is passed to OnModal; the handler may close it
                    // itself, so the form is closed with Answer only if it is still open.
                    if (open.Modal && open.Visible)
                    {
                        OnModal?.Invoke(open);
                        if (!open.IsDisposed && open.Visible)
                        {
                            open.DialogResult = Answer;
                            open.Close();
                        }
                    }
                    continue;
                }
                string text = null;
                // The last non-public string field whose name contains text becomes the recorded
                // message, with the window title as the fallback.
                foreach (FieldInfo field in open.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                {
                    if (field.FieldType == typeof(string) && field.Name.Contains("text"))
                        text = (string)field.GetValue(open);
                }
                lock (Messages)
                    Messages.Add(text ?? open.Text);
                open.DialogResult = Answer;
                open.Close();
            }
        }

        /// <summary>
        /// Finds the CommonDialog held in a field of the dialog's form; a FileDialog gets the next
        /// queued name entered and its open button pressed, anything else is cancelled, e.g. with
        /// two queued paths two dialogs are answered and a third is cancelled.
        /// </summary>
        private static void FinishFileDialog(Form open)
        {
            CommonDialog dialog = null;
            foreach (FieldInfo field in open.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
            {
                if (typeof(CommonDialog).IsAssignableFrom(field.FieldType))
                    dialog = (CommonDialog)field.GetValue(open);
            }
            var fileDialog = dialog as FileDialog;
            if (fileDialog != null && NextFiles.Count > 0)
            {
                // Mono's dialog: type the name and press its open button.
                var name = (ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(fileDialog);
                name.Text = NextFiles.Dequeue();
                typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(fileDialog, new object[] { null, EventArgs.Empty });
            }
            else
            {
                open.DialogResult = DialogResult.Cancel;
                open.Close();
            }
        }

        private static IEnumerable<Form> EnumerateForms()
        {
            foreach (Form f in Application.OpenForms)
                yield return f;
        }

        /// <summary>
        /// Invoke blocks the test thread until func finishes on the UI thread and rethrows its
        /// exception; if func opens a modal dialog, the call returns only after the timer closes
        /// it.
        /// </summary>
        public static T Run<T>(Func<T> func)
        {
            return (T)invoker.Invoke(func);
        }

        public static void Run(Action action)
        {
            invoker.Invoke(action);
        }

        /// <summary>Lets the UI thread handle its messages for a while.</summary>
        public static void Pump(int ms = 200)
        {
            // Runs DoEvents on the UI thread in slices with 10 ms sleeps between them, so posted
            // messages and timer ticks are handled before the test reads state; Pump(700) gives at
            // most about 70 slices.
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Run(() => Application.DoEvents());
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Resets all shared dialog state so one test's answers and handlers never reach the next.
        /// </summary>
        public static Form1 ShowForm1()
        {
            lock (Messages)
                Messages.Clear();
            Answer = DialogResult.OK;
            NextFiles.Clear();
            OnModal = null;
            var form = Run(() =>
            {
                // A test that failed before closing its window leaves it running; it goes now. Each
                // window starts from the machine's interface language, whatever the last one chose.
                foreach (Form open in new List<Form>(EnumerateForms()))
                    open.Dispose();
                Thread.CurrentThread.CurrentUICulture = culture;
                var f = new Form1();
                f.Show();
                return f;
            });
            // Pumps for 300 ms so the form's startup messages are handled before the test looks at
            // it.
            Pump(300);
            return form;
        }

        public static void Close(Form1 form)
        {
            // Reset to OK so any box shown while the form is disposed is accepted.
            Answer = DialogResult.OK;
            Run(() => form.Dispose());
        }

        public static T Get<T>(Form1 form, string name)
        {
            // Reads a Form1 field by name, public or not; a wrong name leaves field null and
            // GetValue throws NullReferenceException.
            FieldInfo field = typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return (T)field.GetValue(form);
        }

        /// <summary>Raises a control's event the way a user does, e.g. Raise(button, "Click").</summary>
        public static void Raise(object control, string evt, EventArgs args = null)
        {
            Run(() =>
            {
                // Finds the On<Event> method, e.g. OnClick for "Click", and invokes it so the
                // control's handlers run as they do for real input; a name without such a method
                // fails on the null lookup.
                MethodInfo on = control.GetType().GetMethod("On" + evt, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                on.Invoke(control, new object[] { args ?? EventArgs.Empty });
            });
        }

        public static void Click(Form1 form, string name)
        {
            Raise(Get<object>(form, name), "Click");
            // Pumping after the click handles the messages its handler posted.
            Pump();
        }

        public static void SetText(Form1 form, string name, string text)
        {
            Run(() => Get<Control>(form, name).Text = text);
        }

        public static void Check(Form1 form, string name, bool value = true)
        {
            Run(() =>
            {
                object c = Get<object>(form, name);
                // Sets Checked through reflection so radio buttons, check boxes and anything else
                // with that property work through one call.
                c.GetType().GetProperty("Checked").SetValue(c, value);
            });
        }

        public static void Select(Form1 form, string name, int index)
        {
            Run(() => Get<ComboBox>(form, name).SelectedIndex = index);
        }

        public static string[] TakeMessages()
        {
            lock (Messages)
            {
                // Copies and clears under one lock so no message recorded in between is lost.
                string[] all = Messages.ToArray();
                Messages.Clear();
                return all;
            }
        }
    }

    /// <summary>
    /// The printer side of the LAN port: accepts connections on 127.0.0.1:9100 one after another
    /// and keeps every byte it gets.
    /// </summary>
    public sealed class PrinterListener : IDisposable
    {
        private readonly TcpListener listener;
        private readonly MemoryStream received = new MemoryStream();
        private readonly Thread thread;
        private volatile bool stopping;
        public Func<byte[], byte[]> Reply;

        public PrinterListener(int port = 9100)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            // ReuseAddress lets a new listener bind the port right after an earlier one stopped.
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        /// <summary>
        /// Number of connections accepted so far, counted on the serving thread.
        /// </summary>
        public int Connections { get; private set; }

        private void Serve()
        {
            while (!stopping)
            {
                try
                {
                    // Clients are served one at a time: the next accept happens only after the
                    // current client closes its side; Stop in Dispose makes the accept throw, and
                    // the loop then sees stopping.
                    using (TcpClient client = listener.AcceptTcpClient())
                    {
                        Connections++;
                        NetworkStream stream = client.GetStream();
                        var buffer = new byte[65536];
                        int n;
                        // Each chunk is appended under the lock and passed to Reply, and a
                        // non-null answer is written straight back on the same connection.
                        while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            var chunk = new byte[n];
                            Array.Copy(buffer, chunk, n);
                            lock (received)
                                received.Write(chunk, 0, n);
                            byte[] answer = Reply?.Invoke(chunk);
                            if (answer != null)
                                stream.Write(answer, 0, answer.Length);
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Returns a copy taken under the lock, so the caller can scan it while more bytes arrive.
        /// </summary>
        public byte[] Bytes
        {
            get
            {
                lock (received)
                    return received.ToArray();
            }
        }

        /// <summary>Waits until the printer side has at least the given bytes in order.</summary>
        public bool WaitFor(byte[] expected, int ms = 5000)
        {
            // Polls every 20 ms and checks once more after the deadline so bytes arriving at the
            // last moment still count.
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                if (Bytes.Contains(expected))
                    return true;
                Thread.Sleep(20);
            }
            return Bytes.Contains(expected);
        }

        public void Dispose()
        {
            stopping = true;
            listener.Stop();
        }
    }

    public static class ByteSearch
    {
        public static bool Contains(this byte[] haystack, byte[] needle)
        {
            // Tries each start offset where the needle fits, e.g. haystack 01 02 03 and needle 02
            // 03: i=0 fails at once and i=1 matches both; an empty needle matches at offset 0 and
            // returns true.
            for (int i = 0; i + needle.Length <= haystack.Length; i++)
            {
                int j = 0;
                while (j < needle.Length && haystack[i + j] == needle[j])
                    j++;
                if (j == needle.Length)
                    return true;
            }
            return false;
        }
    }
}
