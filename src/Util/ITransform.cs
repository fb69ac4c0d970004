/*
 * Contract with a single parameterless Transform method.
 */
namespace A2300SetupManager.Util
{
    public interface ITransform
    {
        void Transform();
    }
}
