// Stand-in for the Visual Basic PowerPacks shapes (ShapeContainer, RectangleShape). The forms'
// designer code only creates them and adds the container to a panel, setting nothing on either:
// the container is a plain, empty control and the rectangle holds nothing to draw.
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    public class ShapeContainer : Control
    {
    }

    public class RectangleShape
    {
    }
}
