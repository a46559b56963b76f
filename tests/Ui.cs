using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CalriVik.Tests
{
    // Runs each test on one UI thread and drives Form1 as Program joins it, answering the dialogs it opens.
    internal static class Ui
    {
        /// <summary>
        /// Created on the UI thread, so Invoke on it runs a delegate there.
        /// </summary>
        private static readonly Control marshal;

        static Ui()
        {
            // Set once, before any test starts a form. The path climbs five folders from the data
            // folder beside the test binaries to stubs/product-info.xml and is passed on as a file
            // URI.
            string productInfo = Path.GetFullPath(Path.Combine(Data(""), "../../../../../stubs/product-info.xml"));
            Environment.SetEnvironmentVariable("PRODUCT_INFO_URL", new Uri(productInfo).AbsoluteUri);
            var ready = new ManualResetEvent(false);
            Control created = null;
            var thread = new Thread(() =>
            {
                created = new Control();
                // Reading Handle forces the window handle to be created on this thread. Without a
                // handle, Invoke on the control could not marshal calls here.
                IntPtr handle = created.Handle;
                ready.Set();
                // Application.Run with no form pumps messages for as long as the process lives.
                // IsBackground lets the test host exit without ending this loop.
                Application.Run();
            });
            // WinForms controls and common dialogs expect a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            // Blocks until the handle exists, so marshal is set before any Run can use it.
            ready.WaitOne();
            marshal = created;
        }

        public static string Data(string name)
        {
            // Data("") gives the data folder itself, which the static constructor uses as its
            // anchor.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name);
        }

        public static void Run(Action test)
        {
            ExceptionDispatchInfo error = null;
            // Invoke blocks until the test has finished on the UI thread. Catching inside keeps
            // the exception off that thread's message loop.
            marshal.Invoke(new MethodInvoker(() =>
            {
                try
                {
                    test();
                }
                catch (Exception e)
                {
                    error = ExceptionDispatchInfo.Capture(e);
                }
            }));
            // ExceptionDispatchInfo rethrows the failure on the test runner's thread with the
            // original stack trace.
            error?.Throw();
        }

        // Starts the program as Program.Main does; a first start has no registry key yet.
        public static Form1 Start(bool firstStart = true)
        {
            if (firstStart)
                Registry.CurrentUser.DeleteSubKeyTree("HKCU_KEY", false);
            var form = new Form1();
            form.Show();
            // The form counts as started once it has set SerialKey, the activation status text.
            // WaitFor pumps messages while waiting.
            WaitFor(() => Get<string>(form, "SerialKey") != null);
            return form;
        }

        public static void Stop(Form1 form)
        {
            // Closing runs inside Answer, so any message box Form1 shows while closing is answered
            // instead of blocking the thread.
            Answer(form.Close);
            form.Dispose();
        }

        /// <summary>
        /// Polls done every 20 ms and pumps messages with DoEvents, so work posted back to the UI
        /// thread can run. The test fails once the given seconds pass.
        /// </summary>
        public static void WaitFor(Func<bool> done, int seconds = 20)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        // Runs an action, giving each message box it shows its first button and every other modal form to onForm;
        // returns the messages shown.
        public static List<string> Answer(Action action, Action<Form> onForm = null)
        {
            var messages = new List<string>();
            var seen = new HashSet<Form>();
            ExceptionDispatchInfo failure = null;
            // A WinForms timer ticks on this thread's message loop, so it still fires while a
            // modal dialog opened inside action runs its own loop.
            var timer = new System.Windows.Forms.Timer {Interval = 50};
            timer.Tick += (s, e) =>
            {
                // ToList copies OpenForms, because clicking buttons and closing forms change the
                // collection during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // seen stops a form from being handled twice while it stays open for a few
                    // more ticks after being answered.
                    if (!f.Visible || !f.Modal || !seen.Add(f))
                        continue;
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        messages.Add(Get<string>(f, "msgbox_text"));
                        // The buttons array may hold nulls. The first non-null entry is the box's
                        // first button, for example Yes in a Yes/No box.
                        Get<Button[]>(f, "buttons").First(b => b != null).PerformClick();
                    }
                    else if (onForm != null)
                    {
                        // Later, so that this timer can answer the message boxes the form shows.
                        f.BeginInvoke(new MethodInvoker(() =>
                        {
                            try
                            {
                                onForm(f);
                            }
                            catch (Exception ex)
                            {
                                // Closing the failing dialog ends its modal loop so that action
                                // can return. The failure is rethrown after the timer has stopped.
                                failure = ExceptionDispatchInfo.Capture(ex);
                                f.Close();
                            }
                        }));
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Stopping in finally keeps the timer from answering forms that belong to later
                // actions.
                timer.Stop();
            }
            failure?.Throw();
            return messages;
        }

        // What OpenExcel does once its file dialog gives a file.
        public static void Open(Form1 form, string path)
        {
            Get<TextBox>(form, "textBoxExcelPath").Text = path;
            Set(form, "fileExtension", Path.GetExtension(path));
            // worker_DoWork runs on a thread-pool thread. WaitFor keeps pumping messages
            // meanwhile, so any calls it marshals back to the UI thread can complete, and the last
            // DoEvents handles what was posted at the end.
            var worker = new BackgroundWorker();
            worker.DoWork += (s, e) => Call(form, "worker_DoWork", s, e);
            worker.RunWorkerAsync();
            WaitFor(() => !worker.IsBusy);
            Application.DoEvents();
        }

        public static List<string> Click(object target, string handler)
        {
            // Calls the handler as a click would, with a null sender and empty arguments, and
            // returns the texts of the message boxes it showed.
            return Answer(() => Call(target, handler, null, EventArgs.Empty));
        }

        public static T Get<T>(object target, string name)
        {
            return (T) Field(target, name).GetValue(target);
        }

        public static void Set(object target, string name, object value)
        {
            Field(target, name).SetValue(target, value);
        }

        public static object Call(object target, string name, params object[] args)
        {
            try
            {
                // Looks up the method by name only, so an overloaded name would make GetMethod
                // throw AmbiguousMatchException.
                return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                // Unwraps the reflection wrapper so that tests see the handler's own exception and
                // stack. The throw after it is never reached, because Throw always throws.
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        private static FieldInfo Field(object target, string name)
        {
            // GetField does not return private fields declared in a base class, so each base type
            // is searched in turn. For example, a private field declared on Form would be missed
            // when looking only on Form1.
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (field != null)
                    return field;
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }
    }
}
