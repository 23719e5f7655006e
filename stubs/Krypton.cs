// Stand-in for ComponentFactory.Krypton.Toolkit, which is not served here: each Krypton control
// is the matching Windows Forms control, with none of the toolkit's palettes or drawing.
using System.ComponentModel;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonPanel : Panel { }
    public class KryptonLabel : Label { }
    public class KryptonGroup : GroupBox { }
    public class KryptonButton : Button { }
    public class KryptonCheckBox : CheckBox { }
    public class KryptonTextBox : TextBox { }
    public class KryptonDataGridView : DataGridView { }
    public class KryptonRadioButton : RadioButton { }
    public class KryptonLinkLabel : LinkLabel { }
    public class KryptonListBox : ListBox { }
    public class KryptonNumericUpDown : NumericUpDown { }
    public class KryptonComboBox : ComboBox { }
    public class KryptonRichTextBox : RichTextBox { }
    public class KryptonBorderEdge : Label { }
    public class KryptonCheckSet : Component { }
}
