/*
 * Entity for one room row: its number, category, floor, price and status, plus a booked date
 * range, party size and user.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Special.Models
{
    public class Room
    {
        public int id { get; set; }
        public int room_no { get; set; }
        public string Category { get; set; }
        public int floor { get; set; }
        public int price { get; set; }
        public string status { get; set; }
        /// <summary>
        /// The date column type keeps only the day, so times of day are not stored.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime startingDate { get; set; }
        [Column(TypeName = "date")]
        public DateTime endingDate { get; set; }
        public int? noOfPeople { get; set; }
        public int? userId { get; set; }
    }
}
