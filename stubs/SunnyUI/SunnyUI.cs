/*
 * Stand-in for the Sunny.UI control library, which NuGet does not serve: only the members that the
 * plug-in calls, as thin subclasses of the Windows Forms controls.
 */
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIForm : Form { }

    public class UIEditForm : UIForm
    {
        public readonly Button BtnOK = new Button { Name = "BtnOK", Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };

        public UIEditForm()
        {
            Controls.Add(BtnOK);
            AcceptButton = BtnOK;
            BtnOK.Click += (s, e) => Close();
        }
    }

    public class UITabControl : TabControl { }

    public class UITextBox : TextBox { }

    public class UILabel : Label { }

    public class UISymbolButton : Button { }

    public class UICheckBox : CheckBox { }

    public class UIComboBox : ComboBox { }

    public class UIDataGridView : DataGridView { }

    public class BaseConfig<T> where T : BaseConfig<T>, new()
    {
        public static T Current { get; } = new T();
    }
}
