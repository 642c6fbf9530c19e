// Replaces part of the J# runtime: java.awt over Windows Forms. Each component is backed by a Windows Forms
// control that holds its text, items, state, bounds, colours and fonts; containers place children at the
// bounds they are given (null layout); listeners are called from the control's own events.
using System;
using System.Collections.Generic;
using java.awt.@event;
using WF = System.Windows.Forms;
using SD = System.Drawing;

namespace java.awt
{
    public interface LayoutManager
    {
    }

    public class Color
    {
        public static readonly Color lightGray = new Color(192, 192, 192);

        private readonly int value;

        public Color(int r, int g, int b) { value = unchecked((int)0xFF000000) | ((r & 0xFF) << 16) | ((g & 0xFF) << 8) | (b & 0xFF); }

        public int getRed() { return (value >> 16) & 0xFF; }
        public int getGreen() { return (value >> 8) & 0xFF; }
        public int getBlue() { return value & 0xFF; }

        // 0xAARRGGBB, alpha in the top byte.
        public int getRGB() { return value; }

        internal SD.Color ToNet() { return SD.Color.FromArgb(value); }

        // The project's Windows Forms code assigns these colours to BackColor and ForeColor.
        public static implicit operator SD.Color(Color c) { return c.ToNet(); }
    }

    public class Font
    {
        public const int PLAIN = 0;
        public const int BOLD = 1;

        private readonly string name;
        private readonly int style;
        private readonly int size;
        private SD.Font font;

        public Font(string name, int style, int size)
        {
            this.name = name ?? "Default";
            this.style = style;
            this.size = size;
        }

        public string getName() { return name; }
        public int getSize() { return size; }
        public bool isBold() { return (style & BOLD) != 0; }

        // Java's logical names to the generic families; the size is in pixels, as Java draws it.
        internal SD.Font ToNet()
        {
            if (font != null) return font;
            SD.FontFamily family;
            switch (name.ToLowerInvariant())
            {
                case "serif": case "timesroman": family = SD.FontFamily.GenericSerif; break;
                case "monospaced": case "dialoginput": case "courier": family = SD.FontFamily.GenericMonospace; break;
                case "dialog": case "sansserif": case "helvetica": case "default": family = SD.FontFamily.GenericSansSerif; break;
                default:
                    try { family = new SD.FontFamily(name); }
                    catch (ArgumentException) { family = SD.FontFamily.GenericSansSerif; }
                    break;
            }
            SD.FontStyle fs = (style & BOLD) != 0 ? SD.FontStyle.Bold : SD.FontStyle.Regular;
            if ((style & 2) != 0) fs |= SD.FontStyle.Italic;
            return font = new SD.Font(family, System.Math.Max(size, 1), fs, SD.GraphicsUnit.Pixel);
        }
    }

    public class Point
    {
        public int x;
        public int y;
        internal Point(int x, int y) { this.x = x; this.y = y; }
    }

    public class Dimension
    {
        public int width;
        public int height;
        internal Dimension(int width, int height) { this.width = width; this.height = height; }
    }

    public class Rectangle
    {
        public int x;
        public int y;
        internal int width;
        internal int height;
        internal Rectangle(int x, int y, int width, int height) { this.x = x; this.y = y; this.width = width; this.height = height; }
    }

    public class FontMetrics
    {
        private readonly SD.Font font;

        internal FontMetrics(SD.Font font) { this.font = font; }

        public int stringWidth(string s)
        {
            if (string.IsNullOrEmpty(s)) return 0;
            return WF.TextRenderer.MeasureText(s, font, SD.Size.Empty, WF.TextFormatFlags.NoPadding | WF.TextFormatFlags.SingleLine).Width;
        }

        public int charWidth(char c) { return stringWidth(c.ToString()); }

        public int getHeight() { return font.Height; }
    }

    // Draws on a System.Drawing surface with Java's current colour and font; drawString's y is the baseline.
    public class Graphics
    {
        private readonly SD.Graphics g;
        private SD.Color color;
        private SD.Font font;

        internal Graphics(SD.Graphics g, SD.Color color, SD.Font font)
        {
            this.g = g;
            this.color = color;
            this.font = font;
        }

        public void setColor(Color c) { if (c != null) color = c.ToNet(); }

        public void setFont(Font f) { if (f != null) font = f.ToNet(); }

        public FontMetrics getFontMetrics() { return new FontMetrics(font); }

        public void fillRect(int x, int y, int width, int height)
        {
            using (SD.SolidBrush b = new SD.SolidBrush(color)) g.FillRectangle(b, x, y, width, height);
        }

        public void drawString(string str, int x, int y)
        {
            SD.FontFamily f = font.FontFamily;
            int ascent = (int)System.Math.Round(font.GetHeight(g) * f.GetCellAscent(font.Style) / f.GetLineSpacing(font.Style));
            using (SD.SolidBrush b = new SD.SolidBrush(color))
                g.DrawString(str, font, b, x, y - ascent, SD.StringFormat.GenericTypographic);
        }
    }

    // A component is a Windows Forms control; a leaf component shows its widget (a button, text box, ...)
    // filling it, a container holds its children's controls.
    public class Component : WF.Control
    {
        private static readonly Dictionary<string, int> nameCounters = new Dictionary<string, int>();

        // The control that takes input and shows text: the widget of a leaf, the component itself for a container.
        internal readonly WF.Control control;
        internal Container parent;

        // Above zero while the program itself changes a state or selection: Java raises no item event then.
        internal int quiet;

        internal Component(WF.Control widget)
        {
            control = widget ?? this;
            // Focus goes to the widget inside, never to the frame around it.
            SetStyle(WF.ControlStyles.Selectable, false);
            TabStop = false;
            if (widget != null)
            {
                widget.Dock = WF.DockStyle.Fill;
                Controls.Add(widget);
            }
            Bounds = SD.Rectangle.Empty;
        }

        // The Windows Forms control to place in a host form: the component itself.
        public WF.Control getControl() { return this; }

        internal virtual string NameBase { get { return "component"; } }

        public new virtual object MemberwiseClone() { return base.MemberwiseClone(); }

        // Java's default name: the class's base name and a running number, given when first asked.
        public string getName()
        {
            if (Name.Length == 0)
            {
                lock (nameCounters)
                {
                    int n;
                    nameCounters.TryGetValue(NameBase, out n);
                    nameCounters[NameBase] = n + 1;
                    Name = NameBase + n;
                }
            }
            return Name;
        }

        public void setName(string name) { Name = name ?? ""; }

        public Container getParent() { return parent; }

        public Rectangle getBounds() { return new Rectangle(Left, Top, Width, Height); }
        public Point getLocation() { return new Point(Left, Top); }
        public Dimension getSize() { return new Dimension(Width, Height); }

        public void setBounds(int x, int y, int width, int height) { SetBounds(x, y, width, height); }
        public void setBounds(Rectangle r) { setBounds(r.x, r.y, r.width, r.height); }
        public void reshape(int x, int y, int width, int height) { setBounds(x, y, width, height); }
        public void setSize(int width, int height) { Size = new SD.Size(width, height); }

        public bool isEnabled() { return Enabled; }
        public void setEnabled(bool b) { Enabled = b; }
        public void setVisible(bool b) { Visible = b; }

        public void setBackground(Color c) { control.BackColor = c == null ? SD.Color.Empty : c.ToNet(); }
        public void setForeground(Color c) { control.ForeColor = c == null ? SD.Color.Empty : c.ToNet(); }
        public void setFont(Font f)
        {
            font = f;
            control.Font = f == null ? null : f.ToNet();
        }

        private Font font;

        // Hides Control.Font so that, in the screens' code, Font (as in Font.PLAIN) still names java.awt.Font.
        public new Font Font { get { return font; } set { setFont(value); } }

        public void repaint() { control.Invalidate(); }

        public Graphics getGraphics() { return new Graphics(CreateGraphics(), control.ForeColor, control.Font); }

        // Every listener is called through here: as in AWT's event dispatch, an exception it throws is printed with
        // its stack trace to the error stream, and the screen goes on.
        internal static void Dispatch(Action call)
        {
            try { call(); }
            catch (Exception e) { Console.Error.WriteLine(e); }
        }

        public void addFocusListener(FocusListener l)
        {
            if (l == null) return;
            control.GotFocus += delegate { Dispatch(() => l.focusGained(new FocusEvent(this))); };
            FocusAdapter a = l as FocusAdapter;
            if (a != null) control.LostFocus += delegate { Dispatch(() => a.focusLost(new FocusEvent(this))); };
        }

        public void addKeyListener(KeyListener l)
        {
            if (l != null) control.KeyPress += delegate { Dispatch(() => l.keyTyped(new KeyEvent(this))); };
        }

        public void addMouseListener(MouseListener l)
        {
            if (l == null) return;
            WF.MouseEventHandler click = delegate(object s, WF.MouseEventArgs e) { Dispatch(() => l.mouseClicked(new MouseEvent(this, e.Clicks))); };
            control.MouseClick += click;
            control.MouseDoubleClick += click;
            control.MouseEnter += delegate { Dispatch(() => l.mouseEntered(new MouseEvent(this, 0))); };
            control.MouseLeave += delegate { Dispatch(() => l.mouseExited(new MouseEvent(this, 0))); };
        }
    }

    // Item listeners of Checkbox, Choice and List: called when the user changes the state or selection.
    internal static class ItemEvents
    {
        internal static void Add(Component c, ItemListener l, Action<EventHandler> subscribe)
        {
            if (l != null) subscribe(delegate { if (c.quiet == 0) Component.Dispatch(() => l.itemStateChanged(new ItemEvent(c))); });
        }
    }

    public class Container : Component
    {
        private readonly List<Component> components = new List<Component>();

        internal Container() : base(null) { }

        // Where the children's controls go.
        internal virtual WF.Control Holder { get { return this; } }

        public Component add(Component c) { return add(c, -1); }

        // Children keep add order; the first added lies on top, as in AWT.
        public Component add(Component c, int index)
        {
            if (c.parent != null) c.parent.remove(c);
            if (index < 0 || index > components.Count) index = components.Count;
            components.Insert(index, c);
            c.parent = this;
            Holder.Controls.Add(c);
            Holder.Controls.SetChildIndex(c, index);
            return c;
        }

        public void remove(Component c)
        {
            if (c == null || !components.Remove(c)) return;
            c.parent = null;
            Holder.Controls.Remove(c);
        }

        public Component[] getComponents() { return components.ToArray(); }

        // Only the null layout is used: children stay where setBounds puts them.
        public void setLayout(LayoutManager layout) { }
    }

    public class Panel : Container
    {
        public Panel() { }
        internal override string NameBase { get { return "panel"; } }
    }

    public class ScrollPane : Container
    {
        public const int SCROLLBARS_AS_NEEDED = 0;

        private readonly WF.Panel view = new WF.Panel { Dock = WF.DockStyle.Fill };

        public ScrollPane(int scrollbarDisplayPolicy)
        {
            view.AutoScroll = scrollbarDisplayPolicy != 2;
            Controls.Add(view);
        }

        internal override WF.Control Holder { get { return view; } }
        internal override string NameBase { get { return "scrollpane"; } }
    }

    // A top-level window; not shown by any caller.
    public class Frame : Container
    {
        public Frame() { }
        internal override string NameBase { get { return "frame"; } }
    }

    public class Button : Component
    {
        public Button() : this("") { }

        public Button(string label) : base(new WF.Button { UseVisualStyleBackColor = false }) { setLabel(label); }

        internal override string NameBase { get { return "button"; } }

        public string getLabel() { return control.Text; }
        public void setLabel(string label) { control.Text = label ?? ""; }

        public void addActionListener(ActionListener l)
        {
            if (l != null) control.Click += delegate { Dispatch(() => l.actionPerformed(new ActionEvent(this))); };
        }
    }

    public class Label : Component
    {
        public Label() : base(new Widget()) { }

        internal override string NameBase { get { return "label"; } }

        // Draws its text as AWT does: one line, vertically centred and clipped to the bounds, also where the
        // font is taller than the label (Mono's own label then draws none).
        private class Widget : WF.Label
        {
            protected override void OnPaint(WF.PaintEventArgs e)
            {
                WF.TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, WF.TextFormatFlags.VerticalCenter | WF.TextFormatFlags.SingleLine);
            }
        }

        public string getText() { return control.Text; }
        public void setText(string text) { control.Text = text ?? ""; }
    }

    public class TextComponent : Component
    {
        internal TextComponent(WF.TextBox box) : base(box) { }

        private WF.TextBox Box { get { return (WF.TextBox)control; } }

        public string getText() { return control.Text; }
        public void setText(string t) { control.Text = t ?? ""; }
        public bool isEditable() { return !Box.ReadOnly; }
        public void setEditable(bool b) { Box.ReadOnly = !b; }
        public int getCaretPosition() { return Box.SelectionStart; }
        public void setCaretPosition(int position) { Box.SelectionStart = position; Box.SelectionLength = 0; }
    }

    public class TextField : TextComponent
    {
        private readonly int columns;

        public TextField() : this("", 0) { }

        public TextField(string text, int columns) : base(new WF.TextBox { AutoSize = false })
        {
            this.columns = columns < 0 ? 0 : columns;
            setText(text);
        }

        internal override string NameBase { get { return "textfield"; } }

        public int getColumns() { return columns; }
    }

    public class TextArea : TextComponent
    {
        internal TextArea() : base(new WF.TextBox { Multiline = true, ScrollBars = WF.ScrollBars.Both, AcceptsReturn = true }) { }
        internal override string NameBase { get { return "text"; } }
    }

    // A check box; in a CheckboxGroup, checking one unchecks the others without an item event, as AWT's radio buttons do.
    public class Checkbox : Component
    {
        private CheckboxGroup group;

        public Checkbox() : base(new WF.CheckBox())
        {
            ((WF.CheckBox)control).CheckedChanged += delegate
            {
                if (group == null || !getState()) return;
                foreach (Checkbox other in group.boxes)
                    if (other != this) other.setState(false);
            };
        }

        public void setLabel(string label) { control.Text = label ?? ""; }

        public void setCheckboxGroup(CheckboxGroup g)
        {
            group = g;
            if (g != null) g.boxes.Add(this);
        }

        internal override string NameBase { get { return "checkbox"; } }

        public bool getState() { return ((WF.CheckBox)control).Checked; }
        public void setState(bool state) { quiet++; try { ((WF.CheckBox)control).Checked = state; } finally { quiet--; } }

        public void addItemListener(ItemListener l) { ItemEvents.Add(this, l, h => ((WF.CheckBox)control).CheckedChanged += h); }
    }

    public class CheckboxGroup
    {
        internal readonly List<Checkbox> boxes = new List<Checkbox>();

        public CheckboxGroup() { }
    }

    public class Choice : Component
    {
        public Choice() : base(new WF.ComboBox { DropDownStyle = WF.ComboBoxStyle.DropDownList }) { }

        internal override string NameBase { get { return "choice"; } }

        private WF.ComboBox Box { get { return (WF.ComboBox)control; } }

        // As in Java, the first item added becomes the selection.
        public void addItem(string item)
        {
            if (item == null) throw new NullReferenceException();
            Box.Items.Add(item);
            if (Box.Items.Count == 1) select(0);
        }

        public void addItemListener(ItemListener l) { ItemEvents.Add(this, l, h => Box.SelectedIndexChanged += h); }

        public string getItem(int index) { return (string)Box.Items[index]; }
        public int getItemCount() { return Box.Items.Count; }
        public int getSelectedIndex() { return Box.SelectedIndex; }
        public string getSelectedItem() { return (string)Box.SelectedItem; }

        public void remove(string item)
        {
            int i = Box.Items.IndexOf(item);
            if (i < 0) throw new ArgumentException("item " + item + " not found in choice");
            bool wasSelected = i == Box.SelectedIndex;
            quiet++;
            try { Box.Items.RemoveAt(i); } finally { quiet--; }
            if (wasSelected && Box.Items.Count > 0) select(0);
        }

        public void removeAll() { quiet++; try { Box.Items.Clear(); } finally { quiet--; } }

        public void select(int pos) { quiet++; try { Box.SelectedIndex = pos; } finally { quiet--; } }
    }

    public class List : Component
    {
        public List(int rows) : base(new WF.ListBox { IntegralHeight = false }) { }

        internal override string NameBase { get { return "list"; } }

        private WF.ListBox Box { get { return (WF.ListBox)control; } }

        public void addItem(string item) { Box.Items.Add(item ?? ""); }
        public int countItems() { return Box.Items.Count; }
        public string getItem(int index) { return (string)Box.Items[index]; }

        public void addItemListener(ItemListener l) { ItemEvents.Add(this, l, h => Box.SelectedIndexChanged += h); }

        // -1 when nothing or more than one item is selected, as in Java.
        public int getSelectedIndex() { return Box.SelectedIndices.Count == 1 ? Box.SelectedIndices[0] : -1; }

        public string getSelectedItem() { int i = getSelectedIndex(); return i < 0 ? null : (string)Box.Items[i]; }

        public bool isMultipleMode() { return Box.SelectionMode == WF.SelectionMode.MultiExtended || Box.SelectionMode == WF.SelectionMode.MultiSimple; }

        public bool isSelected(int index) { return index >= 0 && index < Box.Items.Count && Box.GetSelected(index); }

        public void removeAll() { quiet++; try { Box.Items.Clear(); } finally { quiet--; } }

        public void replaceItem(string newValue, int index)
        {
            quiet++;
            try
            {
                bool selected = Box.GetSelected(index);
                Box.Items[index] = newValue ?? "";
                if (selected) Box.SetSelected(index, true);
            }
            finally { quiet--; }
        }

        public void select(int index)
        {
            quiet++;
            try { if (index >= 0 && index < Box.Items.Count) Box.SetSelected(index, true); } finally { quiet--; }
        }
    }

    // Printing goes through a print device that this runtime does not drive; a job stands for the request.
    public class PrintJob
    {
        internal readonly string title;
        internal PrintJob(string title) { this.title = title; }
    }

    public class Toolkit
    {
        private static readonly Toolkit defaultToolkit = new Toolkit();

        public static Toolkit getDefaultToolkit() { return defaultToolkit; }

        public PrintJob getPrintJob(Frame frame, string jobtitle, java.util.Properties props) { return new PrintJob(jobtitle); }
    }
}
