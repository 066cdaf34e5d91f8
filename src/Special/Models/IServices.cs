/*
 * Contract to add and update a Room, and to delete one by id.
 */
using System.Web;

namespace Special.Models
{
    public interface IServices
    {
        void Add(Room r);
        void Update(Room r);
        void delete(int id);

    }
}
