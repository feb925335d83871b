/*
 * Tests the Tag Creator page of the S7 PLC editor. It imports the example symbol table and source,
 * browses the tags by area, data type and name filter, and moves items into the scan groups, block
 * reads and block writes of a basket tree. The helpers drive the page: Dump flattens a tree to
 * text, Node finds a node by its path, Choose selects it and pumps messages, and Basket opens a
 * group under DA Groups. Results are checked both in the controls and in the attributes. The last
 * test checks that other pages show edits made here, and the reverse.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ArchestraEditorFramework;
using Xunit;

namespace SIDirectEditors.Tests
{
	/// <summary>The Tag Creator page of the S7 PLC editor.</summary>
	public class TagCreatorTests
	{
		const string ProgId = "ArchestrA.S7C_S7.4";

		/// <summary>
		/// Selects the Tag Creator page before finding its controls, then sets the language and
		/// both file paths and clicks Import.
		/// </summary>
		static void Import(Host host, string language = "English")
		{
			host.Page("Tag Creator");
			host.Find<aaComboBox>("aaCmbStep7Lang").SelectedItem = language;
			host.Find<aaTextBox>("aaTxtBoxS7Symbol").Text = Host.Example("S7C_S7.sdf");
			host.Find<aaTextBox>("aaTxtBoxS7Source").Text = Host.Example("S7C_S7.awl");
			Host.Click(host.Find<aaButton>("aaBtnItemImport"));
		}

		static string Dump(TreeNodeCollection nodes)
		{
			// Recurses into child nodes, putting them in parentheses after their parent: a root
			// with one child and one grandchild gives "DA Groups(Block Read(BR1))".
			return string.Join(" ", nodes.Cast<TreeNode>().Select(n => n.Text + (n.Nodes.Count > 0 ? "(" + Dump(n.Nodes) + ")" : "")));
		}

		static TreeNode Node(TreeView tree, params string[] path)
		{
			TreeNodeCollection nodes = tree.Nodes;
			TreeNode node = null;
			foreach (string text in path)
			{
				// Single throws when no sibling or more than one sibling has the text, so each
				// level of the path must match exactly once. An empty path returns null.
				node = nodes.Cast<TreeNode>().Single(n => n.Text == text);
				nodes = node.Nodes;
			}
			return node;
		}

		static TreeNode Choose(TreeView tree, params string[] path)
		{
			tree.SelectedNode = Node(tree, path);
			// Processes pending messages, so work that follows the selection is done before the
			// caller reads the page. The node returned is whichever node the tree holds as
			// selected afterwards.
			Application.DoEvents();
			return tree.SelectedNode;
		}

		static string[] Shown(Host host)
		{
			// Sorted, so the asserts do not depend on the order of the rows.
			return Host.Texts(host.Find<ListView>("aaListViewItemArea")).OrderBy(t => t).ToArray();
		}

		/// <summary>The basket with the group chosen.</summary>
		static ListView Basket(Host host, params string[] group)
		{
			Choose(host.Find<TreeView>("treeViewBasket"), new[] { "DA Groups" }.Concat(group).ToArray());
			return host.Find<ListView>("aaListViewBasket");
		}

		[Fact]
		public void TheSymbolTableAndSourceAreBrowsedByS7TagAndByDataType()
		{
			using (Host host = new Host(ProgId, "S7C_S7.txt"))
			{
				Import(host);
				TreeView tags = host.Find<TreeView>("treeViewS7Tags");
				// The S7 Tags tree groups tags by area and then by type. Each shown row is name,
				// address and comment, with a DB tag's address split into block and offset.
				Assert.Equal("S7 Tags(I(BOOL) Q(BOOL) M(INT REAL) T(TIMER) C(COUNTER) DB(DB5))", Dump(tags.Nodes));
				Choose(tags, "S7 Tags", "I", "BOOL");
				Assert.Equal(new[] { "Motor_Off,I0.1,Motor stop switch", "Motor_On,I0.0,Motor switch" }, Shown(host));
				Choose(tags, "S7 Tags", "DB", "DB5");
				Assert.Equal(new[] { "DB5_Fault,DB5,X2.1,Drive fault", "DB5_Mode,DB5,B3,Operating mode", "DB5_Running,DB5,X2.0,Drive running",
					"DB5_Speed,DB5,INT0,Actual speed", "DB5_Torque,DB5,REAL4,Actual torque" }, Shown(host));

				// Tab index 2 holds the data-type tree, which is grouped by type first and then by
				// area.
				host.Find<TabControl>("aaTabCtrlTagArea").SelectedIndex = 2;
				TreeView types = host.Find<TreeView>("treeViewDataTypes");
				Assert.Equal("Data Types(BOOL(I Q DB) INT(M DB) REAL(M DB) TIMER(T) COUNTER(C) BYTE(DB))", Dump(types.Nodes));
				Choose(types, "Data Types", "REAL", "M");
				Assert.Equal(new[] { "Setpoint,MD12,Level setpoint" }, Shown(host));
			}
		}

		[Fact]
		public void TheSymbolTableIsReadInTheChosenLanguage()
		{
			using (Host host = new Host(ProgId, "S7C_S7.txt"))
			{
				// Read as German, the same symbol table yields only the M, T and DB areas.
				Import(host, "German");
				Assert.Equal("S7 Tags(M(INT REAL) T(TIMER) DB(DB5))", Dump(host.Find<TreeView>("treeViewS7Tags").Nodes));
			}
		}

		[Fact]
		public void AMissingSymbolTableIsTold()
		{
			using (Host host = new Host(ProgId, "S7C_S7.txt"))
			{
				host.Page("Tag Creator");
				// A path that cannot be read shows one message, answered with OK, and the tree
				// keeps only its root.
				host.Find<aaTextBox>("aaTxtBoxS7Symbol").Text = "/nonexistent/symbols.sdf";
				List<string> told = Host.Dialogs(DialogResult.OK);
				Host.Click(host.Find<aaButton>("aaBtnItemImport"));
				Assert.Contains("The symbol table '/nonexistent/symbols.sdf' cannot be read", told.Single());
				Assert.Equal("S7 Tags", Dump(host.Find<TreeView>("treeViewS7Tags").Nodes));
			}
		}

		[Fact]
		public void NameFiltersAreAddedEditedAndRemovedAndAnEmptyOneIsRefused()
		{
			using (Host host = new Host(ProgId, "S7C_S7.txt"))
			{
				Import(host);
				host.Find<TabControl>("aaTabCtrlTagArea").SelectedIndex = 1;
				TreeView filters = host.Find<TreeView>("treeViewNameFilters");
				// The example object carries one filter, Motor*, which matches three tags.
				Assert.Equal("Name Filters(Motor*)", Dump(filters.Nodes));
				Choose(filters, "Name Filters", "Motor*");
				Assert.Equal(3, Shown(host).Length);

				Host.Menu(filters, Node(filters, "Name Filters"), "Add Filter");
				Host.EditLabel(filters, "*on");
				// NameFilters stores each filter followed by ";" in tree order.
				Assert.Equal("Motor*;*on;", host.Value("NameFilters"));
				Assert.Equal(new[] { "Motor_On,I0.0,Motor switch" }, Shown(host));

				Host.Menu(filters, Node(filters, "Name Filters", "Motor*"), "Edit Filter");
				List<string> told = Host.Dialogs(DialogResult.OK);
				// A label of only a space is refused with a message and Motor* is kept. The next
				// edit then replaces Motor* in its place at the front.
				Host.EditLabel(filters, " ");
				Assert.Contains("A name filter can't be empty.", told.Single());
				Assert.Equal("Motor*;*on;", host.Value("NameFilters"));
				Host.EditLabel(filters, "?amp");
				Assert.Equal("?amp;*on;", host.Value("NameFilters"));
				Assert.Equal(new[] { "Lamp,Q4.1," }, Shown(host));

				// After the removal only *on is left, and the item area is empty.
				Host.Menu(filters, Node(filters, "Name Filters", "?amp"), "Remove Filter");
				Assert.Equal("Name Filters(*on)", Dump(filters.Nodes));
				Assert.Equal("*on;", host.Value("NameFilters"));
				Assert.Empty(Shown(host));

				// a new filter left without a name, then another filter removed
				Host.Menu(filters, Node(filters, "Name Filters"), "Add Filter");
				Host.EditLabel(filters, "L*");
				Choose(filters, "Name Filters", "*on");
				Host.Menu(filters, Node(filters, "Name Filters"), "Add Filter");
				Host.EditLabel(filters, "");
				told = Host.Dialogs(DialogResult.OK);
				Host.Menu(filters, Node(filters, "Name Filters", "L*"), "Remove Filter");
				Assert.Empty(told);
				// Neither L*, which was removed, nor the filter left with an empty label is
				// stored, and removing L* asks no question.
				Assert.Equal("*on;", host.Value("NameFilters"));
				Assert.DoesNotContain("Lamp,Q4.1,", Shown(host));

				// keys pressed in the Tag Creator: Enter ends the edit of a filter, and the window's shortcuts still work
				bool saved = false;
				// The window gets an F9 shortcut, so the later key press in the tree can show
				// whether the form's shortcuts still fire.
				host.Window.Menu = new MainMenu(new[] { new MenuItem("Save", delegate { saved = true; }, Shortcut.F9) });
				Host.Menu(filters, Node(filters, "Name Filters"), "Add Filter");
				TextBox label = filters.Controls.OfType<TextBox>().Single();
				label.Text = "L*";
				// Return ends the label edit and appends L*.
				Host.Key(label, Keys.Return);
				Assert.Equal("*on;L*;", host.Value("NameFilters"));
				Host.Key(filters, Keys.F9);
				Assert.True(saved);
			}
		}

		[Fact]
		public void TheBasketShowsTheGroupsAndAddsAndRemovesThem()
		{
			using (Host host = new Host(ProgId, "S7C_S7.txt"))
			{
				Import(host);
				TreeView basket = host.Find<TreeView>("treeViewBasket");
				Assert.Equal("DA Groups(Scan Group(<Default> SG1) Block Read(BR1) Block Write(BW1))", Dump(basket.Nodes));

				Choose(basket, "DA Groups", "Block Read");
				Host.Click(host.Find<aaButton>("m_BtnAddDeviceGroup"));
				// An empty label on a new group cancels it, and the tree stays as it was.
				Host.EditLabel(basket, "");
				Assert.Equal("DA Groups(Scan Group(<Default> SG1) Block Read(BR1) Block Write(BW1))", Dump(basket.Nodes));
				Choose(basket, "DA Groups", "Block Read");
				Host.Click(host.Find<aaButton>("m_BtnAddDeviceGroup"));
				Host.EditLabel(basket, "BR2");
				Assert.Equal(new[] { "BR1", "BR2" }, host.List("BlockReadList"));

				// Removing BR1 asks one question, drops it from BlockReadList and clears
				// BR1.ItemList.
				Choose(basket, "DA Groups", "Block Read", "BR1");
				List<string> asked = Host.Dialogs(DialogResult.Yes);
				Host.Click(host.Find<aaButton>("m_BtnRemoveDeviceGroup"));
				Assert.Contains("Remove the selected block reads and their items?", asked.Single());
				Assert.Equal(new[] { "BR2" }, host.List("BlockReadList"));
				Assert.Null(host.Value("BR1.ItemList"));
			}

			// an object without scan groups still shows its block reads and block writes
			string file = Path.GetTempFileName();
			// Without the ScanGroupList line, the Scan Group node has no children, while Block
			// Read and Block Write still show their groups.
			File.WriteAllLines(file, File.ReadAllLines(Host.Example("S7C_S7.txt")).Where(l => !l.StartsWith("ScanGroupList=")));
			using (Host host = new Host(ProgId, file))
			{
				host.Page("Tag Creator");
				Assert.Equal("DA Groups(Scan Group Block Read(BR1) Block Write(BW1))", Dump(host.Find<TreeView>("treeViewBasket").Nodes));
			}
		}

		[Fact]
		public void ItemsAreMovedIntoTheGroupByButtonContextMenuAndDragAndDrop()
		{
			using (Host host = new Host(ProgId, "S7C_S7.txt"))
			{
				Import(host);
				ListView basket = Basket(host, "Block Write", "BW1");
				TreeView tags = host.Find<TreeView>("treeViewS7Tags");
				Choose(tags, "S7 Tags", "Q", "BOOL");
				ListView area = host.Find<ListView>("aaListViewItemArea");
				area.Items.Cast<ListViewItem>().Single(i => i.Text == "Lamp").Selected = true;
				Host.Click(area);
				Host.Click(host.Find<aaButton>("m_BtnMoveItems"));
				Assert.Equal(new[] { "Lamp" }, host.List("BW1.ItemList"));

				// The context menu on a data-type node moves the tags under it, here M / INT,
				// which adds Level.
				Host.Menu(tags, Node(tags, "S7 Tags", "M", "INT"), "Move To Attribute List");
				Assert.Equal(new[] { "Lamp", "Level" }, host.List("BW1.ItemList"));

				// The drag data uses the "ItemListFormat" format and carries one row of name and
				// reference. DragEnter must accept it with Copy, and the drop then adds Runtime
				// with the reference T5.
				DataObject data = new DataObject();
				data.SetData("ItemListFormat", new[] { new ListViewItem(new[] { "Runtime", "T5" }) });
				DragEventArgs drop = new DragEventArgs(data, 0, 10, 10, DragDropEffects.Copy, DragDropEffects.None);
				Host.Raise(basket, "OnDragEnter", drop);
				Assert.Equal(DragDropEffects.Copy, drop.Effect);
				Host.Raise(basket, "OnDragDrop", drop);
				Assert.Equal(new[] { "Lamp", "Level", "Runtime" }, host.List("BW1.ItemList"));
				Assert.Equal(new[] { "Lamp=Q4.1", "Level=MW10", "Runtime=T5" }, host.List("BW1.AliasDatabase"));
				Assert.Equal(3, basket.Items.Count);
			}
		}

		static string[] References(Host host)
		{
			return host.List("SG1.AliasDatabase").OrderBy(r => r).ToArray();
		}

		[Fact]
		public void AnItemThereWithAnotherReferenceIsAskedAbout()
		{
			string file = Path.GetTempFileName();
			// SG1 is changed so that Motor_On refers to I9.0 instead of the symbol table's I0.0,
			// and Motor_Off is added with <undefined>. Moving both I/BOOL tags therefore meets two
			// conflicts.
			File.WriteAllLines(file, File.ReadAllLines(Host.Example("S7C_S7.txt")).Select(l => l.StartsWith("SG1.ItemList=") ? l + "|Motor_Off"
				: l.StartsWith("SG1.AliasDatabase=") ? "SG1.AliasDatabase=Motor_On=I9.0|Speed=DB5,INT0|Motor_Off=<undefined>" : l));
			using (Host host = new Host(ProgId, file))
			{
				Import(host);
				ListView basket = Basket(host, "Scan Group", "SG1");
				Choose(host.Find<TreeView>("treeViewS7Tags"), "S7 Tags", "I", "BOOL");
				foreach (ListViewItem item in host.Find<ListView>("aaListViewItemArea").Items)
					item.Selected = true;
				aaButton move = host.Find<aaButton>("m_BtnMoveItems");

				// Answering No twice keeps both old references, after exactly two prompts.
				List<string> asked = Host.Dialogs("No", "No");
				Host.Click(move);
				Assert.Equal(2, asked.Count);
				Assert.Equal(new[] { "Motor_Off=<undefined>", "Motor_On=I9.0", "Speed=DB5,INT0" }, References(host));
				// No to All stops after one prompt, and that prompt is about Motor_On.
				asked = Host.Dialogs("No to All");
				Host.Click(move);
				Assert.Contains("Item <Motor_On> is modified in the PLC file!. Do you want to overwrite?", asked.Single());
				// sorted by reference, descending: the rows are no longer in the order of their names
				Host.Raise(basket, "OnColumnClick", new ColumnClickEventArgs(1));
				// After sorting, Yes then No still gives Motor_On I0.0 and keeps Motor_Off
				// unchanged, so the new row order does not change which item each answer applies
				// to.
				Host.Dialogs("Yes", "No");
				Host.Click(move);
				Assert.Equal(new[] { "Motor_Off=<undefined>", "Motor_On=I0.0", "Speed=DB5,INT0" }, References(host));
				asked = Host.Dialogs("Yes to All");
				Host.Click(move);
				// Only Motor_Off still differs, so Yes to All asks once and sets it to I0.1.
				Assert.Contains("Item <Motor_Off> is modified", asked.Single());
				Assert.Equal(new[] { "Motor_Off=I0.1", "Motor_On=I0.0", "Speed=DB5,INT0" }, References(host));
				// Overwriting references keeps the item order, with Motor_Off last.
				Assert.Equal(new[] { "Motor_On", "Speed", "Motor_Off" }, host.List("SG1.ItemList"));
				Assert.Equal(new[] { "Motor_On,I0.0", "Speed,DB5,INT0", "Motor_Off,I0.1" }, Host.Texts(basket));
			}
		}

		[Fact]
		public void ItemsAreAddedByHandRenamedRereferencedAndRemoved()
		{
			using (Host host = new Host(ProgId, "S7C_S7.txt"))
			{
				Import(host);
				aaListView basket = (aaListView)Basket(host, "Scan Group", "SG1");
				// A hand-added item is appended with the reference <undefined>.
				Host.Click(host.Find<aaButton>("m_BtnAddItem"));
				Host.Type(basket, "Pump");
				Assert.Equal(new[] { "Motor_On", "Speed", "Pump" }, host.List("SG1.ItemList"));
				Assert.Equal("Pump=<undefined>", host.List("SG1.AliasDatabase").Last());

				ListViewItem pump = basket.Items.Cast<ListViewItem>().Single(i => i.Text == "Pump");
				Host.Select(basket, "Pump");
				// The reference is set in column 1 first. The rename in column 0 then keeps it, so
				// the alias becomes Pump1=Q5.0.
				Host.ClickCell(basket, pump, 1);
				Host.Type(basket, "Q5.0");
				Host.ClickCell(basket, pump, 0);
				Host.Type(basket, "Pump1");
				Assert.Equal(new[] { "Motor_On", "Speed", "Pump1" }, host.List("SG1.ItemList"));
				Assert.Equal("Pump1=Q5.0", host.List("SG1.AliasDatabase").Last());

				// Two items are selected, one question is asked, and both items are removed.
				Host.Select(basket, "Motor_On", "Pump1");
				List<string> asked = Host.Dialogs(DialogResult.Yes);
				Host.Click(host.Find<aaButton>("m_BtnRemoveItem"));
				Assert.Contains("Remove the selected items?", asked.Single());
				Assert.Equal(new[] { "Speed" }, host.List("SG1.ItemList"));
				Assert.Equal(new[] { "Speed,DB5,INT0" }, Host.Texts(basket));
			}
		}

		[Fact]
		public void AutogenAddsAGeneratedRunOfItems()
		{
			using (Host host = new Host(ProgId, "S7C_S7.txt"))
			{
				Import(host, "German");
				Basket(host, "Block Write", "BW1");
				// Area DB, size index 2, start 4, count 3. The middle dialog is answered with OK,
				// and the last one supplies DB number 5. The results step by two from the start,
				// giving W4, W6 and W8.
				Action<Form> fill = dialog =>
				{
					((ComboBox)dialog.Controls["cmbArea"]).SelectedItem = "DB";
					((ComboBox)dialog.Controls["cmbSize"]).SelectedIndex = 2;
					((NumericUpDown)dialog.Controls["numStart"]).Value = 4;
					((NumericUpDown)dialog.Controls["numCount"]).Value = 3;
					((Button)dialog.Controls["btnOk"]).PerformClick();
				};
				Action<Form> number = dialog =>
				{
					dialog.Controls["txtDBNumber"].Text = "5";
					((Button)dialog.Controls["btnOk"]).PerformClick();
				};
				List<string> seen = Host.Dialogs(fill, DialogResult.OK, number);
				Host.Click(host.Find<aaButton>("aaBtnAutogen"));
				Assert.Equal(3, seen.Count);
				Assert.Equal(new[] { "DB5_W4=DB5,W4", "DB5_W6=DB5,W6", "DB5_W8=DB5,W8" }, host.List("BW1.AliasDatabase"));

				Action<Form> bits = dialog =>
				{
					((ComboBox)dialog.Controls["cmbArea"]).SelectedItem = "E";
					((ComboBox)dialog.Controls["cmbSize"]).SelectedIndex = 0;
					// Bit items start at byte 2, bit 6, and the count is set to 3 in the third
					// dialog. After bit 7 the run goes on at byte 3, bit 0: E2.6, E2.7, E3.0.
					dialog.Controls["numStart"].Text = "2";
					dialog.Controls["numBit"].Text = "6";
					((NumericUpDown)dialog.Controls["numCount"]).Value = 0;
					((Button)dialog.Controls["btnOk"]).PerformClick();
				};
				Action<Form> count = dialog =>
				{
					((NumericUpDown)dialog.Controls["numCount"]).Value = 3;
					((Button)dialog.Controls["btnOk"]).PerformClick();
				};
				Host.Dialogs(bits, DialogResult.OK, count);
				Host.Click(host.Find<aaButton>("aaBtnAutogen"));
				// Skips the three DB5 items from the first run.
				Assert.Equal(new[] { "E2_6=E2.6", "E2_7=E2.7", "E3_0=E3.0" }, host.List("BW1.AliasDatabase").Skip(3));
			}
		}

		[Fact]
		public void OtherPagesShowWhatTheTagCreatorChangedAndTheOtherWayRound()
		{
			using (Host host = new Host(ProgId, "S7C_S7.txt"))
			{
				Import(host);
				TreeView basket = host.Find<TreeView>("treeViewBasket");
				Choose(basket, "DA Groups", "Scan Group");
				Host.Click(host.Find<aaButton>("m_BtnAddDeviceGroup"));
				Host.EditLabel(basket, "Slow");
				Basket(host, "Block Read", "BR1");
				Host.Click(host.Find<aaButton>("m_BtnAddItem"));
				Host.Type((aaListView)host.Find<ListView>("aaListViewBasket"), "Volume");
				// The basket is scrolled so that its root is no longer the top node before the
				// page is left. The Dump after returning checks only the content.
				Node(basket, "DA Groups", "Block Write", "BW1").EnsureVisible();
				Application.DoEvents();
				Assert.NotSame(basket.Nodes[0], basket.TopNode);

				TabPage scanGroup = host.Page("Scan Group");
				Assert.Equal(new[] { "<Default>", "SG1", "Slow" }, Host.Texts(Host.Find<ListView>(scanGroup, "m_PrimitiveList")).Select(t => t.Split(',')[0]));
				TabPage blockRead = host.Page("Block Read");
				Host.Select(Host.Find<ListView>(blockRead, "m_PrimitiveList"), "BR1");
				Assert.Equal(new[] { "Level,MW10", "Volume,<undefined>" }, Host.Texts(Host.Find<ListView>(blockRead, "m_AttributeList")));

				// A block read added on the Block Read page, BR9, shows in the basket after
				// returning to the Tag Creator.
				Host.Click(Host.Find<aaButton>(blockRead, "m_AddPrimitiveButton"));
				Host.Type(Host.Find<aaListView>(blockRead, "m_PrimitiveList"), "BR9");
				host.Page("Tag Creator");
				Assert.Equal("DA Groups(Scan Group(<Default> SG1 Slow) Block Read(BR1 BR9) Block Write(BW1))", Dump(basket.Nodes));
			}
		}
	}
}
