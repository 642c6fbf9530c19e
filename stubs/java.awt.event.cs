// Replaces part of the J# runtime: java.awt.event (the events and listeners the screens use); the events are
// raised by java.awt.Component from its Windows Forms control's own events.
namespace java.awt.@event
{
    public class ActionEvent : java.util.EventObject
    {
        internal ActionEvent(object source) : base(source) { }
    }

    public class FocusEvent : java.util.EventObject
    {
        internal FocusEvent(object source) : base(source) { }
    }

    public class ItemEvent : java.util.EventObject
    {
        internal ItemEvent(object source) : base(source) { }
    }

    public class KeyEvent : java.util.EventObject
    {
        internal KeyEvent(object source) : base(source) { }
    }

    public class MouseEvent : java.util.EventObject
    {
        private readonly int clickCount;
        internal MouseEvent(object source, int clickCount) : base(source) { this.clickCount = clickCount; }
        public int getClickCount() { return clickCount; }
    }

    public interface ActionListener
    {
        void actionPerformed(ActionEvent e);
    }

    public interface ItemListener
    {
        void itemStateChanged(ItemEvent e);
    }

    // Only focusGained is part of the interface as the project implements it; Component also calls
    // focusLost on a FocusAdapter.
    public interface FocusListener
    {
        void focusGained(FocusEvent e);
    }

    public interface MouseListener
    {
        void mouseClicked(MouseEvent e);
        void mouseEntered(MouseEvent e);
        void mouseExited(MouseEvent e);
    }

    public abstract class FocusAdapter : FocusListener
    {
        public virtual void focusGained(FocusEvent e) { }
        public virtual void focusLost(FocusEvent e) { }
    }

    public abstract class MouseAdapter : MouseListener
    {
        public virtual void mouseClicked(MouseEvent e) { }
        public virtual void mouseEntered(MouseEvent e) { }
        public virtual void mouseExited(MouseEvent e) { }
    }

    public interface KeyListener
    {
        void keyTyped(KeyEvent e);
    }

    public abstract class KeyAdapter : KeyListener
    {
        public virtual void keyTyped(KeyEvent e) { }
    }
}
