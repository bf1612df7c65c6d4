/*
 * Entity for one electronics row, with a key, a name, an optional price and an image value.
 */
using System.Web;

namespace webProjectMVC.Models
{
    public class Electronics__
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int? Price { get; set; }
        public string Image { get; set; }
    }
}
