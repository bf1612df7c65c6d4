/*
 * Contract for listing, fetching and deleting movie rows.
 */
using System.Collections.Generic;
using System.Web;

namespace webProjectMVC.Models
{
    public interface IMovieInterface
    {
        List<Movy> displayMovie();
        Movy Get(int id);
        void delete(int id);
    }
}
