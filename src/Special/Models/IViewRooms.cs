/*
 * Contract that returns room records as a list of untyped objects.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace Special.Models
{
    public interface IViewRooms
    {
         List<Object> record();
    }
}
