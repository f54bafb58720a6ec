using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PelreVia.Tests
{
	/// <summary>
	/// The real FormMain, started as the README says on a copy of game/ in a temporary folder.
	/// Message boxes are noted and answered from Answers (OK when it is empty); another modal
	/// dialog goes to Dialog, or is cancelled when no test expects it.
	/// </summary>
	public sealed class Session : IDisposable
	{
		const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
		public readonly string Root = Path.Combine(Path.GetTempPath(), "pelrevia-" + Guid.NewGuid().ToString("N"));
		public readonly List<string> Boxes = new List<string>();
		public readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
		public Action<Form> Dialog;
		public FormMain Form;
		/// <summary>What FormMain's constructor threw, if anything.</summary>
		public Exception Failure;
		readonly string old_directory = Directory.GetCurrentDirectory();

		/// <summary>prepare may change the copied files (given the copy's System folder) before the start.</summary>
		public Session(Action<string> prepare = null)
		{
			string game = AppDomain.CurrentDomain.BaseDirectory;
			while (!Directory.Exists(Path.Combine(game, "game"))) game = Path.GetDirectoryName(game.TrimEnd('/'));
			Copy(Path.Combine(game, "game"), Root);
			Directory.SetCurrentDirectory(System_folder);
			if (prepare != null) prepare(System_folder);
			Application.Idle += answer;
			try {
				Form = new FormMain();
			} catch (Exception e) {
				Failure = e;
				return;
			}
			// A parsing error closes the form before it is shown.
			if (Form.IsDisposed) return;
			Form.Show();
			Application.DoEvents();
		}

		/// <summary>Holds a file open for reading only, so that the program can't write it.</summary>
		public static FileStream Hold(string folder, string file)
		{
			return new FileStream(Path.Combine(folder, file), FileMode.Open, FileAccess.Read, FileShare.Read);
		}

		/// <summary>Replaces text in a file of the copy, such as in prepare.</summary>
		public static void Replace(string folder, string file, string old_text, string new_text)
		{
			string path = Path.Combine(folder, file);
			File.WriteAllText(path, File.ReadAllText(path).Replace(old_text, new_text));
		}

		public string System_folder { get { return Path.Combine(Root, "ContentExpansion", "System"); } }

		static void Copy(string from, string to)
		{
			Directory.CreateDirectory(to);
			foreach (string file in Directory.GetFiles(from)) File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
			foreach (string folder in Directory.GetDirectories(from)) Copy(folder, Path.Combine(to, Path.GetFileName(folder)));
		}

		void answer(object sender, EventArgs e)
		{
			foreach (Form open in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms))) {
				if (!open.Visible || !open.Modal) continue;
				if (open.GetType().Name == "MessageBoxForm") {
					Boxes.Add(open.Text + ": " + Field<string>(open, "msgbox_text"));
					open.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.OK;
				} else if (Dialog != null) {
					Action<Form> fill = Dialog;
					Dialog = null;
					fill(open);
				} else {
					open.DialogResult = DialogResult.Cancel;
				}
			}
		}

		public static T Field<T>(object owner, string name)
		{
			for (Type type = owner.GetType(); type != null; type = type.BaseType) {
				FieldInfo field = type.GetField(name, Any | BindingFlags.DeclaredOnly);
				if (field != null) return (T)field.GetValue(owner);
			}
			throw new MissingFieldException(name);
		}

		public T Get<T>(string name) { return Field<T>(Form, name); }

		public EffectsSubsystemData Visual { get { return Get<EffectsSubsystemData>("visual_effects_data"); } }
		public EffectsSubsystemData Sound { get { return Get<EffectsSubsystemData>("sound_effects_data"); } }

		/// <summary>Raises a control's event, such as Enter or Validated, as focus moving would.</summary>
		public static void Raise(Control control, string on_event, EventArgs e)
		{
			typeof(Control).GetMethod(on_event, Any).Invoke(control, new object[] { e });
			Application.DoEvents();
		}

		public void Click(string button)
		{
			Get<Button>(button).PerformClick();
			Application.DoEvents();
		}

		public void Menu(string item)
		{
			Get<MenuItem>(item).PerformClick();
			Application.DoEvents();
		}

		/// <summary>Selects the row of a list view whose first column reads text.</summary>
		public void Select(string list, string text)
		{
			foreach (ListViewItem item in Get<ListView>(list).Items) item.Selected = item.Text == text;
			Application.DoEvents();
		}

		public void Tab(string page)
		{
			Get<TabControl>("tab_subsystem").SelectedTab = Get<TabPage>(page);
			Application.DoEvents();
		}

		public string[] Rows(string list)
		{
			List<string> rows = new List<string>();
			foreach (ListViewItem item in Get<ListView>(list).Items) {
				string row = item.Text;
				for (int i = 1; i < item.SubItems.Count; i++) row += "|" + item.SubItems[i].Text;
				rows.Add(row);
			}
			return rows.ToArray();
		}

		public static EventResponse Response(EffectsSubsystemData data, string name)
		{
			foreach (EventResponse response in data.event_responses) if (response.name == name) return response;
			return null;
		}

		public static EffectSpecification Specification(EffectsSubsystemData data, string name)
		{
			foreach (EffectSpecification specification in data.effect_specifications) if (specification.name == name) return specification;
			return null;
		}

		/// <summary>A response's links as "name:chance".</summary>
		public static string[] Links(EventResponse response)
		{
			string[] links = new string[response.NumSpecifications()];
			for (int i = 0; i < links.Length; i++) links[i] = response.GetSpecificationName(i) + ":" + response.chance[i];
			return links;
		}

		public void Dispose()
		{
			Answers.Clear();
			Answers.Enqueue(DialogResult.No);
			if (Form != null && !Form.IsDisposed) {
				Form.Close();
				Form.Dispose();
			}
			Application.Idle -= answer;
			Directory.SetCurrentDirectory(old_directory);
			Directory.Delete(Root, true);
		}
	}
}
