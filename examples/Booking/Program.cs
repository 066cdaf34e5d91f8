/*
 * Command-line entry that either lists rooms or builds a room request from its arguments and
 * passes it to a booking check, reserve or cancel.
 */
using System;
using Special.Models;

namespace Booking
{
    class Program
    {
        static void Main(string[] args)
        {
            if (args[0] == "list")
            {
                foreach (Object o in new ViewRooms().record())
                {
                    Console.WriteLine(o);
                }
                return;
            }
            IBooking b = new userBooking();
            // Arguments 1 to 5 are category, start, end, people and user; they are parsed before
            // the command is matched.
            Room r = new Room { Category = args[1], startingDate = DateTime.Parse(args[2]), endingDate = DateTime.Parse(args[3]), noOfPeople = int.Parse(args[4]), userId = int.Parse(args[5]) };
            if (args[0] == "check") Console.WriteLine(b.check(r));
            if (args[0] == "reserve") b.reserve(r);
            if (args[0] == "cancel") b.cancel(r);
        }
    }
}
