/*
 * Declares an empty Image model class with no members.
 */
namespace Special.Models
{
    public class Image
    {
    }
}
