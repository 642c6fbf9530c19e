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
    }
}
