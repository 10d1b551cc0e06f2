// Stand-in for the RibbonWinForms library: only the members FormMain and its designer use, built
// from ordinary WinForms controls. A tab is a row of titled panels under a row of tab headers.
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms
{
    public class RibbonForm : Form
    {
    }

    public class RibbonCollection<T> : Collection<T>
    {
        private readonly Action<T> added;

        public RibbonCollection(Action<T> added)
        {
            this.added = added;
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            this.added(item);
        }
    }

    public class RibbonOrbDropDown : Control
    {
        public int BorderRoundness { get; set; }
    }

    public class Ribbon : Control
    {
        private readonly FlowLayoutPanel headers = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30 };
        private RibbonTab activeTab;

        public Ribbon()
        {
            this.Dock = DockStyle.Top;
            this.Tabs = new RibbonCollection<RibbonTab>(this.AddTab);
            this.Controls.Add(this.headers);
        }

        public RibbonCollection<RibbonTab> Tabs { get; }
        /// <summary>
        /// Minimized and OrbVisible are only stored in this stub, so the ribbon always shows its
        /// panels and draws no orb; in RibbonWinForms a minimized ribbon shows only its tab headers
        /// until a tab is clicked.
        /// </summary>
        public bool Minimized { get; set; }
        public bool OrbVisible { get; set; }
        public RibbonOrbDropDown OrbDropDown { get; } = new RibbonOrbDropDown();
        public Control QuickAccessToolbar { get; } = new Control();
        public Font RibbonTabFont { get; set; }

        public RibbonTab ActiveTab
        {
            get { return this.activeTab; }
            set
            {
                this.ShowTab(value);
                value.OnActiveChanged();
            }
        }

        private void AddTab(RibbonTab tab)
        {
            this.headers.Controls.Add(tab.Header);
            tab.Header.Click += (sender, e) => this.ActiveTab = tab;
            this.Controls.Add(tab.Page);
            tab.Page.BringToFront();
            if (this.activeTab == null) this.ShowTab(tab);
            else tab.Page.Visible = false;
        }

        private void ShowTab(RibbonTab tab)
        {
            this.activeTab = tab;
            foreach (RibbonTab each in this.Tabs)
            {
                each.Page.Visible = each == tab;
                each.Header.BackColor = each == tab ? SystemColors.Window : SystemColors.Control;
            }
        }
    }

    public class RibbonTab
    {
        internal readonly Button Header = new Button { AutoSize = true, FlatStyle = FlatStyle.Flat };
        internal readonly FlowLayoutPanel Page = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };

        public RibbonTab()
        {
            this.Panels = new RibbonCollection<RibbonPanel>(panel => this.Page.Controls.Add(panel));
        }

        public string Name { get; set; }
        public string Text { get { return this.Header.Text; } set { this.Header.Text = value; } }
        public RibbonCollection<RibbonPanel> Panels { get; }
        public event EventHandler ActiveChanged;

        internal void OnActiveChanged()
        {
            this.ActiveChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class RibbonPanel : GroupBox
    {
        private readonly FlowLayoutPanel flow = new FlowLayoutPanel { Location = new Point(3, 18), Size = new Size(2000, 95), FlowDirection = FlowDirection.TopDown };

        public RibbonPanel()
        {
            this.Height = 120;
            this.Items = new RibbonCollection<RibbonItem>(item => this.flow.Controls.Add(item));
            // The items flow in columns of the panel's height; the panel is as wide as its columns.
            this.flow.Layout += (sender, e) =>
            {
                int right = 60;
                foreach (Control item in this.flow.Controls) right = Math.Max(right, item.Right);
                this.Width = right + 9;
            };
            this.Controls.Add(this.flow);
        }

        public RibbonCollection<RibbonItem> Items { get; }
        /// <summary>
        /// Both flags are only stored here, so no corner button is drawn; RibbonWinForms shows a
        /// small button in the panel's caption corner when ButtonMoreVisible is set.
        /// </summary>
        public bool ButtonMoreEnabled { get; set; }
        public bool ButtonMoreVisible { get; set; }
    }

    public class RibbonItem : FlowLayoutPanel
    {
        public enum RibbonItemTextAlignment
        {
            Left,
            Center,
            Right
        }

        public RibbonItem()
        {
            this.AutoSize = true;
            this.WrapContents = false;
            this.Margin = new Padding(1);
        }

        public RibbonItemTextAlignment TextAlignment { get; set; }
    }

    public class RibbonButton : RibbonItem
    {
        private readonly Button button = new Button { AutoSize = true, TextImageRelation = TextImageRelation.ImageAboveText };
        private readonly Timer flashTimer = new Timer();

        public RibbonButton()
        {
            this.button.Click += (sender, e) => this.OnClick(e);
            this.flashTimer.Tick += (sender, e) =>
                this.button.BackColor = this.button.BackColor == Color.Gold ? SystemColors.Control : Color.Gold;
            this.Controls.Add(this.button);
        }

        public override string Text { get { return this.button.Text; } set { this.button.Text = value; } }
        public Image Image { get { return this.button.Image; } set { this.button.Image = value; } }
        public Image LargeImage { get; set; }
        public Image SmallImage { get; set; }
        public int FlashIntervall { get { return this.flashTimer.Interval; } set { this.flashTimer.Interval = value; } }

        public bool FlashEnabled
        {
            get { return this.flashTimer.Enabled; }
            set
            {
                this.flashTimer.Enabled = value;
                if (!value) this.button.BackColor = SystemColors.Control;
            }
        }
    }

    public class RibbonTextBox : RibbonItem
    {
        private readonly Label label = new Label { AutoSize = true, Anchor = AnchorStyles.Left };
        protected readonly TextBox textBox = new TextBox();

        public RibbonTextBox()
        {
            this.Controls.Add(this.label);
            this.Controls.Add(this.textBox);
        }

        public override string Text { get { return this.label.Text; } set { this.label.Text = value; } }
        public int LabelWidth { get { return this.label.MinimumSize.Width; } set { this.label.MinimumSize = new Size(value, 0); } }
        public string TextBoxText { get { return this.textBox.Text; } set { this.textBox.Text = value; } }
        public int TextBoxWidth { get { return this.textBox.Width; } set { this.textBox.Width = value; } }
        public event KeyEventHandler TextBoxKeyDown { add { this.textBox.KeyDown += value; } remove { this.textBox.KeyDown -= value; } }
        public event EventHandler TextBoxTextChanged { add { this.textBox.TextChanged += value; } remove { this.textBox.TextChanged -= value; } }
    }

    public class RibbonComboBox : RibbonTextBox
    {
        private readonly ToolStripDropDown dropDown = new ToolStripDropDown();

        public RibbonComboBox()
        {
            var button = new Button { Text = "\u25BC", Font = new Font(FontFamily.GenericSansSerif, 6), Size = new Size(22, this.textBox.Height) };
            button.Click += this.ShowDropDown;
            this.Controls.Add(button);
            this.DropDownItems = new RibbonCollection<RibbonHost>(host => host.Owner = this);
        }

        public RibbonCollection<RibbonHost> DropDownItems { get; }
        public int SelectedIndex { get; set; }
        public event EventHandler DropDownShowing;

        private void ShowDropDown(object sender, EventArgs e)
        {
            this.DropDownShowing?.Invoke(this, e);
            this.dropDown.Items.Clear();
            foreach (RibbonHost host in this.DropDownItems)
            {
                host.HostedControl.Visible = true;
                this.dropDown.Items.Add(new ToolStripControlHost(host.HostedControl) { AutoSize = false, Size = host.HostedControl.Size });
            }
            this.dropDown.Show(this.textBox, 0, this.textBox.Height);
        }

        internal void CloseDropDown()
        {
            this.dropDown.Close();
        }
    }

    public class RibbonHost : RibbonItem
    {
        private Control hostedControl;

        internal RibbonComboBox Owner { get; set; }

        /// <summary>The control is shown only in the drop-down of the host's combo box.</summary>
        public Control HostedControl
        {
            get { return this.hostedControl; }
            set
            {
                this.hostedControl = value;
                value.Visible = false;
            }
        }

        public void HostCompleted()
        {
            this.Owner.CloseDropDown();
            this.Owner.TextBoxText = this.Text;
        }
    }
}
