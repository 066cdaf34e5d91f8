/*
 * Contract to save a User, check a User or Admin, and check a User's availability.
 */
using System.Web;

namespace Special.Models
{
    public interface Ilogin
    {
        void save(User u);
        bool check(User u);
        bool check(Admin u);
        bool checkAvailability(User u);
    }
}
