/*
 * Drives the S7-200 PLC editor through a Host opened on the S7C_S7_200.txt example object, and
 * checks that edits made in the controls reach the object's attributes. Each test opens its own
 * Host in a using block. Results are read back with host.Value by attribute name, and with the
 * "lock" selector for locks. The Tsap helper folds the four TSAP combo boxes into one string, so
 * the default-TSAP tests can compare their text and enabled state in a single assert.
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
	/// <summary>The S7-200 PLC editor, ArchestrA.S7C_S7_200.3 (part 001).</summary>
	public class S7200PlcEditorTests
	{
		const string ProgId = "ArchestrA.S7C_S7_200.3";
		/// <summary>
		/// The order of these names sets the order of the four fields in the string that Tsap
		/// returns.
		/// </summary>
		static readonly string[] TsapLists = { "aaLTSAPFrontList", "aaLTSAPBackList", "aaConnectionResourceList", "aaTSAPRackSlotList" };

		/// <summary>
		/// Joins the text of each combo with spaces and adds "-" to any combo that is disabled.
		/// With all four enabled and showing 01, 00, 03 and 00, the result is "01 00 03 00".
		/// </summary>
		static string Tsap(Host host)
		{
			return string.Join(" ", TsapLists.Select(n => host.Find<aaComboBox>(n)).Select(c => c.Text + (c.Enabled ? "" : "-")));
		}

		[Fact]
		public void TheGeneralTabEditsConnectionTimeoutsRestartAndPing()
		{
			using (Host host = new Host(ProgId, "S7C_S7_200.txt"))
			{
				host.Find<aaTextBox>("aaNetworkAddress").Text = "10.1.1.1";
				host.Find<aaCustomUpDown>("aaConnectionTimeout").Value = 40000;
				host.Find<aaCustomUpDown>("aaS7C_S7_200IOHierarchy1RestartPeriod").Value = 1000;
				aaCustomUpDown interval = host.Find<aaCustomUpDown>("aaPingInterval");
				// The ping interval starts enabled in this example, and clearing PingEnabled must
				// disable it. The 120 typed while it was enabled is still expected in PingInterval
				// afterwards.
				Assert.True(interval.Enabled);
				interval.Value = 120;
				host.Find<aaCheckBox>("aaPingEnabled").Checked = false;
				Assert.False(interval.Enabled);
				// The attribute names follow the order of the expected array: the address and the
				// three numbers come back exactly as set, and PingEnabled comes back as false.
				Assert.Equal(new object[] { "10.1.1.1", 40000, 1000, 120, false },
					new[] { "NetworkAddress", "ConnectionTimeout", "RestartPeriod", "PingInterval", "PingEnabled" }.Select(a => host.Value(a)));
			}
		}

		[Fact]
		public void UseDefaultTsapSetsAndLocksTheTsapLists()
		{
			using (Host host = new Host(ProgId, "S7C_S7_200.txt"))
			{
				// Before the check box is touched, all four lists are enabled and show the
				// example's own values.
				Assert.Equal("01 00 03 00", Tsap(host));
				aaCheckBox useDefault = host.Find<aaCheckBox>("aaCheckBoxUseDefaultTSAP");
				useDefault.Checked = true;
				// Checking Use Default TSAP overwrites and disables all four lists. Each list's
				// text is the two-digit hex form of the stored value: 77 is 0x4D and 87 is 0x57.
				Assert.Equal("4D- 57- 4D- 57-", Tsap(host));
				Assert.Equal(new object[] { true, 77, 87, 77, 87 },
					new[] { "_UseDefaultTSAP", "LTSAPFrontList", "LTSAPBackList", "ConnectionResourceList", "TSAPRackSlot" }.Select(a => host.Value(a)));
				// Unchecking enables the lists again and restores the values held before.
				// ConnectionResourceList returns to 3 instead of keeping 77.
				useDefault.Checked = false;
				Assert.Equal("01 00 03 00", Tsap(host));
				Assert.Equal(3, host.Value("ConnectionResourceList"));
			}

			// Copies the example with only the _UseDefaultTSAP line set to true. This shows that a
			// true value loaded from the object locks the lists when the editor opens, not only
			// after a click.
			string saved = Path.GetTempFileName();
			File.WriteAllLines(saved, File.ReadAllLines(Host.Example("S7C_S7_200.txt")).Select(l => l == "_UseDefaultTSAP=false" ? "_UseDefaultTSAP=true" : l));
			using (Host host = new Host(ProgId, saved))
				Assert.Equal("4D- 57- 4D- 57-", Tsap(host));
		}

		[Fact]
		public void TheTsapLockIconsCopyTheirLockAndLockUseDefaultTsapWithThem()
		{
			using (Host host = new Host(ProgId, "S7C_S7_200.txt"))
			{
				aaLockIcon useDefault = host.Find<aaLockIcon>("useDefaultTSAPLockIcon");
				// Locking one TSAP field also sets the Use Default TSAP icon and its attribute to
				// 1.
				Host.Click(host.Find<aaLockIcon>("aaLockIconLTSAPFront"));
				Assert.Equal((short)1, host.Value("LTSAPFront", "lock"));
				Assert.Equal((short)1, useDefault.GetLockState());
				Assert.Equal((short)1, host.Value("_UseDefaultTSAP", "lock"));

				// The rack/slot icon carries its lock to TSAPRack and TSAPSlot as well as to
				// TSAPRackSlot.
				Host.Click(host.Find<aaLockIcon>("TSAPRackSlotLockIcon"));
				Assert.Equal(new[] { "1", "1", "1" }, new[] { "TSAPRackSlot", "TSAPRack", "TSAPSlot" }.Select(a => Convert.ToString(host.Value(a, "lock"))));
				Host.Click(host.Find<aaLockIcon>("aaLockIconConnectionResource"));
				Host.Click(host.Find<aaLockIcon>("aaLockIconLTSAPBack"));
				Assert.Equal(new[] { "1", "1" }, new[] { "ConnectionResource", "LTSAPBack" }.Select(a => Convert.ToString(host.Value(a, "lock"))));

				// With the four field icons at 1, a click on Use Default TSAP switches its own
				// lock to 2. Every field attribute and its list attribute are then expected at 1.
				Host.Click(useDefault);
				Assert.Equal((short)2, host.Value("_UseDefaultTSAP", "lock"));
				string[] cascaded = { "LTSAPFrontList", "LTSAPFront", "LTSAPBackList", "LTSAPBack", "ConnectionResourceList", "ConnectionResource", "TSAPRackSlot", "TSAPRack", "TSAPSlot" };
				Assert.All(cascaded, a => Assert.Equal((short)1, host.Value(a, "lock")));
				// A field can still be changed on its own afterwards: LTSAPFront goes to 2 while
				// the other fields keep 1.
				Host.Click(host.Find<aaLockIcon>("aaLockIconLTSAPFront"));
				Assert.Equal((short)2, host.Value("LTSAPFront", "lock"));

				// A second click on Use Default TSAP sets every field attribute back to 1,
				// including LTSAPFront. The four field icons show 1 again as well.
				Host.Click(useDefault);
				Assert.All(cascaded, a => Assert.Equal((short)1, host.Value(a, "lock")));
				Assert.All(new[] { "aaLockIconLTSAPFront", "aaLockIconLTSAPBack", "aaLockIconConnectionResource", "TSAPRackSlotLockIcon" },
					i => Assert.Equal((short)1, host.Find<aaLockIcon>(i).GetLockState()));
			}
		}

		[Fact]
		public void TheAlarmsScanGroupAndBlockReadPagesAreTheS7PlcOnes()
		{
			using (Host host = new Host(ProgId, "S7C_S7_200.txt"))
			{
				// The Alarms page here is the DeviceIntegration one, while Scan Group and Block
				// Read use the S7C_S7Editor pages.
				Assert.IsType<DeviceIntegration.AlarmsTabPage>(host.Page("Alarms"));
				host.Find<aaCheckBox>("restartAlarm").Checked = true;
				Assert.Equal(true, host.Value("RestartAlarm.Alarmed"));

				TabPage page = host.Page("Scan Group");
				Assert.IsType<S7C_S7Editor.SICustomScanGroupTabPage>(page);
				// A new scan group whose name is typed at once is stored after <Default> in
				// ScanGroupList.
				Host.Click(Host.Find<aaButton>(page, "m_AddPrimitiveButton"));
				Host.Type(Host.Find<aaListView>(page, "m_PrimitiveList"), "SG2");
				Assert.Equal(new[] { "<Default>", "SG2" }, host.List("ScanGroupList"));

				page = host.Page("Block Read");
				Assert.IsType<S7C_S7Editor.BlockReadTabPage>(page);
				// The example's single block read shows as name, transaction timeout and access
				// path.
				Assert.Equal(new[] { "BR1,5000,Line1" }, Host.Texts(Host.Find<ListView>(page, "m_PrimitiveList")));
			}
		}

		[Fact]
		public void TheBlockWritePageEditsBlockWritesAndTheirItems()
		{
			using (Host host = new Host(ProgId, "S7C_S7_200.txt"))
			{
				TabPage page = host.Page("Block Write");
				Assert.IsType<DeviceIntegration.BlockWriteTabPage>(page);
				// Every button and lock icon must lie fully inside the page's client area. The
				// control's name is the failure message, so an assert failure names the control
				// that is out of bounds.
				Assert.All(Host.All(page).Where(c => c is aaButton || c is aaLockIcon),
					c => Assert.True(page.ClientRectangle.Contains(page.RectangleToClient(c.RectangleToScreen(c.ClientRectangle))), c.Name));
				DeviceIntegration.aaDIPrimitiveListEx writes = Host.Find<DeviceIntegration.aaDIPrimitiveListEx>(page, "m_PrimitiveList");
				Assert.Equal("Block Write,Transaction Timeout,Access Path", string.Join(",", writes.Columns.Cast<ColumnHeader>().Select(c => c.Text)));
				Host.Click(Host.Find<aaButton>(page, "m_AddPrimitiveButton"));
				Host.Type(writes, "BW2");
				Assert.Equal(new[] { "BW1", "BW2" }, host.List("BlockWriteList"));
				// Column 1 is Transaction Timeout and column 2 is Access Path, as the header check
				// above shows. The typed text lands on the BW2 attributes.
				Host.ClickCell(writes, writes.Items[1], 1);
				Host.Type(writes, "7000");
				Host.ClickCell(writes, writes.Items[1], 2);
				Host.Type(writes, "Line2");
				Assert.Equal(new[] { "7000", "Line2" }, new[] { host.Value("BW2.TransactionTimeOut"), host.Value("BW2.AccessPath") }.Select(Convert.ToString));

				Host.Select(writes, "BW1");
				Assert.True(Host.Find<aaButton>(page, "m_ItemExportAttributeButton").Enabled);
				aaDynamicAttributeList items = Host.Find<aaDynamicAttributeList>(page, "m_AttributeList");
				Assert.Equal(new[] { "Valve,Q0.1" }, Host.Texts(items));
				// Pump is added before the import, so the CSV meets two names that already exist:
				// Valve and Pump.
				Host.Click(Host.Find<aaButton>(page, "m_AddAttributeButton"));
				Host.Type(items, "Pump");

				string csv = Path.GetTempFileName();
				// The CSV has Pump and Heater quoted, Mixer without a reference, and Valve
				// unquoted. The answers are OK for the file, Yes to the first conflict and No to
				// the second; the conflict prompts are expected third and fourth, Valve before
				// Pump. Valve takes Q0.4 and ends up after Heater, Pump keeps <undefined>, Heater
				// is added, and Mixer is dropped with a warning.
				File.WriteAllLines(csv, new[] { "\"Pump\",\"Q0.2\"", "\"Mixer\"", "\"Heater\",\"Q0.3\"", "Valve,Q0.4" });
				List<string> asked = Host.Dialogs(csv, DialogResult.OK, DialogResult.Yes, DialogResult.No);
				Host.Click(Host.Find<aaButton>(page, "m_ItemImportAttributeButton"));
				Assert.StartsWith("Resolve Item Reference Conflict for 'Valve'", asked[2]);
				Assert.StartsWith("Resolve Item Reference Conflict for 'Pump'", asked[3]);
				Assert.Contains("Warning:   Ignoring invalid line '\"Mixer\"'", host.Object.Messages);
				Assert.Equal(new[] { "Pump,<undefined>", "Heater,Q0.3", "Valve,Q0.4" }, Host.Texts(items));

				// Removing Valve asks one question, and Valve leaves both ItemList and
				// AliasDatabase.
				Host.Select(items, "Valve");
				asked = Host.Dialogs(DialogResult.Yes);
				Host.Click(Host.Find<aaButton>(page, "m_RemoveAttributeButton"));
				Assert.StartsWith("Remove Item", asked.Single());
				Assert.Equal(new[] { "Pump", "Heater" }, host.List("BW1.ItemList"));
				Assert.Equal(new[] { "Pump=<undefined>", "Heater=Q0.3" }, host.List("BW1.AliasDatabase"));

				// The export writes each item as two quoted fields, with <undefined> exported as
				// it stands.
				string exported = Path.GetTempFileName() + ".csv";
				Host.Dialogs(exported);
				Host.Click(Host.Find<aaButton>(page, "m_ItemExportAttributeButton"));
				Assert.Equal(new[] { "\"Pump\",\"<undefined>\"", "\"Heater\",\"Q0.3\"" }, File.ReadAllLines(exported));

				// Removing both block writes at once asks a single question and leaves
				// BlockWriteList empty.
				Host.Select(writes, "BW1", "BW2");
				asked = Host.Dialogs(DialogResult.Yes);
				Host.Click(Host.Find<aaButton>(page, "m_RemovePrimitiveButton"));
				Assert.StartsWith("Remove Block Write", asked.Single());
				Assert.Empty(host.List("BlockWriteList"));
			}
		}
	}
}
