/*
 * Stand-in for the Sunny.UI control library (not served here): plain Windows Forms controls that
 * carry only the members this project's designers and code set or call. Style members only hold
 * their values; dialogs are small modal forms and a message tip is a short-lived window.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public enum UIStyle { Custom, Blue, Orange, Red, Green }

    public enum BackStyle { Inherited, Custom }

    public class UIForm : Form
    {
        /// <summary>
        /// showMask is ignored here, so the owner is never dimmed, whereas Sunny.UI lays a mask
        /// over the owner while the dialog is open.
        /// </summary>
        public void ShowWarningDialog(string message, bool showMask = true)
        {
            UIMessageDialog.Show(this, message, false);
        }

        /// <summary>
        /// style and showMask are ignored here, and the title is joined to the message in one
        /// label, whereas Sunny.UI colours the dialog by style and shows the title separately. OK
        /// gives true; Cancel or closing the window gives false.
        /// </summary>
        public bool ShowAskDialog(string title, string message, UIStyle style = UIStyle.Blue, bool showMask = true)
        {
            return UIMessageDialog.Show(this, title + " " + message, true) == DialogResult.OK;
        }
    }

    public class UIEditForm : UIForm
    {
        protected Panel UITitlePanel = new Panel { Dock = DockStyle.Top, Height = 39 };
        protected Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
        protected Button btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Bottom | AnchorStyles.Right };

        public UIEditForm()
        {
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { btnCancel, btnOK });
            Controls.Add(buttons);
            Controls.Add(UITitlePanel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            StartPosition = FormStartPosition.CenterParent;
        }
    }

    /// <summary>The modal window behind UIForm's dialogs.</summary>
    public class UIMessageDialog : Form
    {
        public static DialogResult Show(IWin32Window owner, string message, bool ask)
        {
            using (var dialog = new UIMessageDialog { Text = message, Size = new Size(420, 160), StartPosition = FormStartPosition.CenterParent })
            {
                var label = new Label { Text = message, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
                var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
                if (ask) buttons.Controls.Add(new Button { Text = "Cancel", DialogResult = DialogResult.Cancel });
                buttons.Controls.Add(new Button { Text = "OK", DialogResult = DialogResult.OK });
                dialog.Controls.Add(label);
                dialog.Controls.Add(buttons);
                return dialog.ShowDialog(owner);
            }
        }
    }

    public static class UIMessageTip
    {
        public static void ShowOk(string text, int delay = 1000)
        {
            var tip = new Form { Text = text, FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, Size = new Size(260, 40), StartPosition = FormStartPosition.CenterScreen, BackColor = Color.Honeydew };
            tip.Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            var timer = new Timer { Interval = delay, Enabled = true };
            timer.Tick += (s, e) => { timer.Dispose(); tip.Close(); };
            tip.Show();
        }
    }

    public class UITabControl : TabControl, System.ComponentModel.ISupportInitialize
    {
        public string MainPage { get; set; }
        public bool TabVisible { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class UILabel : Label
    {
        public bool StyleCustomMode { get; set; }
    }

    public class UISymbolButton : Button
    {
        public Color FillColor { get; set; }
        public UIStyle Style { get; set; }
    }

    public class UICheckBox : CheckBox
    {
        public bool CheckStyleInherited { get; set; }
        public bool EnabledCalculateFont { get; set; }
        public Color FillColor { get; set; }
        public UIStyle Style { get; set; }
    }

    public class UITextBox : TextBox
    {
        public bool ButtonStyleInherited { get; set; }
        public Color FillColor { get; set; }
        public Color FillDisableColor { get; set; }
        public Color FillReadOnlyColor { get; set; }
        public BackStyle ItemBackStyle { get; set; }
        public Color ScrollBarColor { get; set; }
        public UIStyle Style { get; set; }
        public double DoubleValue { get; set; }
        public int IntValue { get; set; }
        public bool ShowText { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public string Watermark { get; set; }
    }

    public class UIComboBox : ComboBox
    {
        public Color FillColor { get; set; }
        public Color FillDisableColor { get; set; }
        public Color FillReadOnlyColor { get; set; }
        public BackStyle ItemBackStyle { get; set; }
        public int SymbolSize { get; set; }
        public ContentAlignment TextAlignment { get; set; }
        public string Watermark { get; set; }
    }

    /// <summary>A tree of checkable nodes whose Text is the checked nodes' texts.</summary>
    public class UIComboTreeView : TreeView
    {
        public UIComboTreeView()
        {
            CheckBoxes = true;
        }

        public override string Text
        {
            get => string.Join("; ", Checked(Nodes));
            set { }
        }

        private static System.Collections.Generic.IEnumerable<string> Checked(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Checked) yield return node.Text;
                foreach (var text in Checked(node.Nodes)) yield return text;
            }
        }
    }

    public class UIProcessBar : ProgressBar
    {
    }
}
