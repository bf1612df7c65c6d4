/*
 * Entity for one movie row. Length, size and type are held as free-form strings, and Price may be
 * null.
 */
using System.Web;

namespace webProjectMVC.Models
{
    public class Movy
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Film_Length { get; set; }
        public string Film_Size { get; set; }
        public string Film_Type { get; set; }
        public int? Price { get; set; }
        public string Image { get; set; }
    }
}
