/*
 * Tests the S7 PLC editor opened on S7C_S7.txt: general tab attributes, enabling rules between the
 * ping and alarm controls, lock icons on lists, alarms, and the Scan Group, Block Read and Block
 * Write pages. Those pages are checked with their item lists and CSV import and export. Each test
 * opens its own Host and reads results back through host.Value and host.List, so it checks the
 * stored attributes and not only the text of the controls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ArchestraEditorFramework;
using Xunit;

namespace SIDirectEditors.Tests
{
	/// <summary>The S7 PLC editor, ArchestrA.S7C_S7.4 (part 002).</summary>
	public class S7PlcEditorTests
	{
		const string ProgId = "ArchestrA.S7C_S7.4";

		[Fact]
		public void TheGeneralTabEditsItsAttributes()
		{
			using (Host host = new Host(ProgId, "S7C_S7.txt"))
			{
				Assert.Equal("192.168.0.10", host.Find<aaTextBox>("aaNetworkAddress").Text);
				host.Find<aaTextBox>("aaNetworkAddress").Text = "10.0.0.5";
				// The selected index of a combo is stored as the list attribute's value: index
				// 0x10 reads back as 16, and index 2 as 2.
				host.Find<aaComboBox>("aaLTSAPFrontList").SelectedIndex = 0x10;
				host.Find<aaComboBox>("aaConnectionResourceList").SelectedIndex = 2;
				host.Find<aaCustomUpDown>("aaTSAPSlot").Value = 4;
				host.Find<aaCustomUpDown>("aaMessageTimeout").Value = 20000;
				Assert.Equal(new object[] { "10.0.0.5", 0x10, 2, 4, 20000 },
					new[] { "NetworkAddress", "LTSAPFrontList", "ConnectionResourceList", "TSAPSlot", "MessageTimeout" }.Select(a => host.Value(a)));
			}
		}

		[Fact]
		public void ThePingIntervalIsEnabledOnlyWhilePingIsOn()
		{
			using (Host host = new Host(ProgId, "S7C_S7.txt"))
			{
				aaCheckBox ping = host.Find<aaCheckBox>("aaCheckBoxPingEnabled");
				aaCustomUpDown interval = host.Find<aaCustomUpDown>("aaPingInterval");
				// Ping is off in this example, and each click on the check box toggles both
				// PingEnabled and the interval's enabled state.
				Assert.False(interval.Enabled);
				Host.Click(ping);
				Assert.True(interval.Enabled);
				Assert.Equal(true, host.Value("PingEnabled"));
				Host.Click(ping);
				Assert.False(interval.Enabled);
			}
		}

		[Fact]
		public void PlcAlarmTimeAndTheTimeDifferenceFollowTheAlarmsAndEventsChoice()
		{
			using (Host host = new Host(ProgId, "S7C_S7.txt"))
			{
				aaComboBox alarms = host.Find<aaComboBox>("aaAlarmsEventsList");
				aaCheckBox usePlcTime = host.Find<aaCheckBox>("aaCheckBoxUsePLCAlarmTime");
				aaComboBox timeDiff = host.Find<aaComboBox>("aaComboBoxAlarmTimeDiff");
				// Use PLC Alarm Time needs an alarms-and-events choice other than index 0, and the
				// time-difference box also needs that check box on. Going back to index 0 disables
				// both, even though usePlcTime is still checked.
				Assert.False(usePlcTime.Enabled);
				alarms.SelectedIndex = 1;
				Assert.True(usePlcTime.Enabled);
				Assert.False(timeDiff.Enabled);
				Host.Click(usePlcTime);
				Assert.True(timeDiff.Enabled);
				alarms.SelectedIndex = 0;
				Assert.False(usePlcTime.Enabled);
				Assert.False(timeDiff.Enabled);
			}
		}

		[Fact]
		public void TheListLockIconsCopyTheirLockToTheAttributesBehind()
		{
			using (Host host = new Host(ProgId, "S7C_S7.txt"))
			{
				// Each pair holds an icon name and its attribute, and every click is expected to
				// set that attribute's lock to 1.
				string[][] pairs = {
					new[] { "aaLTSAPFrontLockIcon", "LTSAPFront" }, new[] { "aaLTSAPBackLockIcon", "LTSAPBack" },
					new[] { "aaAlarmsAndEventsLockIcon", "AlarmsAndEvents" }, new[] { "AlarmsTimeDiffListLockIcon", "AlarmsTimeDiff" },
					new[] { "aaConnectionResourceLock", "ConnectionResource" } };
				foreach (string[] pair in pairs)
				{
					Host.Click(host.Find<aaLockIcon>(pair[0]));
					Assert.Equal((short)1, host.Value(pair[1], "lock"));
				}
			}
		}

		[Fact]
		public void TheAlarmsTabEditsTheAlarmAttributes()
		{
			using (Host host = new Host(ProgId, "S7C_S7.txt"))
			{
				Assert.IsType<DeviceIntegration.AlarmsTabPage>(host.Page("Alarms"));
				host.Find<aaCheckBox>("connectionAlarm").Checked = false;
				host.Find<aaCustomUpDown>("restartAlarmPriority").Value = 12;
				Assert.Equal(false, host.Value("ConnectionAlarm.Alarmed"));
				Assert.Equal(12, host.Value("RestartAlarm.Priority"));
			}
		}

		[Fact]
		public void AScanGroupIsAddedRemovedAndEditedInPlace()
		{
			using (Host host = new Host(ProgId, "S7C_S7.txt"))
			{
				TabPage page = host.Page("Scan Group");
				DeviceIntegration.aaDIPrimitiveListEx groups = Host.Find<DeviceIntegration.aaDIPrimitiveListEx>(page, "m_PrimitiveList");
				// Only the first three headers are checked. Row 1 is SG1, whose nine cells begin
				// with an update rate of 1000.
				Assert.Equal("Scan Group,Update Rate,Init. Value Timeout", string.Join(",", groups.Columns.Cast<ColumnHeader>().Take(3).Select(c => c.Text)));
				Assert.Equal("SG1,1000,10000,10000,0,Auto,Auto,Optimized,False", Host.Texts(groups)[1]);

				// The new group is added after SG1 and is left selected.
				Host.Click(Host.Find<aaButton>(page, "m_AddPrimitiveButton"));
				Host.Type(groups, "Fast");
				Assert.Equal(new[] { "<Default>", "SG1", "Fast" }, host.List("ScanGroupList"));
				Assert.Equal("Fast", groups.SelectedItems[0].Text);

				// The row is taken before the selection, so both cell clicks target SG1.
				ListViewItem sg1 = groups.Items[1];
				Host.Select(groups, "SG1");
				Host.ClickCell(groups, sg1, 1);
				Host.Type(groups, "250");
				Assert.Equal(250, host.Value("SG1.UpdateRateCmd"));
				// Column 5 of SG1 shows Auto, and typing Off there still leaves CyclicServices_ at
				// Auto.
				Host.ClickCell(groups, sg1, 5);
				Host.Type(groups, "Off");
				Assert.Equal("Auto", host.Value("SG1.CyclicServices_"));

				// Both <Default> and SG1 are selected, yet after one confirmation only SG1 is
				// removed. SG1's ItemList attribute then reads null.
				Host.Select(groups, "<Default>", "SG1");
				List<string> asked = Host.Dialogs(DialogResult.Yes);
				Host.Click(Host.Find<aaButton>(page, "m_RemovePrimitiveButton"));
				Assert.Equal(new[] { "<Default>", "Fast" }, host.List("ScanGroupList"));
				Assert.StartsWith("Remove Scan Group", asked.Single());
				Assert.Null(host.Value("SG1.ItemList"));
			}
		}

		[Fact]
		public void TheItemsOfAScanGroupAreAddedRemovedImportedAndExported()
		{
			using (Host host = new Host(ProgId, "S7C_S7.txt"))
			{
				TabPage page = host.Page("Scan Group");
				Host.Select(Host.Find<DeviceIntegration.aaDIPrimitiveListEx>(page, "m_PrimitiveList"), "SG1");
				aaDynamicAttributeList items = Host.Find<aaDynamicAttributeList>(page, "m_AttributeList");
				// SG1 starts with two items, and a reference can contain a comma, as DB5,INT0
				// does.
				Assert.Equal(new[] { "Motor_On,I0.0", "Speed,DB5,INT0" }, Host.Texts(items));
				aaButton export = Host.Find<aaButton>(page, "m_ItemExportAttributeButton");
				Assert.True(export.Enabled);

				// The added Valve has the reference <undefined>. Removing Motor_On asks one
				// question and takes it out of both lists.
				Host.Click(Host.Find<aaButton>(page, "m_AddAttributeButton"));
				Host.Type(items, "Valve");
				Host.Select(items, "Motor_On");
				List<string> asked = Host.Dialogs(DialogResult.Yes);
				Host.Click(Host.Find<aaButton>(page, "m_RemoveAttributeButton"));
				Assert.StartsWith("Remove Item", asked.Single());
				Assert.Equal(new[] { "Speed", "Valve" }, host.List("SG1.ItemList"));
				Assert.Equal(new[] { "Speed=DB5,INT0", "Valve=<undefined>" }, host.List("SG1.AliasDatabase"));

				string csv = Path.GetTempFileName();
				// Speed repeats its current reference and is skipped with an info message. Valve
				// conflicts with <undefined> and the Yes gives it Q4.2. The bad line is warned
				// about, and Motor_On is added back at the end. Three dialogs are recorded, with
				// the conflict prompt third.
				File.WriteAllLines(csv, new[] { "\"Speed\",\"DB5,INT0\"", "\"Valve\",\"Q4.2\"", "not a valid line", "Motor_On,I0.0" });
				asked = Host.Dialogs(csv, DialogResult.OK, DialogResult.Yes);
				Host.Click(Host.Find<aaButton>(page, "m_ItemImportAttributeButton"));
				Assert.Equal(3, asked.Count);
				Assert.StartsWith("Resolve Item Reference Conflict for 'Valve'", asked[2]);
				Assert.Equal(new[] { "Speed", "Valve", "Motor_On" }, host.List("SG1.ItemList"));
				Assert.Equal(new[] { "Speed=DB5,INT0", "Valve=Q4.2", "Motor_On=I0.0" }, host.List("SG1.AliasDatabase"));
				Assert.Equal(new[] { "Speed,DB5,INT0", "Valve,Q4.2", "Motor_On,I0.0" }, Host.Texts(items));
				Assert.Contains("Warning:   Ignoring invalid line 'not a valid line'", host.Object.Messages);
				Assert.Contains("Info: Duplicate entry ignored: Speed", host.Object.Messages);

				string exported = Path.GetTempFileName() + ".csv";
				Host.Dialogs(exported);
				Host.Click(export);
				// Both fields are quoted, so the comma in DB5,INT0 stays inside one CSV field.
				Assert.Equal(new[] { "\"Speed\",\"DB5,INT0\"", "\"Valve\",\"Q4.2\"", "\"Motor_On\",\"I0.0\"" }, File.ReadAllLines(exported));
			}
		}

		[Fact]
		public void TheScanGroupLockIsPropagatedToEveryGroup()
		{
			using (Host host = new Host(ProgId, "S7C_S7.txt"))
			{
				TabPage page = host.Page("Scan Group");
				// The lock on the scan group list is also set on the attributes of each group,
				// including <Default>.Poke.
				Host.Click(Host.Find<aaLockIcon>(page, "m_PrimitiveLock"));
				Assert.Equal((short)1, host.Value("ScanGroupList", "lock"));
				Assert.Equal((short)1, host.Value("SG1.UpdateRateCmd", "lock"));
				Assert.Equal((short)1, host.Value("<Default>.Poke", "lock"));
			}
		}

		[Fact]
		public void BlockReadsAndBlockWritesAreEditedWithTheirItems()
		{
			using (Host host = new Host(ProgId, "S7C_S7.txt"))
			{
				TabPage page = host.Page("Block Read");
				DeviceIntegration.aaDIPrimitiveListEx reads = Host.Find<DeviceIntegration.aaDIPrimitiveListEx>(page, "m_PrimitiveList");
				Assert.Equal(new[] { "BR1,5000,Line1" }, Host.Texts(reads));
				Assert.Equal("Block Read,Transaction Timeout,Access Path", string.Join(",", reads.Columns.Cast<ColumnHeader>().Select(c => c.Text)));
				Host.Click(Host.Find<aaButton>(page, "m_AddPrimitiveButton"));
				Host.Type(reads, "BR2");
				// Column 2 of the new row is Access Path.
				Host.ClickCell(reads, reads.Items[1], 2);
				Host.Type(reads, "Line2");
				Assert.Equal("Line2", host.Value("BR2.AccessPath"));

				Host.Select(reads, "BR1");
				Assert.True(Host.Find<aaButton>(page, "m_ItemExportAttributeButton").Enabled);
				aaDynamicAttributeList items = Host.Find<aaDynamicAttributeList>(page, "m_AttributeList");
				Host.Click(Host.Find<aaButton>(page, "m_AddAttributeButton"));
				Host.Type(items, "Volume");
				// BR1 starts with Level, and Volume is added after it with no reference.
				Assert.Equal(new[] { "Level", "Volume" }, host.List("BR1.ItemList"));
				string csv = Path.GetTempFileName();
				// Flow is new, Level matches its current MW10, and Volume gets MW30 through one
				// Yes. The expected ItemList order afterwards is Level, Flow, Volume.
				File.WriteAllLines(csv, new[] { "Flow,MW20", "\"Level\",\"MW10\"", "Volume,MW30" });
				Host.Dialogs(csv, DialogResult.Yes);
				Host.Click(Host.Find<aaButton>(page, "m_ItemImportAttributeButton"));
				Assert.Equal(new[] { "Level", "Flow", "Volume" }, host.List("BR1.ItemList"));
				Assert.Equal(new[] { "Level,MW10", "Flow,MW20", "Volume,MW30" }, Host.Texts(items));
				string exported = Path.GetTempFileName() + ".csv";
				Host.Dialogs(exported);
				Host.Click(Host.Find<aaButton>(page, "m_ItemExportAttributeButton"));
				// The second exported line is Flow's, with both fields quoted.
				Assert.Equal("\"Flow\",\"MW20\"", File.ReadAllLines(exported)[1]);

				Host.Select(reads, "BR1", "BR2");
				Host.Dialogs(DialogResult.Yes);
				Host.Click(Host.Find<aaButton>(page, "m_RemovePrimitiveButton"));
				Assert.Empty(host.List("BlockReadList"));

				page = host.Page("Block Write");
				DeviceIntegration.aaDIPrimitiveListEx writes = Host.Find<DeviceIntegration.aaDIPrimitiveListEx>(page, "m_PrimitiveList");
				Host.Select(writes, "BW1");
				// This is the same Host on the Block Write page. Column 1 is Transaction Timeout,
				// and the typed 9000 is stored as an integer.
				Host.ClickCell(writes, writes.Items[0], 1);
				Host.Type(writes, "9000");
				Assert.Equal(9000, host.Value("BW1.TransactionTimeOut"));
			}
		}
	}
}
