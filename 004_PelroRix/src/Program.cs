using System;
using System.Runtime.InteropServices;
using Dalraren.@base;

namespace PelroRix
{
/** 
 * This is the entry point for the application.
 * It creates a new form window, passes the target to it, and then runs the form.
 */
public class Program
{
	/// <summary>
	/// Windows Forms needs a single-threaded apartment on the thread that runs the forms.
	/// </summary>
	[STAThread]
	public static void main(string[] args)
	{
		// Visual styles and the text rendering default must be set before any window is created.
		System.Windows.Forms.Application.EnableVisualStyles();
		System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
		java.util.Vector classes=GetClassList.GetList();
		// The summary screen is added after the shared list, so it is registered last.
		classes.addElement(java.lang.Class.FromType(typeof(fsummary)));
		// On Windows, version major 6 and above is Vista or later. RegisterApplicationRestart only
		// exists in kernel32 from Vista on, so older systems, and other systems, must skip the call.
		int osMajor=System.Environment.OSVersion.Version.Major;
		if (osMajor>5 && System.Environment.OSVersion.Platform==PlatformID.Win32NT)
		{
			// added 2015 to allow the restart manager to restart if we crash
			RegisterApplicationRestart("",3);
		}
		// FormAppStart receives the complete class list before the first form runs.
		new FormAppStart(classes);
		System.Windows.Forms.Application.Run(new fstart());
	}

	/// <summary>
	/// This is the real entry point. It only forwards to main, so the start-up steps live in one
	/// place.
	/// </summary>
	[STAThread]
	private static void Main(string[] args)
	{
		main(args);
	}
    /// <summary>
    /// Indicates if the specified application should be restarted in case of a 
    /// reboot. The restart is subject to some restrictions:
    /// <list type="bullet">
    ///		<item><description>The application must be a registered recovery application. It is considered registered if it has previously called the <c>Alphaleonis.Win32.Filesystem.Kernel32.RegisterApplicationRecoveryCallback(ApplicationRecoveryCallback, Object, UInt32, ApplicationRecoveryFlags)</c> method.</description></item>
    ///		<item><description>The process that called this method must be running in the same desktop as the user interface.</description></item>
    ///		<item><description>Only one call to this method is allowed from each process.</description></item>
    ///		<item><description>The process that calls this method is limited to one call. If it is called again, the parameters specified in the previous call are replaced.</description></item>
    ///		<item><description>No guarantee is made that the application will be restarted. The call will fail if restarts are disabled by group policy or if restarts are disabled in the registry. The registry key that controls this behavior is <c>HKEY_LOCAL_MACHINE\Software\Microsoft\Windows\Windows Error Reporting\Restart Application</c>. Restarts are disabled by default on Windows XP Service Pack 2 (SP2), Windows Server 2003, and Windows XP Professional x64 Edition. In addition, restarts are always disabled for 24 hours after an application and the system have undergone two consecutive unsuccessful restart attempts.</description></item>
    ///		<item><description>If registered with the ApplicationRecoveryInProgress function, the application must periodically ping the recovery manager by using the <c>Alphaleonis.Win32.Filesystem.Kernel32.ApplicationRecoveryInProgress</c> method</description></item>
    ///		<item><description>If no pings are detected, the recovery manager will assume that the application has become unresponsive and will attempt to terminate the application.</description></item>
    /// </list>
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "RegisterApplicationRestart", CharSet = CharSet.Ansi)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public static extern int  RegisterApplicationRestart([MarshalAsAttribute(UnmanagedType.LPWStr)]string pwzCommandLine, Int32 dwFlags);

}
}
