/*
 * Reads and deletes mobile rows, opening a separate context for each call so that repeated calls
 * on one instance work.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace webProjectMVC.Models
{
    public class MobileClass: IMobileInterface
    {
        public List<Mobile> displayMobile()
        {
           using(Database1Entities2 context = new Database1Entities2())
            {
                // ToList runs the query before the using block disposes the context, so the list
                // is complete when returned.
                return context.Mobiles.ToList();
            }
        }

        public Mobile Get(int id)
        {
            Mobile mag;
            using (Database1Entities2 cont = new Database1Entities2())
            {
                // The returned entity is detached once the context is disposed, and it is null
                // when the id is unknown.
                mag = cont.Mobiles.Find(id);
            }
            return mag;
        }

        public void delete(int id)
        {
            using (Database1Entities2 cont = new Database1Entities2())
            {
                Mobile mag = cont.Mobiles.Find(id);
                // An unknown id is ignored, and SaveChanges then writes nothing.
                if (mag != null) cont.Mobiles.Remove(mag);
                cont.SaveChanges();
            }
        }
    }
}
