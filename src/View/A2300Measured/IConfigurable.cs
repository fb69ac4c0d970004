/*
 * Contract for a configurable view with one parameterless Transform method.
 */
namespace A2300SetupManager.View.A2300Measured
{
    public interface IConfigurable
    {
        void Transform();
    }
}
