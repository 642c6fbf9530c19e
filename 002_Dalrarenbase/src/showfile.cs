/*
 * Declares an empty class with only a parameterless constructor and no behavior.
 */
namespace Dalraren.@base
{
    public class showfile
    {
        public showfile()
        {
        }
    }
}
