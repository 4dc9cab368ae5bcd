using C1.Win.C1FlexGrid;

namespace ZnCommon.MyControl
{
    public class MyC1FlexGrid : C1FlexGrid
    {
    }
}
