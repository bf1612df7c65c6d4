/*
 * Contract for listing, fetching and deleting mobile rows by id.
 */
using System.Collections.Generic;
using System.Web;

namespace webProjectMVC.Models
{
    public interface IMobileInterface
    {
        List<Mobile> displayMobile();
        Mobile Get(int id);
        void delete(int id);
    }
}
