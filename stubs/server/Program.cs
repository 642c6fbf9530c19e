// Starts the stand-in for the vendor's registration and payment server (BillingServer in stubs)
// at the program's setting DALRAREN_SERVER (default http://localhost:8080/), serving the print
// templates copied beside it, until the process is ended.
using System;
using System.Threading;

namespace BillingStandIn
{
	public static class Program
	{
		public static void Main(string[] args)
		{
			string prefix = Environment.GetEnvironmentVariable("DALRAREN_SERVER");
			if (string.IsNullOrEmpty(prefix))
				prefix = "http://localhost:8080/";
			new BillingServer(prefix, args.Length > 0 ? args[0] : null).Start();
			Console.WriteLine("Billing stand-in answering at " + prefix);
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
