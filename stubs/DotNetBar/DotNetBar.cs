// Stand-in for DevComponents DotNetBar (namespace DevComponents.DotNetBar and its .Metro and .Designer namespaces):
// only the types and members the project's files use. Cosmetic members are plain properties.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Builds the imitated tab control and toolbar out of standard WinForms controls, and its
    /// cosmetic enums and ElementStyle values are only stored, never read for drawing.
    /// BaseItemCollection calls its owner back on each insert. SuperTabControl uses that callback
    /// to put each tab's CheckBox on a FlowLayoutPanel strip, and MetroToolbar uses it to insert
    /// each ButtonItem's ToolStripButton into the ToolStrip's own items. Only inserts are passed
    /// on, so taking an item out of the collection leaves its button on the strip or toolbar.
    /// </summary>
    public enum eDotNetBarStyle { OfficeXP, Office2007, Metro, StyleManagerControlled }

    public enum eButtonColor { Flat, Orange, BlueWithBackground, OrangeWithBackground }

    public enum eCornerType { Square, Rounded }

    public enum eShortcut { F2, AltDown }

    public enum eCheckBoxStyle { CheckBox, RadioButton }

    public enum eCircularProgressType { Pie, Donut }

    public enum eColorSchemePart
    {
        BarBackground, BarBackground2, BarDockedBorder, ItemPressedBackground, ItemPressedBackground2,
        ItemPressedBorder, ItemPressedText, ItemSeparator, PanelBackground, PanelBackground2
    }

    public enum eStyleBorderType { Solid }

    public enum eStyleTextAlignment { Near, Center }

    public enum eSuperTabStyle { WinMediaPlayer12, Windows7Taskbar }

    public enum eTabStripAlignment { Top, Left }

    /// <summary>Background and border style of a control (cosmetic).</summary>
    public class ElementStyle
    {
        public string Class { get; set; }
        public eCornerType CornerType { get; set; }
        public int CornerDiameter { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int BorderTopWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eColorSchemePart BorderTopColorSchemePart { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
    }

    /// <summary>An item of a tab strip or a toolbar.</summary>
    public class BaseItem : Component
    {
        public virtual string Name { get; set; }
        public virtual string Text { get; set; }
    }

    /// <summary>A list of items that tells its owner of each item added.</summary>
    public class BaseItemCollection : Collection<BaseItem>
    {
        private readonly Action<int, BaseItem> _added;

        internal BaseItemCollection(Action<int, BaseItem> added)
        {
            _added = added;
        }

        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, BaseItem item)
        {
            base.InsertItem(index, item);
            _added?.Invoke(index, item);
        }
    }

    /// <summary>A toolbar button: a ToolStripButton on the MetroToolbar that holds it.</summary>
    public class ButtonItem : BaseItem
    {
        internal readonly ToolStripButton Button = new ToolStripButton();

        public ButtonItem()
        {
            Button.Click += (s, e) => Click?.Invoke(this, e);
        }

        public event EventHandler Click;

        public override string Name { get { return Button.Name; } set { Button.Name = value; } }
        public override string Text { get { return Button.Text; } set { Button.Text = value; } }
        public Image Image { get { return Button.Image; } set { Button.Image = value; } }
        public bool Enabled { get { return Button.Enabled; } set { Button.Enabled = value; } }
        public Size ImageFixedSize { get; set; }
    }

    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public Color TextColor { get { return ForeColor; } set { ForeColor = value; } }

        /// <summary>
        /// Paints the button itself: Mono leaves out the caption of a button that is low for its font.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = ClientRectangle;
            e.Graphics.Clear(BackColor);
            ControlPaint.DrawBorder(e.Graphics, r, Focused ? SystemColors.Highlight : SystemColors.ControlDark, ButtonBorderStyle.Solid);
            int x = 2;
            if (Image != null)
            {
                e.Graphics.DrawImage(Image, x + 2, (r.Height - Image.Height) / 2, Image.Width, Image.Height);
                x += Image.Width + 4;
            }
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(x, 0, r.Width - x - 2, r.Height), Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoClipping);
        }
    }

    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }

    /// <summary>The menu and close boxes of a tab strip (cosmetic).</summary>
    public class SuperTabControlBox : BaseItem
    {
        public BaseItem MenuBox { get; } = new BaseItem();
        public BaseItem CloseBox { get; } = new BaseItem();
        public BaseItemCollection SubItems { get; } = new BaseItemCollection(null);
    }

    public class SuperTabStripSelectedTabChangingEventArgs : CancelEventArgs
    {
        public SuperTabStripSelectedTabChangingEventArgs(SuperTabItem newValue)
        {
            NewValue = newValue;
        }

        public SuperTabItem NewValue { get; }
    }

    /// <summary>A tab: its button on the strip and the panel (AttachedControl) shown while it is selected.</summary>
    public class SuperTabItem : BaseItem
    {
        internal readonly CheckBox Button = new CheckBox { Appearance = Appearance.Button, AutoCheck = false, AutoSize = true };
        internal SuperTabControl Owner;
        private Control _attachedControl;

        public override string Text { get { return Button.Text; } set { Button.Text = value; } }
        public bool GlobalItem { get; set; }

        public Control AttachedControl
        {
            get { return _attachedControl; }
            set
            {
                _attachedControl = value;
                Owner?.ShowSelected();
            }
        }
    }

    public class SuperTabControlPanel : Panel
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public SuperTabItem TabItem { get; set; }
    }

    /// <summary>
    /// A tab control: a row (top) or column (left) of tab buttons and the panels, docked Fill, of which only the
    /// selected tab's one is visible. SelectedTabChanging is raised before every change and can cancel it.
    /// </summary>
    public class SuperTabControl : Control, ISupportInitialize
    {
        private readonly FlowLayoutPanel _strip = new FlowLayoutPanel
        {
            Dock = DockStyle.Top,
            AutoSize = true,
            AutoSizeMode = AutoSizeMode.GrowAndShrink,
            WrapContents = false
        };
        private SuperTabItem _selectedTab;
        private int _pendingIndex;
        private eTabStripAlignment _tabAlignment;

        public SuperTabControl()
        {
            Tabs = new BaseItemCollection(TabAdded);
            Controls.Add(_strip);
        }

        public event EventHandler<SuperTabStripSelectedTabChangingEventArgs> SelectedTabChanging;

        public BaseItemCollection Tabs { get; }
        public SuperTabControlBox ControlBox { get; } = new SuperTabControlBox();
        public bool ReorderTabsEnabled { get; set; }
        public Font TabFont { get; set; }
        public Font SelectedTabFont { get; set; }
        public eSuperTabStyle TabStyle { get; set; }

        public eTabStripAlignment TabAlignment
        {
            get { return _tabAlignment; }
            set
            {
                _tabAlignment = value;
                _strip.Dock = value == eTabStripAlignment.Left ? DockStyle.Left : DockStyle.Top;
                _strip.FlowDirection = value == eTabStripAlignment.Left ? FlowDirection.TopDown : FlowDirection.LeftToRight;
            }
        }

        public SuperTabItem SelectedTab
        {
            get { return _selectedTab; }
            set
            {
                if (value == _selectedTab)
                {
                    return;
                }
                SuperTabStripSelectedTabChangingEventArgs e = new SuperTabStripSelectedTabChangingEventArgs(value);
                SelectedTabChanging?.Invoke(this, e);
                if (e.Cancel)
                {
                    return;
                }
                _selectedTab = value;
                ShowSelected();
            }
        }

        /// <summary>Index of the selected tab in Tabs; an index set before that tab is added selects it when it is added.</summary>
        public int SelectedTabIndex
        {
            get { return _selectedTab == null ? -1 : Tabs.IndexOf(_selectedTab); }
            set
            {
                if (value >= 0 && value < Tabs.Count)
                {
                    SelectedTab = (SuperTabItem)Tabs[value];
                }
                else
                {
                    _pendingIndex = value;
                }
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            ShowSelected();
        }

        internal void ShowSelected()
        {
            foreach (SuperTabItem tab in Tabs)
            {
                tab.Button.Checked = tab == _selectedTab;
                if (tab.AttachedControl != null)
                {
                    tab.AttachedControl.Visible = tab == _selectedTab;
                }
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // The strip is kept last so that docking gives it its edge before the Fill panels.
            Controls.SetChildIndex(_strip, Controls.Count - 1);
        }

        private void TabAdded(int index, BaseItem item)
        {
            SuperTabItem tab = (SuperTabItem)item;
            tab.Owner = this;
            // A click goes through the SelectedTab setter, so SelectedTabChanging can cancel it.
            // Because AutoCheck is off, the button's checked state comes only from ShowSelected.
            tab.Button.Click += (s, e) => SelectedTab = tab;
            _strip.Controls.Add(tab.Button);
            _strip.Controls.SetChildIndex(tab.Button, index);
            if (_selectedTab == null && index == _pendingIndex)
            {
                SelectedTab = tab;
            }
            else
            {
                ShowSelected();
            }
        }
    }
}

namespace DevComponents.DotNetBar.Metro
{
    /// <summary>A toolbar holding ButtonItems, each shown as a ToolStripButton.</summary>
    public class MetroToolbar : ToolStrip
    {
        public MetroToolbar()
        {
            GripStyle = ToolStripGripStyle.Hidden;
            Items = new BaseItemCollection((index, item) => base.Items.Insert(index, ((ButtonItem)item).Button));
        }

        public new BaseItemCollection Items { get; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool ContainerControlProcessDialogKey { get; set; }
        public bool DragDropSupport { get; set; }
        public int ItemSpacing { get; set; }
    }
}

namespace DevComponents.DotNetBar.Designer
{
    // The project's files import this namespace without using any of its types.
    internal static class NamespaceMarker
    {
    }
}
