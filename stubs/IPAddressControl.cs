// Stand-in for the outside IPAddressControlLib.IPAddressControl, which no package registry serves:
// a text box that holds an address as dotted text, with only the members the form's layout sets.
using System.Windows.Forms;

namespace IPAddressControlLib
{
    public class IPAddressControl : TextBox
    {
        public bool AllowInternalTab { get; set; }
        public bool AutoHeight { get; set; }
    }
}
