/*
 * Contract to store an Image and return stored records as objects.
 */
using System.Collections.Generic;
using System.Web;

namespace Special.Models
{
    public interface Iimages
    {
        void store(Image i);
        List<object> record();
    }
}
