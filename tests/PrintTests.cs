/*
 * Tests Print, Pay/Print and Update status against a local BillingServer. The constructor points
 * DALRAREN_SERVER at a free loopback port, starts the server there and writes a return with an ID,
 * a name and Schedule A data; Dispose stops the server and clears the static return and forms. An
 * unpaid return gets no print job and Pay/Print captions, a return the server marks paid produces
 * smith.pdf, and Update status copies the server's status into the list and the saved file.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using BillingStandIn;
using Dalraren.@base;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Print, Pay and Update status against the stand-in for the vendor's billing server.
	/// </summary>
	public class PrintTests : IDisposable
	{
		private readonly BillingServer server;
		private readonly string dir;
		private readonly TaxReturnHashtable tr;

		/// <summary>
		/// The stand-in on a free port of this machine, the program's server setting pointing at
		/// it, and a working folder with a return that itemizes deductions.
		/// </summary>
		public PrintTests()
		{
			// Port 0 makes the system choose a free port; the listener is stopped before
			// BillingServer binds that port.
			TcpListener free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			string url = "http://localhost:" + ((IPEndPoint) free.LocalEndpoint).Port + "/";
			free.Stop();
			dir = Path.Combine(Path.GetTempPath(), "printtests" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
			Directory.CreateDirectory(dir);
			Environment.SetEnvironmentVariable("DALRAREN_SERVER", url);
			Environment.SetEnvironmentVariable("DALRAREN_DIR", dir);
			Constants.backround = null;
			Constants.initConstants();
			Constants.defaultini = dir + "dalraren.ini";
			// Cleared so the post URL is taken again from the new server setting.
			DalraRenApplet.m_posturl = null;
			DalraRenApplet.Settings2 = new IniSettings();
			server = new BillingServer(url, null);
			server.Start();
			tr = new TaxReturnHashtable(dir + "smith.dal", DalraRenApplet.Settings2);
			tr.setField("einCOID", "123-45-6789");
			tr.setField("rCONAME", "PAT SMITH");
			tr.setField("rF1040_9000", "PAT SMITH");
			tr.setBoolean("rbFSCHA", true);
			tr.setField("mFSCHA_0520", "23456");
			// Flushing saves the fields to smith.dal, which the start screen and the status test
			// read from disk.
			tr.flush();
			DalraRenApplet.TaxReturn = tr;
		}

		public void Dispose()
		{
			server.Stop();
			DalraRenApplet.TaxReturn = null;
			FormAppStart.startform = null;
			FormAppStart.startapplet = null;
			FormAppStart.curform = null;
		}

		private dialog_print Print()
		{
			dialog_print print = new dialog_print();
			print.Settings = DalraRenApplet.Settings2;
			print.TaxReturn = tr;
			print.init();
			return print;
		}

		[Fact]
		public void UnpaidReturnIsRefusedPrintingAndOffersPayment()
		{
			DalrarenForm bar = new DalrarenForm(new Form());

			// A null PrintJob means the print was refused, and the missing smith.pdf confirms
			// nothing was written.
			Assert.Null(Print().PrintJob);
			Assert.Equal("Pay/Print", bar.Print.Text);
			Assert.Equal("Pay/Print All", bar.PrintAll.Text);
			Assert.False(File.Exists(dir + "smith.pdf"));
		}

		[Fact]
		public void PayPrintOnAnInterviewScreenAsksThePaymentPageForTheRegisteredReturn()
		{
			new FormAppStart(PelroRix.GetClassList.GetList());
			DalraRenApplet.Settings2.setFile("smith.dal");
			FormAppStart.Move("d1040i/f1040i_taxpayername.html");
			FormAppStart.curform.Show();
			// The Pay/Print click writes the payment page address to the console, so output is
			// captured and then restored in the finally block.
			TextWriter console = Console.Out;
			StringWriter said = new StringWriter();
			Console.SetOut(said);
			try
			{
				foreach (Control c in FormAppStart.curform.Controls)
				{
					if (c is Button && c.Text == "Pay/Print")
					{
						((Button) c).PerformClick();
					}
				}
			}
			finally
			{
				Console.SetOut(console);
				FormAppStart.curform.Close();
			}

			// The expected address holds the pid built from the same ID, product and name,
			// followed by a space.
			Assert.Contains("payprint?spid=" + DalraRenApplet.GetPid("123-45-6789", DalraRenApplet.getProduct(DalraRenApplet.TaxReturn), "PAT SMITH", "") + " ", said.ToString());
			Assert.False(File.Exists(dir + "smith.pdf"));
		}

		[Fact]
		public void PaidReturnPrintsAPdfOfItsFields()
		{
			// The server is told that this return's pid is paid, so Print goes ahead.
			server.SetStatus(DalraRenApplet.GetPid("123-45-6789", DalraRenApplet.getProduct(tr), "PAT SMITH", ""), "PRINT PAID");
			tr.setField("*FSCHA_0400", "STM001");
			tr.setField("STM001d1", "REFUND");
			tr.setField("STM001a1", "500");

			dialog_print print = Print();
			// Printing runs in the background, so the status text is polled up to 200 times at 50
			// ms, about 10 s.
			for (int i = 0; i < 200 && !print.status.getText().StartsWith("Printed"); i++)
			{
				System.Threading.Thread.Sleep(50);
			}

			// Reading with a fixed single-byte code page keeps the PDF's bytes searchable as text.
			string pdf = File.ReadAllText(dir + "smith.pdf", System.Text.Encoding.GetEncoding(28591));
			Assert.Contains("/Contents (23456)", pdf);
			// The PDF string writes the space as the octal escape \040.
			Assert.Contains("/Contents (PAT\\040SMITH)", pdf);
			Assert.Contains("/Contents (REFUND)", pdf);
		}

		[Fact]
		public void UpdateStatusShowsTheServersStatus()
		{
			using (PelroRix.fstart screen = new PelroRix.fstart())
			{
				Start start = (Start) FormAppStart.startapplet;
				// Waits up to about 5 s for the start screen to finish loading its list of
				// returns.
				for (int i = 0; i < 100 && start.slist_cnt < start.slist.Length; i++)
				{
					System.Threading.Thread.Sleep(50);
				}
				start.list1.select(0);

				start.UpdateStatus_MouseClicked(null);

				Assert.EndsWith("PAT SMITH ELF NOT PAID", start.list1.getItem(0));
				// Reopening the file from disk shows that the status was saved to the return, not
				// only shown in the list.
				Assert.Equal("ELF NOT PAID", new TaxReturnHashtable(dir + "smith.dal", null).getField("sstatus"));
			}
		}
	}
}
