/*
 * Declares an empty User model class with no members.
 */
namespace Special.Models
{
    public class User
    {
    }
}
