/*
 * Tests the S7 controller editor opened on the S7C.txt example: values on the general tab,
 * clamping, lock and security icons, the version label, the alarms tab and read-only mode. The
 * first test runs the real EditorHost.Main and captures its console output; the others use Host.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ArchestraEditorFramework;
using Xunit;

namespace SIDirectEditors.Tests
{
	/// <summary>The S7 controller editor, ArchestrA.S7C.4 (part 003).</summary>
	public class S7CEditorTests
	{
		const string ProgId = "ArchestrA.S7C.4";

		[Fact]
		public void GeneralTabShowsTheValuesAndTheHostPrintsAChangeOnClose()
		{
			// Main runs until its window closes, so a timer reads the shown values, sets
			// RestartMax to 7 and closes the form. The timer stops itself first, so it fires only
			// once.
			StringWriter output = new StringWriter();
			TextWriter stdout = Console.Out;
			Timer timer = new Timer { Interval = 100 };
			string shown = null;
			timer.Tick += delegate
			{
				timer.Stop();
				Form window = Application.OpenForms[0];
				aaCustomUpDown heartbeat = (aaCustomUpDown)window.Controls.Find("aaS7CIOHierarchy1ConnectionHeartbeatPeriod", true)[0];
				aaCustomUpDown restartMax = (aaCustomUpDown)window.Controls.Find("aaS7CIOHierarchy1RestartMax", true)[0];
				aaCustomUpDown restartPeriod = (aaCustomUpDown)window.Controls.Find("aaS7CIOHierarchy1RestartPeriod", true)[0];
				shown = heartbeat.Value + " " + restartMax.Value + " " + restartPeriod.Value;
				restartMax.Value = 7;
				window.Close();
			};
			timer.Start();
			// Console output is redirected only around Main and restored in finally, so a failing
			// run does not leave later output going into the StringWriter.
			Console.SetOut(output);
			try
			{
				EditorHost.Main(new[] { ProgId, Host.Example("S7C.txt") });
			}
			finally
			{
				Console.SetOut(stdout);
			}
			Assert.Equal("5000 3 60000", shown);
			// Lines are trimmed before the match, so a trailing carriage return does not hide
			// "RestartMax=7".
			Assert.Contains("RestartMax=7", output.ToString().Split('\n').Select(l => l.Trim()));
		}

		[Fact]
		public void ATypedValueBeyondTheBoundsIsClamped()
		{
			using (Host host = new Host(ProgId, "S7C.txt"))
			{
				aaCustomUpDown restartMax = host.Find<aaCustomUpDown>("aaS7CIOHierarchy1RestartMax");
				// Typing 0 and raising OnLostFocus commits the text. Since 0 is below the lower
				// bound of 1, both the control and RestartMax hold 1.
				restartMax.Text = "0";
				Host.Raise(restartMax, "OnLostFocus", EventArgs.Empty);
				Assert.Equal(1m, restartMax.Value);
				Assert.Equal(1, host.Value("RestartMax"));
			}
		}

		[Fact]
		public void ALockIconTogglesTheLockButNotAParentLock()
		{
			using (Host host = new Host(ProgId, "S7C.txt"))
			{
				aaLockIcon restartMax = host.Find<aaLockIcon>("aaS7CIOHierarchy1RestartMaxLock");
				// Each click on this icon toggles the RestartMax lock between 1 and 2.
				Host.Click(restartMax);
				Assert.Equal((short)1, host.Value("RestartMax", "lock"));
				Host.Click(restartMax);
				Assert.Equal((short)2, host.Value("RestartMax", "lock"));

				// RestartPeriod starts disabled, and a click on its lock icon leaves its lock at
				// 3.
				Assert.False(host.Find<aaCustomUpDown>("aaS7CIOHierarchy1RestartPeriod").Enabled);
				Host.Click(host.Find<aaLockIcon>("aaS7CIOHierarchy1RestartPeriodLock"));
				Assert.Equal((short)3, host.Value("RestartPeriod", "lock"));
			}
		}

		[Fact]
		public void ASecurityIconMovesToTheNextClassification()
		{
			using (Host host = new Host(ProgId, "S7C.txt"))
			{
				// One click moves each attribute to the next classification: RestartReset to
				// SecuredWrite and RestartMax to Operate.
				Host.Click(host.Find<aaSecurityClassificationIcon>("aaS7CIOHierarchy1RestartResetSecurityClass"));
				Assert.Equal("SecuredWrite", host.Value("RestartReset", "security"));
				Host.Click(host.Find<aaSecurityClassificationIcon>("aaS7CIOHierarchy1RestartMaxSecurityClass"));
				Assert.Equal("Operate", host.Value("RestartMax", "security"));
			}
		}

		[Fact]
		public void TheGeneralTabShowsTheProductVersion()
		{
			using (Host host = new Host(ProgId, "S7C.txt"))
			{
				Assert.Equal("Product Version:", host.Find<aaLabel>("ProductVersionLabel").Text);
				// The expected text joins four parts with dots: component version, component
				// maintenance version, build number and build maintenance number.
				Assert.Equal(CymeTix.ComponentVersioning.ComponentVersion + "." + CymeTix.ComponentVersioning.ComponentMaintenanceVersion + "."
					+ CymeTix.Versioning.BuildNumber + "." + CymeTix.Versioning.BuildMaintenanceNumber, host.Find<aaLabel>("ProductVersionInfo").Text);
			}
		}

		[Fact]
		public void TheAlarmsTabEditsAlarmedAndPriority()
		{
			using (Host host = new Host(ProgId, "S7C.txt"))
			{
				TabPage alarms = host.Page("Alarms");
				Assert.IsType<S7CEditor.AlarmsTabPage>(alarms);
				aaCheckBox restartAlarm = host.Find<aaCheckBox>("restartAlarm");
				Assert.False(restartAlarm.Checked);
				restartAlarm.Checked = true;
				Assert.Equal(true, host.Value("RestartAlarm.Alarmed"));
				aaCustomUpDown priority = host.Find<aaCustomUpDown>("protocolFailureAlarmPriority");
				Assert.Equal(700m, priority.Value);
				// 1500 lies above the range, so the stored priority is 999.
				priority.Value = 1500;
				Assert.Equal(999, host.Value("ProtocolFailureAlarm.Priority"));
			}
		}

		[Fact]
		public void AReadOnlyEditorDisablesItsControlsAndWritesNothing()
		{
			// In read-only mode, clicks on the icons and a value set in code change nothing:
			// RestartMax stays 3, its lock stays 2 and its security stays FreeAccess.
			using (Host host = new Host(ProgId, "S7C.txt", readOnly: true))
			{
				Assert.False(host.Find<aaCustomUpDown>("aaS7CIOHierarchy1RestartMax").Enabled);
				Assert.False(host.Find<aaCheckBox>("connectionAlarm").Enabled);
				Host.Click(host.Find<aaLockIcon>("aaS7CIOHierarchy1RestartMaxLock"));
				Host.Click(host.Find<aaSecurityClassificationIcon>("aaS7CIOHierarchy1RestartMaxSecurityClass"));
				host.Find<aaCustomUpDown>("aaS7CIOHierarchy1RestartMax").Value = 9;
				Assert.Equal(new[] { "3", "2", "FreeAccess" }, new[] { host.Value("RestartMax"), host.Value("RestartMax", "lock"), host.Value("RestartMax", "security") }.Select(Convert.ToString));
			}
		}
	}
}
