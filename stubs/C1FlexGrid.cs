// Stand-in for the C1FlexGrid grid, which no registry serves. Not that library: a DataGridView.
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public class C1FlexGrid : DataGridView
    {
    }
}
