/*
 * Contract for listing, fetching and deleting electronics rows by id.
 */
using System.Collections.Generic;
using System.Web;

namespace webProjectMVC.Models
{
    public interface IElectronicsInterface
    {
        List<Electronics__> displayElectronics();
        Electronics__ Get(int id);
        void delete(int id);
    }
}
