/*
 * Declares an empty class with no members or behaviour.
 */
namespace CalriVik
{
    public class InpuText
    {
    }
}
