/*
 * An empty public class in the MM namespace, with no members.
 */
namespace MM
{
    public class Class1
    {
    }
}
