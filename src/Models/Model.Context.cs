/*
 * Entity Framework context for the application's database. It exposes one set for each entity
 * class and reads its connection from configuration.
 */
namespace webProjectMVC.Models
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class Database1Entities2 : DbContext
    {
        /// <summary>
        /// The connection string named Database1Entities2 is read from the configuration file.
        /// </summary>
        public Database1Entities2()
            : base("name=Database1Entities2")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Code First model building is refused, so the mapping must come from the model named
            // in the connection string.
            throw new UnintentionalCodeFirstException();
        }
    
        public DbSet<Admin> Admins { get; set; }
        public DbSet<Electronics__> Electronics__ { get; set; }
        public DbSet<Mobile> Mobiles { get; set; }
        public DbSet<Movy> Movies { get; set; }
        public DbSet<Sign> Signs { get; set; }
    }
}
