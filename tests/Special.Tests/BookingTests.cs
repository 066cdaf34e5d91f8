/*
 * Integration tests that use the database set up by Database1Entities2 and call the booking
 * classes directly. The helpers add one-day free rows under a per-test category. They also build a
 * fixed four-day request for a given category and user, and read back that category's reserved
 * rows.
 */
using System;
using System.Linq;
using Special.Models;
using Xunit;

namespace Special.Tests
{
    public class BookingTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets a fresh category and skips
        /// rows from other tests.
        /// </summary>
        string c = Guid.NewGuid().ToString();

        void free(DateTime from, int no = 7)
        {
            using (Database1Entities2 _dc = new Database1Entities2())
            {
                _dc.Rooms.Add(new Room { Category = c, room_no = no, floor = 3, price = 90, status = "free", startingDate = from, endingDate = from.AddDays(1) });
                _dc.SaveChanges();
            }
        }

        Room request(string category, int user)
        {
            return new Room { Category = category, startingDate = new DateTime(2027, 1, 1), endingDate = new DateTime(2027, 1, 5), noOfPeople = 2, userId = user };
        }

        Room[] reserved()
        {
            using (Database1Entities2 _dc = new Database1Entities2())
            {
                return _dc.Rooms.Where(u => u.Category == c && u.status == "reserved").ToArray();
            }
        }

        [Fact]
        public void record_lists_a_room_with_its_fields()
        {
            free(new DateTime(2000, 1, 1));
            // Expects record to yield objects whose printed form lists category, floor, price,
            // room number and status.
            Assert.Contains(new ViewRooms().record(), o => o.ToString() == "{ Category = " + c + ", floor = 3, price = 90, room_no = 7, status = free }");
        }

        [Fact]
        public void check_counts_rooms_of_the_category_with_no_overlapping_row()
        {
            free(new DateTime(2000, 1, 1));
            free(new DateTime(2027, 1, 3));
            free(new DateTime(2000, 1, 1), 8);
            free(new DateTime(2001, 1, 1), 8);
            // Room 7 has a row starting inside the request window, and both room 8 rows lie years
            // before it, so only room 8 counts. An unused category gives 0.
            Assert.Equal(1, new userBooking().check(request(c, 1)));
            Assert.Equal(0, new userBooking().check(request(Guid.NewGuid().ToString(), 1)));
        }

        [Fact]
        public void reserve_adds_a_reserved_row_on_a_free_room()
        {
            free(new DateTime(2000, 1, 1), 8);
            free(new DateTime(2027, 1, 3), 8);
            free(new DateTime(2000, 1, 1));
            new userBooking().reserve(request(c, 5));
            Room r = Assert.Single(reserved());
            // Room 8's row overlaps the request, so the one reserved row must carry room 7's
            // number, floor and price and user 5.
            Assert.Equal("7 3 90 5", $"{r.room_no} {r.floor} {r.price} {r.userId}");
        }

        [Fact]
        public void cancel_removes_only_the_booking_of_its_user()
        {
            free(new DateTime(2000, 1, 1));
            free(new DateTime(2000, 1, 1), 8);
            IBooking b = new userBooking();
            b.reserve(request(c, 1));
            b.reserve(request(c, 2));
            b.cancel(request(c, 1));
            // Users 1 and 2 take rooms 7 and 8, and cancelling user 1 must leave only user 2's
            // reservation.
            Assert.Equal(2, Assert.Single(reserved()).userId);
        }
    }
}
