/*
 * Ring flow direction and side as signed unit steps, with 0 meaning None.
 */
namespace A2300SetupManager.View.Ring
{
    public enum FlowType
    {
        None = 0,
        TopDown = 1,
        BottomUp = -1
    }

    public enum SideType
    {
        None = 0,
        Left = -1,
        Right = 1
    }
}
