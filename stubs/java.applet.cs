// Replaces part of the J# runtime: java.applet.Applet, a panel with init/start/stop whose parameters come from
// a table the host fills, and whose code base is a setting that points at this machine.
using System;
using System.Collections.Generic;

namespace java.applet
{
    public class Applet : java.awt.Panel
    {
        // The <param> table; the host fills it before init. Names are matched without regard to case.
        public readonly Dictionary<string, string> Parameters = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        // Where the applet was loaded from; the host may point it elsewhere.
        public Uri CodeBase = new Uri("http://localhost/");

        public Applet() { }

        public virtual void init() { }
        public virtual void start() { }
        public virtual void stop() { }

        public string getParameter(string name)
        {
            string value;
            return name != null && Parameters.TryGetValue(name, out value) ? value : null;
        }

        public java.net.URL getCodeBase() { return new java.net.URL(CodeBase); }

        // The browser's status line: a line below the applet in the window that shows it, there from the first
        // message until the applet leaves the window; the message also goes to the trace output.
        private System.Windows.Forms.Label status;

        public void showStatus(string msg)
        {
            System.Diagnostics.Trace.WriteLine(msg);
            System.Windows.Forms.Control host = Parent;
            if (status == null && host != null)
            {
                status = new System.Windows.Forms.Label { Bounds = new System.Drawing.Rectangle(Left, Bottom, Width, 20), BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D };
                host.Controls.Add(status);
                host.ClientSize = new System.Drawing.Size(host.ClientSize.Width, Math.Max(host.ClientSize.Height, status.Bottom));
                ParentChanged += delegate { host.Controls.Remove(status); status = null; };
            }
            if (status != null) status.Text = msg;
        }

        public void resize(int width, int height) { setSize(width, height); }
    }
}
