using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SubtitleCreator.Tests
{
  /// <summary>
  /// Keeps the settings file of the tests in a folder of their own: set before anything touches
  /// Settings, which reads the file when it is made.
  /// </summary>
  public class ProgramFixture
  {
    public ProgramFixture()
    {
      Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Path.GetTempPath(), "editor-tests-" + Guid.NewGuid()));
    }
  }

  [CollectionDefinition("Program")]
  public class ProgramCollection : ICollectionFixture<ProgramFixture>
  {
  }

  /// <summary>Reaches the forms' controls and answers their dialogs as a user would.</summary>
  public static class UI
  {
    public static T Get<T>(object o, string name)
    {
      return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
    }

    public static void Click(object form, string name)
    {
      object c = form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
      if (c is ToolStripItem) ((ToolStripItem)c).PerformClick();
      else ((Button)c).PerformClick();
    }

    /// <summary>
    /// Disposes the main window and then its components, which its own Dispose leaves: a timer it
    /// started would tick on into the tests after it.
    /// </summary>
    public static void Dispose(PreviewForm form)
    {
      form.Dispose();
      Get<System.ComponentModel.IContainer>(form, "components").Dispose();
    }

    /// <summary>
    /// Sends a key that types its own code, such as Return, to a control's window as the keyboard
    /// does: its key-down, then the character it types.
    /// </summary>
    public static void Key(Control c, Keys key)
    {
      MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
      foreach (int message in new[] { 0x100, 0x102 }) // WM_KEYDOWN, WM_CHAR
        wndProc.Invoke(c, new object[] { Message.Create(c.Handle, message, (IntPtr)(int)key, IntPtr.Zero) });
    }

    /// <summary>Handles the window's messages until the condition holds, for at most 20 seconds.</summary>
    public static bool Until(Func<bool> condition)
    {
      for (DateTime end = DateTime.Now.AddSeconds(20); !condition() && DateTime.Now < end; ) Application.DoEvents();
      return condition();
    }

    /// <summary>Raises KeyPress on a control, as typing the key does.</summary>
    public static void Press(Control c, char key)
    {
      Raise(c, "OnKeyPress", new KeyPressEventArgs(key));
    }

    /// <summary>Raises a control's event through its On method, as the user's mouse or keyboard does.</summary>
    public static void Raise(Control c, string method, EventArgs e)
    {
      typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });
    }

    /// <summary>
    /// Runs a job while each form that opens whose type name holds a key is handed, once, to that
    /// key's answer; a message box without an answer of its own is closed. An answer that throws
    /// closes its form, and the job's end throws it on.
    /// </summary>
    public static void With(Dictionary<string, Action<Form>> answers, Action job)
    {
      if (!answers.ContainsKey("MessageBox")) answers.Add("MessageBox", f => f.Close());
      HashSet<Form> done = new HashSet<Form>();
      Exception failed = null;
      Timer timer = new Timer { Interval = 100 };
      timer.Tick += delegate
      {
        foreach (Form f in new List<Form>(Application.OpenForms.Cast()))
          foreach (KeyValuePair<string, Action<Form>> a in answers)
            if (f.Visible && f.GetType().Name.Contains(a.Key) && done.Add(f))
            {
              // Answered after the tick, so that a dialog the answer opens does not hold the timer.
              Form form = f;
              Action<Form> answer = a.Value;
              form.BeginInvoke((MethodInvoker)delegate
              {
                try { answer(form); }
                catch (Exception e) { failed = failed ?? e; form.Close(); }
              });
            }
      };
      timer.Start();
      try
      {
        job();
      }
      finally
      {
        timer.Stop();
      }
      if (failed != null) throw new InvalidOperationException("An answer failed", failed);
    }

    private static IEnumerable<Form> Cast(this FormCollection forms)
    {
      foreach (Form f in forms) yield return f;
    }
  }
}
