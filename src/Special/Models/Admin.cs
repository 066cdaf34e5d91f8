/*
 * Declares an empty Admin model class with no members.
 */
namespace Special.Models
{
    public class Admin
    {
    }
}
