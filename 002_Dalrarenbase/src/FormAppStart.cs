namespace Dalraren.@base
{
    using System;
    using System.Windows.Forms;
    
    public class FormAppStart : Object
    {
        public static java.lang.Class[] m_classes;
        public static int m_current = 0;
        public static Form curform = null;
        /// <summary>
        /// The start screen that Program runs. A move home shows it again; closing it ends the
        /// program.
        /// </summary>
        public static Form startform = null;
        /// <summary>
        /// The applet the start screen shows; a move home shows a new one, as a new page would.
        /// </summary>
        public static DalraRenApplet startapplet = null;
        /// <summary>
        /// The screen list is static, so each new instance replaces the list for the whole program
        /// and restarts at the first screen.
        /// </summary>
        public FormAppStart(java.util.Vector in_classes)
        {
            // Constants are set up before any screen class is stored.
            Constants.initConstants();
            
            int i;
            // The array keeps the vector's order, which is the order the screens are shown in.
            m_classes = new java.lang.Class[in_classes.size()];
            for (i = 0; i < in_classes.size(); i++)
                m_classes[i] = (java.lang.Class) in_classes.elementAt(i);
            
            m_current = 0;
        }
        
        /// <summary>
        /// Makes in_form the window of an applet screen: the applet builds its components in init,
        /// goes below what the form already shows (the start bar), the form takes the size it
        /// set, and it starts; closing the form stops it.
        /// </summary>
        public static Form AppletForm(DalraRenApplet in_ap, Form in_form)
        {
            if (in_form == startform)
                startapplet = in_ap;
            in_ap.init();
            int top = 0;
            for (int i = 0; i < in_form.Controls.Count; i++)
                top = Math.Max(top, in_form.Controls[i].Bottom);
            java.awt.Dimension d = in_ap.getSize();
            in_form.ClientSize = new System.Drawing.Size(d.width, top + d.height);
            in_form.AutoScroll = true;
            in_ap.getControl().Top = top;
            in_form.Controls.Add(in_ap.getControl());
            in_form.FormClosed += delegate(object sender, FormClosedEventArgs e) { in_ap.stop(); };
            in_ap.start();
            return in_form;
        }
        
        /// <summary>
        /// Opens the screen of a page and closes the one before. The page's base name (the file
        /// name without ".html" and query: "d1040i/f1040i_fs.html" gives "f1040i_fs") picks the
        /// class in m_classes of that name, made from its java.lang.Class, else the applet of
        /// that name in Dalraren.@base (the web's "j" pages, as "dnameaddressj", name the same
        /// applet), shown in a Form; the Start applet is the start screen. A web page that names
        /// neither opens in the system's browser; another page leaves the screen: back to the
        /// start screen with the working folder's list, as Home, and from there (Exit) the
        /// program ends.
        /// </summary>
        public static void Move(String url)
        {
            String name = url;
            if (name.IndexOf('?') != -1)
                name = name.Substring(0, name.IndexOf('?'));
            name = name.Substring(Math.Max(name.LastIndexOf('/'), name.LastIndexOf('\\')) + 1);
            if (name.EndsWith(".html", StringComparison.OrdinalIgnoreCase))
                name = name.Substring(0, name.Length - 5);
            
            Form next = null;
            for (int i = 0; i < m_classes.Length && next == null; i++)
            {
                String cname = m_classes[i].getName();
                if (cname.Substring(cname.LastIndexOf('.') + 1).Equals(name, StringComparison.OrdinalIgnoreCase))
                {
                    m_current = i;
                    next = (Form) m_classes[i].newInstance();
                }
            }
            if (next == null)
            {
                Type t = AppletType(name);
                if (t == null && name.EndsWith("j"))
                    t = AppletType(name.Substring(0, name.Length - 1));
                if (t == null && startform != null && curform != startform && !url.StartsWith("http", StringComparison.OrdinalIgnoreCase))
                    t = typeof(Start);
                if (t != null && typeof(Start).IsAssignableFrom(t))
                {
                    startform.Controls.Remove(startapplet.getControl());
                    startapplet.stop();
                    next = AppletForm((DalraRenApplet) Activator.CreateInstance(t), startform);
                }
                else if (t != null)
                    next = AppletForm(DalraRenApplet.PageApplet(t, url), new Form());
                else if (curform != startform && url.StartsWith("http", StringComparison.OrdinalIgnoreCase))
                {
                    // A web page (the payment page): the system's browser shows it.
                    DalraRenApplet.showDocument(url);
                    return;
                }
            }
            Form last = curform;
            if (next == null)
            {
                // Only the start screen gets here: leaving it ends the program.
                last.Close();
                return;
            }
            curform = next;
            if (next != startform)
            {
                // A screen closed by its window, not by a move: the start screen shows again.
                next.FormClosed += delegate(object sender, FormClosedEventArgs e)
                {
                    if (curform == next && startform != null)
                    {
                        curform = startform;
                        startform.Show();
                    }
                };
            }
            next.Show();
            if (last != null && last != next)
            {
                if (last == startform)
                    last.Hide();
                else
                    last.Close();
            }
        }
        
        private static Type AppletType(String name)
        {
            Type t = typeof(DalraRenApplet).Assembly.GetType(typeof(DalraRenApplet).Namespace + "." + name, false, true);
            if (t != null && typeof(DalraRenApplet).IsAssignableFrom(t) && !typeof(DalrarenForm).IsAssignableFrom(t))
                return t;
            return null;
        }
    }
}
