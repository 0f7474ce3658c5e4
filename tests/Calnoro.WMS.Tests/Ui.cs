using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Calnoro.Framework.Windows.Forms;

namespace Calnoro.WMS.Tests
{
    /// <summary>
    /// Drives the program's forms from tests: an STA thread pumping WinForms messages, message boxes answered.
    /// </summary>
    public static class Ui
    {
        private const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        private static readonly FieldInfo msgText = typeof(MessageBoxForm).GetField("msgText", All);

        /// <summary>
        /// Runs body on an STA thread; each MessageBoxForm that opens is answered with answer.
        /// Returns the texts of the boxes; rethrows what body (or a handler it pumped) threw; fails after 30 s.
        /// </summary>
        public static List<string> Run(Action body, DialogResult answer = DialogResult.OK)
        {
            var texts = new List<string>();
            Exception error = null;
            var thread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                ThreadExceptionEventHandler thrown = (s, e) => error = error ?? e.Exception;
                Application.ThreadException += thrown;
                var timer = new System.Windows.Forms.Timer { Interval = 20 };
                Action reply = () =>
                {
                    foreach (MessageBoxForm box in Application.OpenForms.OfType<MessageBoxForm>().Where(f => f.Visible && f.DialogResult == DialogResult.None).ToList())
                    {
                        texts.Add((string)msgText.GetValue(box));
                        box.DialogResult = answer;
                    }
                };
                timer.Tick += delegate { reply(); };
                timer.Start();
                try
                {
                    body();
                    Application.DoEvents();
                    reply();
                }
                catch (Exception e)
                {
                    error = error ?? e;
                }
                finally
                {
                    timer.Dispose();
                    Application.ThreadException -= thrown;
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(TimeSpan.FromSeconds(30)))
            {
                thread.Abort();
                throw new TimeoutException("Ui.Run hung; boxes so far: " + string.Join(" | ", texts));
            }
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
            return texts;
        }

        /// <summary>Invokes a (private) method or handler of target, picked by name and argument count.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo m = Members(target).OfType<MethodInfo>().First(x => x.Name == method && x.GetParameters().Length == args.Length);
            try
            {
                return m.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        /// <summary>Reads a (private) field of target, e.g. a control of a form.</summary>
        public static T Get<T>(object target, string field)
        {
            return (T)Members(target).OfType<FieldInfo>().First(x => x.Name == field).GetValue(target);
        }

        /// <summary>Opens a screen as the menu does (Show raises its Load).</summary>
        public static T Open<T>() where T : Form, new()
        {
            var f = new T();
            f.Show();
            return f;
        }

        /// <summary>Types text into a box and presses Enter on it (handler named after the box unless given).</summary>
        public static void Enter(Form f, string box, string text, string handler = null)
        {
            Get<TextBox>(f, box).Text = text;
            Call(f, handler ?? box + "_KeyDown", null, new KeyEventArgs(Keys.Return));
        }

        /// <summary>Types text into a box and clicks a button.</summary>
        public static void Press(Form f, string box, string text, string click)
        {
            Get<TextBox>(f, box).Text = text;
            Call(f, click, null, EventArgs.Empty);
        }

        /// <summary>Answers each dialog of type T that opens (the message loop of modal dialogs runs the timer).</summary>
        public static void Answer<T>(Action<T> answer) where T : Form
        {
            var seen = new HashSet<Form>();
            var timer = new System.Windows.Forms.Timer { Interval = 20 };
            timer.Tick += delegate
            {
                foreach (T d in Application.OpenForms.OfType<T>().Where(d => d.Visible && seen.Add(d)).ToList()) answer(d);
            };
            timer.Start();
        }

        /// <summary>One column of a grid.</summary>
        public static string[] Column(Form f, string grid, string column)
        {
            return Get<DataGridView>(f, grid).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        /// <summary>Shows a read-only dialog and returns one column of its grid.</summary>
        public static string[] Grid(Form dialog, string grid, string column)
        {
            dialog.Show();
            return Column(dialog, grid, column);
        }

        private static IEnumerable<MemberInfo> Members(object target)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                foreach (MemberInfo m in t.GetMembers(All | BindingFlags.DeclaredOnly)) yield return m;
            }
        }
    }
}
