/*
 * Reads and deletes electronics rows. Get and delete each open their own context and return
 * detached results. Get returns null when no row matches.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace webProjectMVC.Models
{
    public class ElectronicsClass:IElectronicsInterface
    {
        /// <summary>
        /// This context is created with the instance and disposed by displayElectronics. That
        /// method therefore works only once per instance.
        /// </summary>
        Database1Entities2 cx = new Database1Entities2();
        public List<Electronics__> displayElectronics()
        {
            // ToList loads the rows before the context is disposed, so the returned list needs no
            // open connection.
            List<Electronics__> ae = cx.Electronics__.ToList();
            cx.Dispose();
            return ae;
        }

        public Electronics__ Get(int id)
        {
            Electronics__ elec;
            using (Database1Entities2 cont = new Database1Entities2())
            {
                elec = cont.Electronics__.Find(id);
            }
            return elec;
        }

        public void delete(int id)
        {
            using (Database1Entities2 cont = new Database1Entities2())
            {
                Electronics__ elec = cont.Electronics__.Find(id);
                if (elec != null) cont.Electronics__.Remove(elec);
                // When no row matched, SaveChanges has nothing to write.
                cont.SaveChanges();
            }
        }
    }
}
