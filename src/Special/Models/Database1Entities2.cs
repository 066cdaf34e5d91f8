/*
 * EF Core context over a Rooms table, connecting to PostgreSQL with a connection string read from
 * an environment variable.
 */
using System;
using Microsoft.EntityFrameworkCore;

namespace Special.Models
{
    public class Database1Entities2 : DbContext
    {
        public DbSet<Room> Rooms { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder o)
        {
            o.UseNpgsql(Environment.GetEnvironmentVariable("Database1Entities2"));
        }
    }
}
