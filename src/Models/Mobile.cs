/*
 * Plain data holder: an integer Id; Name, Color, Model and Image strings; and a Price that may be
 * null.
 */
using System.Web;

namespace webProjectMVC.Models
{
    public class Mobile
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Color { get; set; }
        public string Model { get; set; }
        public int? Price { get; set; }
        public string Image { get; set; }
    }
}
