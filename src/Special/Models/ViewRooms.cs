/*
 * Lists every Rooms row as an untyped object holding its category, floor, price, room number and
 * status.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace Special.Models
{
    public class ViewRooms : IViewRooms
    {
        public List<Object> record()
        {
            List<Object> l = new List<Object>();
            using (Database1Entities2 _dc = new Database1Entities2())
            {
                // userBooking.reserve writes reservations into this same table, so they appear
                // here alongside the rooms themselves.
                var res = from u in _dc.Rooms
                          select new { u.Category,u.floor,u.price,u.room_no,u.status};
                foreach (var u in res)
                {

                    l.Add(u);
                }
            }

            return l;
        }
    }
}
