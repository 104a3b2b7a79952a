/*
 * Empty class with only a parameterless constructor and no state.
 */
namespace CrossUtils
{
    public class PlatformClass1
    {
        public PlatformClass1 ()
        {
        }
    }
}
