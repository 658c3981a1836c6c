/*
 * Where a chromatic-aberration correction takes its origin: none, the lens database, or custom.
 */
namespace GARTARO.C1.Common
{
    public enum ChromaticAberrationOrigin
    {
        None,
        FromLensDB,
        Custom
    }
}
