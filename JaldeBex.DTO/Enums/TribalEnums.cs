/*
 * Declares an internal class with no members, visible only inside this assembly.
 */
namespace JaldeBex.DTO.Enums
{
    internal class TribalEnums
    {
    }
}
