// Stand-in for the outside SplitContainerEx control, which no package registry serves here.
// The program declares one field of this type and calls none of its members.
using System.Windows.Forms;

namespace SplitContainerEx
{
    public class SplitContainerE : SplitContainer
    {
    }
}
