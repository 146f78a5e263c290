// Stand-in for rStyle's CheckBoxSwitch (the WPF control library rStyle is not available): an on/off switch, here a plain CheckBox.
using System.Windows.Controls;

namespace rStyle
{
    public class CheckBoxSwitch : CheckBox
    {
    }
}
