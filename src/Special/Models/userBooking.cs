/*
 * Books, counts and cancels stays in a room category, keeping each booking as an extra Rooms row
 * with status "reserved" and the chosen room's number, price and floor. reserve and check use the
 * same date-overlap filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace Special.Models
{
    public class userBooking:IBooking
    {
        public void reserve(Room r) {
            using (Database1Entities2 _dc = new Database1Entities2())
            {
                // A room is free only if every row with its category and number ends before the
                // request starts or starts after it ends. The test is strict, so an existing stay
                // of 5–8 clashes with a request for 8–10.
                var res = from u in _dc.Rooms
                          where u.Category.Equals(r.Category) && _dc.Rooms.Where(b => b.Category == u.Category && b.room_no == u.room_no).All(b => b.startingDate > r.endingDate || b.endingDate < r.startingDate)
                          select u;
                // If no room is free, the call does nothing and reports nothing.
                if (res.Count() > 0)
                {
                    Room free = res.First();
                    Room ro = new Room();
                    ro.startingDate = r.startingDate;
                    ro.endingDate = r.endingDate;
                    ro.noOfPeople = r.noOfPeople;
                    ro.userId = r.userId;
                    ro.Category = r.Category;
                    ro.room_no = free.room_no;
                    ro.price = free.price;
                    ro.floor = free.floor;
                    ro.status = "reserved";
                    _dc.Rooms.Add(ro);
                    _dc.SaveChanges();
                }
            }
        }
        public int check(Room r)
        {
            int count = 0;
            using (Database1Entities2 _dc = new Database1Entities2())
            {
                var res = from u in _dc.Rooms
                          where u.Category.Equals(r.Category) && _dc.Rooms.Where(b => b.Category == u.Category && b.room_no == u.room_no).All(b => b.startingDate > r.endingDate || b.endingDate < r.startingDate)
                          select u.room_no;
                // Distinct is needed because a room's own row and its reservation rows share one
                // room number.
                foreach (var s in res.Distinct())
                {
                    count++;
                }

            }
            return count;
        }

        public void cancel(Room r)
        {
            using (Database1Entities2 _dc = new Database1Entities2())
            {
                // The match is on exact dates and user, so every such row is removed, and
                // SaveChanges runs even when none match.
                var res = from u in _dc.Rooms
                          where u.Category.Equals(r.Category) && u.startingDate==r.startingDate && u.endingDate==r.endingDate && u.userId==r.userId
                          select u;
                foreach (var s in res.ToList())
                {
                    _dc.Rooms.Remove(s);
                }

                _dc.SaveChanges();
            }
        }
    }

    
}
