using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using MyLOGIN_試作;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace MyLOGIN.Tests
{
    /// <summary>
    /// Runs the program on a UI thread of its own and acts on each window that comes to the top,
    /// as a person would: a step waits for a window of its type, then types and clicks in it.
    /// </summary>
    static class Ui
    {
        public class Step
        {
            public Type Form;
            public Action<Form> Act;
        }

        public static Step On<T>(Action<T> act) where T : Form
        {
            return new Step { Form = typeof(T), Act = f => act((T)f) };
        }

        public static readonly Step[] FirstStart =
        {
            On<F01初めに>(f => { Type(f, "textBox1", "Taro"); Click(f, "button同意する"); }),
            On<F02初期設定>(f => { Type(f, "textBox1", "abcde"); Click(f, "buttonOK"); }),
            On<F22残日残回数>(f => Click(f, "buttonOK")),
        };

        public static readonly Step[] LaterStart =
        {
            On<F22残日残回数>(f => Click(f, "buttonOK")),
            On<F02初期設定>(f => { Type(f, "textBox1", "abcde"); Click(f, "buttonOK"); }),
        };

        /// <summary>The program folder with no data in it yet, started from another current directory, as a shortcut does.</summary>
        public static string NewFolder()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            if (Directory.Exists(Path.Combine(dir, "MyLoginDATA")))
            {
                Directory.Delete(Path.Combine(dir, "MyLoginDATA"), true);
            }
            File.Delete(Path.Combine(dir, "ml_Info_ml.txt"));
            File.Delete(Path.Combine(dir, "MyUnlimit.txt"));
            Directory.SetCurrentDirectory(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "mylogin-" + Guid.NewGuid().ToString("N"))).FullName);
            return dir;
        }

        /// <summary>One start of the program: Program.Main with Program's state as a new process has it.</summary>
        public static void Start(Step[] start, params Step[] steps)
        {
            Program.Baseword = "";
            Program.FormStatus = "";
            Program.Permanent = "";
            MethodInfo main = typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            Run(() => main.Invoke(null, null), start.Concat(steps).ToArray());
        }

        static void Run(Action body, Step[] steps)
        {
            Exception error = null, failure = null;
            Thread thread = new Thread(() =>
            {
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
                int next = 0;
                bool busy = false;
                Form last = null;
                DateTime end = DateTime.Now.AddSeconds(60);
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    // Thrown from the tick, not from the step, so that it leaves every modal window.
                    if (failure != null)
                    {
                        throw failure;
                    }
                    if (DateTime.Now > end)
                    {
                        throw new TimeoutException("no window for step " + next);
                    }
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                    // A step that opened a modal window is still busy; the next one acts on that window.
                    if (top == null || next >= steps.Length || !steps[next].Form.IsInstanceOfType(top) || (busy && top == last))
                    {
                        return;
                    }
                    Step step = steps[next++];
                    last = top;
                    busy = true;
                    top.BeginInvoke((Action)(() =>
                    {
                        try
                        {
                            step.Act(top);
                        }
                        catch (Exception e2)
                        {
                            failure = e2;
                        }
                        busy = false;
                    }));
                };
                timer.Start();
                try
                {
                    body();
                    // With no ThreadException handler, Mono ends the message loop on an exception by Application.Exit, so a failed step can end the run as if it passed.
                    if (failure != null)
                    {
                        throw failure;
                    }
                    if (next < steps.Length)
                    {
                        throw new Exception("the program ended before step " + next);
                    }
                }
                catch (Exception e)
                {
                    error = failure ?? (e is TargetInvocationException ? e.InnerException : e);
                }
                finally
                {
                    timer.Dispose();
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        f.Dispose();
                    }
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        public static T Get<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static void Type(Form form, string name, string text)
        {
            Get<TextBox>(form, name).Text = text;
        }

        public static void Click(Form form, string name)
        {
            Get<Button>(form, name).PerformClick();
        }

        public static string Text(F21注意MSG message)
        {
            string text = Get<TextBox>(message, "textBox1").Text;
            Click(message, "buttonOK");
            return text;
        }
    }
}
