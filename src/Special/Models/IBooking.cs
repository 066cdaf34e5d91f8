/*
 * Contract to reserve, cancel and check rooms, each passed as a Room.
 */
using System.Web;

namespace Special.Models
{
    public interface IBooking
    {
         void reserve(Room r);
        void cancel(Room r);
        int check(Room r);
    }
}
