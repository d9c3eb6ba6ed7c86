/*
 * Drives the batch-setup window end to end: each test builds Form1 through Start, sets its
 * controls by name, and checks the resource text, which boxes show, the backup file written on
 * close and replies from the simulated instrument. The constructor moves the process into a fresh
 * temporary directory, so Param_Backup.txt never carries over between tests, and Dispose restores
 * and deletes it. The working directory is process-wide, so the assembly turns off parallel test
 * runs. Press answers modal confirmation boxes with a timer, and PressReturn raises the Return key
 * handling directly.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using SG42_Batch_Setup;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SG42_Batch_Setup.Tests
{
	/// <summary>
	/// Drives Form1 as Program creates it, each test in a fresh working directory.
	/// </summary>
	public class Form1Tests : IDisposable
	{
		private string OldDir;
		private string TempDir;
		private Form1 Form;

		public Form1Tests()
		{
			OldDir = Directory.GetCurrentDirectory();
			TempDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(TempDir);
			Directory.SetCurrentDirectory(TempDir);
		}

		public void Dispose()
		{
			// Every test calls Start first, so Form is set here.
			Form.Dispose();
			Directory.SetCurrentDirectory(OldDir);
			Directory.Delete(TempDir, true);
		}

		private void Start()
		{
			Form = new Form1();
			Form.Show();
		}

		private T Find<T>(string name) where T : Control
		{
			// The search goes into nested children, which reaches controls inside group boxes; a
			// name that matches nothing throws on [0] and fails the test.
			return (T)Form.Controls.Find(name, true)[0];
		}

		// Presses the button and answers the confirmation box that it shows.
		private void Press(string name, DialogResult answer)
		{
			// PerformClick does not return while the modal box runs its own message loop, and this
			// timer ticks on that loop, so it can set DialogResult on the first open form that is
			// not the main window, which closes the box with the chosen answer.
			Timer Answer = new Timer();
			Answer.Interval = 100;
			Answer.Tick += (s, e) => {
				foreach (Form Box in Application.OpenForms) {
					if (Box != Form) {
						Box.DialogResult = answer;
						break;
					}
				}
			};
			Answer.Start();
			Find<Button>(name).PerformClick();
			// Disposing after the click returns stops the timer from answering any later box.
			Answer.Dispose();
		}

		private void PressReturn(string name)
		{
			// OnPreviewKeyDown is protected, so reflection calls it with Return as if the key were
			// typed in the box.
			typeof(Control).GetMethod("OnPreviewKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(Find<TextBox>(name), new object[] { new PreviewKeyDownEventArgs(Keys.Return) });
		}

		[Fact]
		public void StartWithoutBackupShowsUsbResource()
		{
			Start();
			Assert.True(Find<RadioButton>("IF_Usb").Checked);
			Assert.True(Find<GroupBox>("SerialNoBox").Visible);
			Assert.False(Find<GroupBox>("IPAddressBox").Visible);
			// With no backup file in the fresh directory, the form starts on USB with this default
			// serial.
			Assert.Equal("USB0::0x07EA::0x0303::AA194200001::Instr", Find<TextBox>("SGResource").Text);
		}

		[Fact]
		public void CloseSavesWhatIsOnScreen()
		{
			Start();
			Find<TextBox>("SerialNo").Text = "AB123";
			Find<TextBox>("SendString").Text = "FREQ?";
			Find<RadioButton>("SG4262Radio").Checked = true;
			Form.Close();
			Assert.Equal(new[] { "True", "False", "AB123", "172.20.46.1", "FREQ?", "False", "True" }, File.ReadAllLines("Param_Backup.txt"));
		}

		[Fact]
		public void StartRestoresSavedTcpIpChoice()
		{
			Start();
			Find<RadioButton>("IF_TcpIp").Checked = true;
			Find<TextBox>("IPAddress").Text = "127.0.0.1";
			Find<TextBox>("SendString").Text = "FREQ?";
			Form.Close();
			// Start replaces the Form field and Dispose only frees the last form, so the first
			// form is freed here.
			Form.Dispose();

			Start();
			Assert.True(Find<RadioButton>("IF_TcpIp").Checked);
			Assert.Equal("127.0.0.1", Find<TextBox>("IPAddress").Text);
			Assert.Equal("FREQ?", Find<TextBox>("SendString").Text);
			Assert.True(Find<GroupBox>("IPAddressBox").Visible);
			Assert.False(Find<GroupBox>("SerialNoBox").Visible);
			Assert.Equal("TCPIP0::127.0.0.1::Instr", Find<TextBox>("SGResource").Text);
		}

		[Fact]
		public void InterfaceChoiceSwitchesBoxesAndResource()
		{
			Start();
			Find<TextBox>("IPAddress").Text = "127.0.0.1";
			Find<RadioButton>("IF_TcpIp").Checked = true;
			Assert.True(Find<GroupBox>("IPAddressBox").Visible);
			Assert.False(Find<GroupBox>("SerialNoBox").Visible);
			Assert.Equal("TCPIP0::127.0.0.1::Instr", Find<TextBox>("SGResource").Text);

			Find<RadioButton>("IF_Usb").Checked = true;
			Assert.False(Find<GroupBox>("IPAddressBox").Visible);
			Assert.True(Find<GroupBox>("SerialNoBox").Visible);
			Assert.Equal("USB0::0x07EA::0x0303::AA194200001::Instr", Find<TextBox>("SGResource").Text);
		}

		[Fact]
		public void ModelChoiceChangesProductId()
		{
			Start();
			Find<RadioButton>("SG4262Radio").Checked = true;
			// Choosing SG4262 changes only the product id, from 0x0303 to 0x0304.
			Assert.Equal("USB0::0x07EA::0x0304::AA194200001::Instr", Find<TextBox>("SGResource").Text);
			Find<RadioButton>("SG4222Radio").Checked = true;
			Assert.Equal("USB0::0x07EA::0x0303::AA194200001::Instr", Find<TextBox>("SGResource").Text);
		}

		[Fact]
		public void ReturnRebuildsResourceFromTypedText()
		{
			Start();
			Find<TextBox>("SerialNo").Text = "XY42";
			PressReturn("SerialNo");
			Assert.Equal("USB0::0x07EA::0x0303::XY42::Instr", Find<TextBox>("SGResource").Text);

			Find<RadioButton>("IF_TcpIp").Checked = true;
			Find<TextBox>("IPAddress").Text = "127.0.0.1";
			PressReturn("IPAddress");
			Assert.Equal("TCPIP0::127.0.0.1::Instr", Find<TextBox>("SGResource").Text);
		}

		[Fact]
		public void IdnQueryShowsReplyOnlyWhenConfirmed()
		{
			Start();
			Press("IdnQuery", DialogResult.Yes);
			Assert.Equal("VISA stand-in,USB0::0x07EA::0x0303::AA194200001::Instr", Find<TextBox>("ResponseStr").Text);

			// A No answer must leave the reply box empty even after a Yes filled it.
			Press("IdnQuery", DialogResult.No);
			Assert.Equal("", Find<TextBox>("ResponseStr").Text);
		}

		[Fact]
		public void SendCommandSetsValuesThatQueriesReadBack()
		{
			Start();
			// The simulated instruments keep their values for the whole process by resource name,
			// so this serial, used by no other test, starts with nothing stored.
			Find<TextBox>("SerialNo").Text = "SET0001";
			Find<TextBox>("SendString").Text = "FREQ 1000;AMPL 2";
			Press("SetuptoSG", DialogResult.Yes);
			// Setting values yields no reply, so the box stays empty.
			Assert.Equal("", Find<TextBox>("ResponseStr").Text);

			Find<TextBox>("SendString").Text = "FREQ?;AMPL?";
			Press("SetuptoSG", DialogResult.Yes);
			// Both queries come back in one read, joined with ";" in the order asked: FREQ gives
			// 1000, then AMPL gives 2.
			Assert.Equal("1000;2", Find<TextBox>("ResponseStr").Text);
		}
	}
}
