using System.Windows.Forms;

namespace Iso
{
    public partial class UserControlPartitionTypeOnGround : System.Windows.Forms.UserControl
    {
    }
}
