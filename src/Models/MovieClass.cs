/*
 * Reads and deletes movie rows. Get and delete use their own contexts, and delete skips ids that
 * match no row.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace webProjectMVC.Models
{
    public class MovieClass :IMovieInterface
    {
        /// <summary>
        /// The shared context is disposed by displayMovie, so that method can succeed only once per
        /// instance.
        /// </summary>
        Database1Entities2 cx = new Database1Entities2();
        public List<Movy> displayMovie()
        {
            List<Movy> p = cx.Movies.ToList();
            cx.Dispose();
            return p;
        }

        public Movy Get(int id)
        {
            Movy m;
            // Find returns null for an unknown id, and the entity is detached once the context
            // closes.
            using(Database1Entities2 cont = new Database1Entities2())
            {
                m = cont.Movies.Find(id);
            }
            return m;
        }

        public void delete(int id)
        {
            using (Database1Entities2 cont = new Database1Entities2())
            {
                Movy m = cont.Movies.Find(id);
                if (m != null) cont.Movies.Remove(m);
                cont.SaveChanges();
            }
        }
    }
}
