// EditorHost: the host's part of the IDE and no more. "EditorHost <ProgId> <object file>" finds the editor class
// carrying that ProgId (no COM on Mono), opens it on the object read from the file, shows it in a window and,
// when the window closes, prints every attribute as the IDE would save it.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ArchestraEditorFramework;

public static class EditorHost
{
	[STAThread]
	public static int Main(string[] args)
	{
		if (args.Length != 2)
		{
			Console.Error.WriteLine("usage: EditorHost <ProgId> <object file>");
			return 2;
		}
		aaObject obj = aaObject.Load(args[1]);
		Form window = Open(args[0], obj);
		Application.Run(window);
		foreach (string line in obj.Save())
			Console.WriteLine(line);
		return 0;
	}

	/// <summary>The window with the editor of that ProgId, opened on the object once the window shows.</summary>
	public static Form Open(string progId, aaObject obj)
	{
		Type type = Assembly.Load("SIDirectEditors").GetTypes().First(t => t.GetCustomAttributes(typeof(ProgIdAttribute), false)
			.Cast<ProgIdAttribute>().Any(a => a.Value == progId) && !t.IsAbstract);
		aaBaseEditorForm editor = (aaBaseEditorForm)Activator.CreateInstance(type);
		editor.Dock = DockStyle.Fill;
		Form window = new Form();
		window.Text = obj.Name + " - " + progId;
		window.Size = editor.Size;
		window.Controls.Add(editor);
		window.Load += delegate { editor.Open(obj); };
		return window;
	}
}
