/*
 * Contract for a control that recomputes its inner height on request.
 */
namespace A2300SetupManager.View
{
    public interface IResizable
    {
        void AdjustInnerHeight();
    }
}
