/*
 * Declares a public class with no properties or members.
 */
namespace JaldeBex.DTO
{
    public class WirelessDto
    {
    }
}
