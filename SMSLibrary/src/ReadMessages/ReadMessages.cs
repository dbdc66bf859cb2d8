/*
 * Declares an empty ReadMessages class with no members or behavior.
 */
namespace ReadMessages
{
    class ReadMessages
    {
    }
}
