// Stand-in for SunnyUI (namespace Sunny.UI), which the package registry does not serve: each control is
// its Windows Forms counterpart, and what Windows Forms lacks is a plain property.
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public enum UIStyle { Custom }

    public class UIForm : Form
    {
        public UIForm()
        {
            Font = new Font("微软雅黑", 12F);
        }
    }

    public class UIButton : Button { }

    public class UICheckBox : CheckBox { }

    public class UIProcessBar : ProgressBar { }

    public class UIGroupBox : GroupBox
    {
        public HorizontalAlignment TitleAlignment { get; set; }
    }

    public class UILabel : Label
    {
        public UIStyle Style { get; set; }
    }

    public class UIListBox : ListBox
    {
        public Color FillColor { get; set; }
        public Color ItemSelectForeColor { get; set; }
        public bool AutoScroll { get; set; }
    }

    public class UIComboBox : ComboBox
    {
        public Color FillColor { get; set; }
        public ContentAlignment TextAlignment { get; set; }
    }

    public class UITextBox : TextBox
    {
        public Color FillColor { get; set; }
        public double Maximum { get; set; }
        public double Minimum { get; set; }
    }

    /// <summary>
    /// A tab control that draws its own tab titles, as the form asks with DrawMode OwnerDrawFixed.
    /// </summary>
    public class UITabControlMenu : TabControl
    {
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            e.Graphics.FillRectangle(e.State.HasFlag(DrawItemState.Selected) ? Brushes.White : SystemBrushes.Control, e.Bounds);
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, e.Bounds, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    public static class UIInputDialog
    {
        /// <summary>
        /// A modal dialog with a text box: true and the typed text on OK, false on Cancel.
        /// </summary>
        public static bool InputStringDialog(IWin32Window owner, ref string value)
        {
            using (var form = new Form())
            {
                var box = new TextBox { Text = value, Location = new Point(12, 12), Width = 296 };
                var ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Location = new Point(152, 48) };
                var cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(233, 48) };
                form.Text = "请输入";
                form.ClientSize = new Size(320, 84);
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterParent;
                form.Controls.AddRange(new Control[] { box, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                if (form.ShowDialog(owner) != DialogResult.OK) return false;
                value = box.Text;
                return true;
            }
        }
    }
}
