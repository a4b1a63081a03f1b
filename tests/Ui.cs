using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using sugoroku;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives Form1 the way a user does: the form shown, its private handlers and state reached by
/// reflection, and each modal dialog answered from a timer that ticks inside the dialog's loop.
/// </summary>
static class Ui
{
	const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

	public static Form1 Open()
	{
		// Under Mono, GDI+ objects finalized on the finalizer thread while this thread draws can
		// crash the runtime: the last test's garbage is finalized here, while nothing draws.
		GC.Collect();
		GC.WaitForPendingFinalizers();
		var form = new Form1();
		form.Show();
		Application.DoEvents();
		return form;
	}

	public static T Get<T>(object o, string name)
	{
		return (T)o.GetType().GetField(name, Any).GetValue(o);
	}

	public static void Set(object o, string name, object value)
	{
		o.GetType().GetField(name, Any).SetValue(o, value);
	}

	public static FrameData Square(Form1 form, int no)
	{
		return Get<FrameData>(form, "dataFrame" + no);
	}

	public static void Call(object o, string name, params object[] args)
	{
		try
		{
			o.GetType().GetMethod(name, Any).Invoke(o, args);
		}
		catch (TargetInvocationException e)
		{
			throw e.InnerException;
		}
	}

	/// <summary>Runs a handler as InitializeComponent wires it.</summary>
	public static void Click(Form1 form, string handler)
	{
		Call(form, handler, form, EventArgs.Empty);
	}

	/// <summary>
	/// Runs action; each modal dialog it opens is handed to the next answer, in turn. Returns the
	/// titles of the dialogs seen.
	/// </summary>
	public static List<string> Answering(Action action, params Action<Form>[] answers)
	{
		var seen = new List<string>();
		var before = Application.OpenForms.Cast<Form>().ToList();
		var timer = new Timer { Interval = 200 };
		timer.Tick += (s, e) =>
		{
			var top = Application.OpenForms.Cast<Form>().LastOrDefault(f => !before.Contains(f) && f.Visible);
			if (top == null || seen.Count >= answers.Length)
			{
				return;
			}
			timer.Stop();
			seen.Add(top.Text);
			answers[seen.Count - 1](top);
			timer.Start();
		};
		timer.Start();
		try
		{
			action();
		}
		finally
		{
			timer.Stop();
		}
		return seen;
	}

	public static Action<Form> Answer(DialogResult result)
	{
		return dialog => dialog.DialogResult = result;
	}

	/// <summary>A file dialog answered with path through its own Save/Open button.</summary>
	public static Action<Form> File(string path)
	{
		return dialog =>
		{
			foreach (var box in All<ComboBox>(dialog))
			{
				box.Text = path;
			}
			All<Button>(dialog).First(b => b.Text.Contains("Save") || b.Text.Contains("Open")).PerformClick();
		};
	}

	public static Action<Form> Color(Form1 form, Color color)
	{
		return dialog =>
		{
			Get<ColorDialog>(form, "colorDialog").Color = color;
			dialog.DialogResult = DialogResult.OK;
		};
	}

	/// <summary>A font dialog answered with font, set on its component.</summary>
	public static Action<Form> Font(Form1 form, string dialogName, Font font)
	{
		return dialog =>
		{
			Get<FontDialog>(form, dialogName).Font = font;
			dialog.DialogResult = DialogResult.Cancel;
		};
	}

	public static string TempFile(string name)
	{
		string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "sugoroku-" + name);
		System.IO.File.Delete(path);
		return path;
	}

	public static FrameData[] Squares(Form1 form, int count)
	{
		return Enumerable.Range(0, count).Select(i => Square(form, i)).ToArray();
	}

	/// <summary>
	/// Writes squares in the .sgr layout: arrow colour 10, 20, 30 and corner radius 2, then each
	/// square; shapes adds the current layout's four shape fields after the corners.
	/// </summary>
	public static void WriteSgr(string path, FrameData[] squares, bool shapes, float? textFontSize = null)
	{
		using (var w = new System.IO.BinaryWriter(System.IO.File.Create(path)))
		{
			void WriteFont(Font font, float size)
			{
				w.Write(font.Name);
				w.Write(size);
				w.Write(font.Bold);
				w.Write(font.Italic);
				w.Write(font.Strikeout);
				w.Write(font.Underline);
			}
			w.Write((byte)10);
			w.Write((byte)20);
			w.Write((byte)30);
			w.Write(2);
			foreach (var d in squares)
			{
				w.Write(d.InArrow);
				w.Write(d.OutArrow);
				w.Write(d.NotData);
				w.Write(new[] { d.backColor_R, d.backColor_G, d.backColor_B, d.lineColor_R, d.lineColor_G, d.lineColor_B });
				w.Write(d.Text);
				WriteFont(d.textFont, textFontSize ?? d.textFont.Size);
				w.Write(new[] { d.textColor_R, d.textColor_G, d.textColor_B });
				w.Write(d.strCenter);
				w.Write(d.imgCheck);
				w.Write(d.stretch);
				w.Write(d.ImgFileName);
				w.Write(d.Command);
				WriteFont(d.commandFont, d.commandFont.Size);
				w.Write(new[] { d.commandColor_R, d.commandColor_G, d.commandColor_B });
				foreach (var p in new[] { d.LU, d.LD, d.RU, d.RD })
				{
					w.Write(p.X);
					w.Write(p.Y);
				}
				if (shapes)
				{
					w.Write(d.shapeType);
					w.Write(d.shapeSize);
					w.Write(d.edgeCount);
					w.Write(d.starInR);
				}
			}
		}
	}

	/// <summary>Every field of two squares alike; fonts by name, size and style.</summary>
	public static void SameSquare(FrameData expected, FrameData actual)
	{
		foreach (var field in typeof(FrameData).GetFields())
		{
			object e = field.GetValue(expected), a = field.GetValue(actual);
			if (e is Font ef)
			{
				var af = (Font)a;
				Assert.Equal((ef.Name, ef.Size, ef.Style), (af.Name, af.Size, af.Style));
			}
			else
			{
				Assert.True(Equals(e, a), field.Name + ": " + e + " != " + a);
			}
		}
	}

	public static IEnumerable<T> All<T>(Control parent) where T : Control
	{
		foreach (Control c in parent.Controls)
		{
			if (c is T t)
			{
				yield return t;
			}
			foreach (var inner in All<T>(c))
			{
				yield return inner;
			}
		}
	}

	/// <summary>Runs a handler that shows a message box; returns the box's title and text.</summary>
	public static (string title, string text) Message(Form1 form, string handler)
	{
		string text = null;
		var seen = Answering(() => Click(form, handler), box =>
		{
			text = (string)box.GetType().GetField("msgbox_text", Any).GetValue(box);
			box.DialogResult = DialogResult.OK;
		});
		return (seen.Single(), text);
	}
}
