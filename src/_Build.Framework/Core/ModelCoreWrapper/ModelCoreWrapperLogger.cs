/*
 * Declares an internal static class that has no members.
 */
namespace GARTARO.ModelCoreWrapper
{
    internal static class ModelCoreWrapperLogger
    {
    }
}
