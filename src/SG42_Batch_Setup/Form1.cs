/*
 * Builds a VISA resource string from the chosen model, interface and serial number or IP address,
 * and opens it to send a command or an identification query. Every handler that changes one of
 * these inputs recomputes the string through GetSG42VisaRes and shows it in SGResource. Inputs
 * persist in a text file that is read on load and written on close, in the same fixed order of
 * seven lines. Each send opens the resource, writes, reads if a reply is expected, and closes it
 * in a finally block.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Ivi.Visa.Interop;

namespace SG42_Batch_Setup
{
	public partial class Form1 : Form
	{
		public Form1()
		{
			InitializeComponent();
		}

		private void Form1_Load(object sender, EventArgs e)
		{
			LoadParameter("Param_Backup.txt");
			
			// The designer checks USB before this handler is attached, so no event fires while USB
			// stays checked, and restoring TCP/IP runs it before TCP/IP is checked. Calling it here,
			// whichever interface is checked, sets box visibility and the resource text.
			IF_Usb_CheckedChanged(sender,e);
		}

		private void Form1_FormClosed(object sender, FormClosedEventArgs e)
		{
			SaveParameter("Param_Backup.txt");
		}

		/// <summary>
		/// Line order must match LoadParameter: USB flag, TCP/IP flag, serial, IP, command, SG-4222
		/// flag, SG-4262 flag. Booleans are written as "True" or "False", which bool.Parse reads
		/// back.
		/// </summary>
		private void SaveParameter(string fn)
		{
			using (StreamWriter sw = new StreamWriter(fn)) {
				sw.WriteLine(IF_Usb.Checked);
				sw.WriteLine(IF_TcpIp.Checked);
				sw.WriteLine(SerialNo.Text);
				sw.WriteLine(IPAddress.Text);
				sw.WriteLine(SendString.Text);
				sw.WriteLine(SG4222Radio.Checked);
				sw.WriteLine(SG4262Radio.Checked);
			}
		}

		/// <summary>
		/// A missing file leaves the designer defaults in place. A file with fewer than seven lines
		/// makes ReadLine return null, and bool.Parse then throws.
		/// </summary>
		private void LoadParameter(string fn)
		{
			if (File.Exists(fn) == true) {
				using (StreamReader sr = new StreamReader(fn)) {
					IF_Usb.Checked = bool.Parse(sr.ReadLine());
					IF_TcpIp.Checked = bool.Parse(sr.ReadLine());
					SerialNo.Text = sr.ReadLine();
					IPAddress.Text = sr.ReadLine();
					SendString.Text = sr.ReadLine();
					SG4222Radio.Checked = bool.Parse(sr.ReadLine());
					SG4262Radio.Checked = bool.Parse(sr.ReadLine());
				}
			}
		}

		private void SetuptoSG_Click(object sender, EventArgs e)
		{
			ResourceManager rm = new ResourceManagerClass();
			IMessage sg4200;
			string VisaSgRes;

			/*
			装置と通信インターフェースに対応したVISAリソースの作成!
			*/
			VisaSgRes = GetSG42VisaRes(SG4222Radio.Checked, IF_Usb.Checked, IF_TcpIp.Checked, SerialNo.Text, IPAddress.Text, "");
			SGResource.Text = VisaSgRes;
			// Answering No returns before any resource is opened.
			if (MessageBox.Show("SG リソース<" + VisaSgRes + ">をオープンします", "確認", MessageBoxButtons.YesNo) == DialogResult.No) return;

			// 装置と接続
			sg4200 = (IMessage)rm.Open(VisaSgRes, AccessMode.NO_LOCK, 0, "");

			// コマンド送信(送信後、ResponseStringに結果を表示)

			try {
				sg4200.WriteString(SendString.Text);

				// Only a command containing "?" is read back, so plain setting commands are
				// written without waiting for a reply.
				if(SendString.Text.IndexOf("?") >= 0) ResponseStr.Text = sg4200.ReadString(1000);
			} finally {
				// 切断
				sg4200.Close();
			}
		}

		/// <summary>
		/// Fires whenever SG-4222 toggles in either direction, so selecting SG-4262 also refreshes
		/// the text.
		/// </summary>
		private void SG4222Radio_CheckedChanged(object sender, EventArgs e)
		{
			SGResource.Text = GetSG42VisaRes(SG4222Radio.Checked, IF_Usb.Checked, IF_TcpIp.Checked, SerialNo.Text, IPAddress.Text, "");
		}

		private string GetSG42VisaRes(Boolean sgtype,Boolean ifusb,Boolean iftcp,string serialno,string IPAddress,string gpibadd)
		{
			string VisaResource;

			if (ifusb == true) {
				if(sgtype == true)
					VisaResource = "USB0::0x07EA::0x0303::" + serialno + "::Instr";
				else
					VisaResource = "USB0::0x07EA::0x0304::" + serialno + "::Instr";
			} else {
				if (iftcp == true) VisaResource = "TCPIP0::" + IPAddress + "::Instr";
				else VisaResource = "";
			}
			return VisaResource;
		}

		/// <summary>
		/// Leaves the resource text to IF_Usb_CheckedChanged, which also fires because USB toggles
		/// in the same group.
		/// </summary>
		private void IF_TcpIp_CheckedChanged(object sender, EventArgs e)
		{
			if (IF_TcpIp.Checked == true) {
				SerialNoBox.Visible = false;
				IPAddressBox.Visible = true;
			} else {
				IPAddressBox.Visible = false;
			}
		}

		/// <summary>
		/// Recomputes the text whether USB was checked or unchecked, so switching to TCP/IP is
		/// covered here too.
		/// </summary>
		private void IF_Usb_CheckedChanged(object sender, EventArgs e)
		{
			if (IF_Usb.Checked == true) {
				SerialNoBox.Visible = true;
				IPAddressBox.Visible = false;
			} else {
				SerialNoBox.Visible = false;
			}
			SGResource.Text = GetSG42VisaRes(SG4222Radio.Checked, IF_Usb.Checked, IF_TcpIp.Checked, SerialNo.Text, IPAddress.Text, "");
		}

		/// <summary>
		/// Typing alone leaves the shown resource stale until Enter is pressed or a send rebuilds
		/// it.
		/// </summary>
		private void SerialNo_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				SGResource.Text = GetSG42VisaRes(SG4222Radio.Checked, IF_Usb.Checked, IF_TcpIp.Checked, SerialNo.Text, IPAddress.Text, "");
		}

		private void IPAddress_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				SGResource.Text = GetSG42VisaRes(SG4222Radio.Checked, IF_Usb.Checked, IF_TcpIp.Checked, SerialNo.Text, IPAddress.Text, "");
		}

		private void IdnQuery_Click(object sender, EventArgs e)
		{
			ResourceManager rm = new ResourceManagerClass();
			IMessage sg4200;
			string VisaSgRes;

			// Cleared first, so an old reply does not remain if opening or reading fails.
			ResponseStr.Text = "";

			/*
			装置と通信インターフェースに対応したVISAリソースの作成!
			*/
			VisaSgRes = GetSG42VisaRes(SG4222Radio.Checked, IF_Usb.Checked, IF_TcpIp.Checked, SerialNo.Text, IPAddress.Text, "");
			SGResource.Text = VisaSgRes;
			if (MessageBox.Show("SG リソース<" + VisaSgRes + ">をオープンします", "確認", MessageBoxButtons.YesNo) == DialogResult.No) return;

			// 装置と接続
			sg4200 = (IMessage)rm.Open(VisaSgRes, AccessMode.NO_LOCK, 0, "");

			// "*idn?"問い合わせ送信後、ResponseStringに結果を表示

			try {
				sg4200.WriteString("*IDN?");
				ResponseStr.Text = sg4200.ReadString(1000);
			} finally {
				// 切断
				sg4200.Close();
			}
		}
	}
}
