// Stand-in for the outside PresentationControls library: only the base class that
// src/CheckBoxComboBoxCustom.cs derives from. It is a plain ComboBox.
using System.Windows.Forms;

namespace PresentationControls
{
    public class CheckBoxComboBox : ComboBox
    {
    }
}
