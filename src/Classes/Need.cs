using System.Windows.Forms;

namespace Nabz.Classes
{
    /// <summary>
    /// The common set-up that each data-entry form hands itself to after InitializeComponent:
    /// Enter in a single-line text box moves the focus to the next control in tab order, as on a
    /// paper-form entry screen.
    /// </summary>
    public class Need
    {
        public void init(Form form)
        {
            MoveOnEnter(form, form);
        }

        static void MoveOnEnter(Form form, Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                var box = control as TextBoxBase;
                if (box != null && !box.Multiline)
                {
                    box.KeyDown += (sender, e) =>
                    {
                        if (e.KeyCode != Keys.Enter)
                            return;
                        e.SuppressKeyPress = true;
                        form.SelectNextControl(box, true, true, true, true);
                    };
                }
                MoveOnEnter(form, control);
            }
        }
    }
}
