using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ModHelper_2._0.Tests
{
	/// <summary>
	/// Runs a job on a UI thread and answers each window it opens, in order, through the window's
	/// own controls. Message boxes are answered with a DialogResult; their texts are kept.
	/// </summary>
	public class Ui
	{
		private readonly Queue<KeyValuePair<string, Action<Form>>> steps = new Queue<KeyValuePair<string, Action<Form>>>();
		private readonly HashSet<Form> seen = new HashSet<Form>();
		public readonly List<string> messages = new List<string>();
		private Exception failure;

		/// <summary>The next window must be of this type (MessageBox for a message box).</summary>
		public Ui Then(string formType, Action<Form> answer)
		{
			steps.Enqueue(new KeyValuePair<string, Action<Form>>(formType, answer));
			return this;
		}

		/// <summary>The window type the next step waits for.</summary>
		private string Next
		{
			get { return steps.Count > 0 ? steps.Peek().Key : "none"; }
		}

		public Ui Message(DialogResult result = DialogResult.OK)
		{
			return Then("MessageBoxForm", f => f.DialogResult = result);
		}

		public void Run(Action job)
		{
			var thread = new Thread(() =>
			{
				var timer = new System.Windows.Forms.Timer { Interval = 100 };
				timer.Tick += (s, e) => Poll();
				timer.Start();
				try { job(); }
				catch (Exception e) { failure = failure ?? e; }
				finally { timer.Stop(); }
			});
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			if (!thread.Join(TimeSpan.FromSeconds(120)))
				throw new TimeoutException("the job did not end, next: " + Next + ", " + failure);
			if (failure != null) throw new Exception("job failed", failure);
			Assert.True(steps.Count == 0, steps.Count + " windows were expected but not opened, next: " + Next);
		}

		private void Poll()
		{
			// Dialogs in the order they open; a window the job shows itself only when a step waits for it.
			var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !seen.Contains(f)
				&& (f.Modal || Next == f.GetType().Name));
			if (form == null) return;
			seen.Add(form);
			var type = form.GetType().Name;
			if (type == "MessageBoxForm") messages.Add((string)Field(form, "msgbox_text"));
			if (Next != type)
			{
				failure = failure ?? new Exception("unexpected window " + type + " " + form.Text + " " + string.Join(" | ", messages) + " next: " + Next);
				form.DialogResult = DialogResult.Cancel;
				form.Close();
				return;
			}
			try { steps.Dequeue().Value(form); }
			catch (Exception e) { failure = failure ?? e; form.Close(); }
		}

		public static object Field(object target, string name)
		{
			return target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
		}

		/// <summary>Calls one of the form's own handlers or methods.</summary>
		public static object Call(object target, string method, params object[] args)
		{
			try
			{
				return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				throw e.InnerException;
			}
		}

		public static T Control<T>(Form form, string name) where T : Control
		{
			return (T)form.Controls.Find(name, true).Single();
		}

		public static void Click(Form form, string button)
		{
			Control<Button>(form, button).PerformClick();
		}

		public static void Type(Form form, string textBox, string text)
		{
			Control<TextBox>(form, textBox).Text = text;
		}

		/// <summary>A fresh working folder with the install layout, and the program's static state reset.</summary>
		public static string WorkingFolder()
		{
			var dir = Path.Combine(Path.GetTempPath(), "modhelper-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(dir, "mods"));
			Directory.CreateDirectory(Path.Combine(dir, "modules"));
			Environment.CurrentDirectory = dir;
			Main.id = "";
			Main.message = null;
			Properties.Settings.Default.Language = "de-DE";
			Properties.Settings.Default.order = "";
			Properties.Settings.Default.disableAutomaticFTDIFix = true;
			return dir;
		}
	}
}
